/*
 * Reads and writes a protocol buffer message that holds a repeated list of nested _CloudSummonCard
 * messages as field 1 and an optional integer room id as field 2. The three readers share the same
 * key switch and differ only in their stopping rule: end of stream, a varint length prefix, or a
 * length the caller passes in. Before reading, each reader makes sure the list exists, then
 * appends every card it meets to the instance's list. Serialize writes each card as a key, a
 * length and a body built in a temporary stream, and then writes the room id if it was set. The
 * length-delimited writer and reader use this same framing, which lets _CloudSummonTotalCardsBag
 * nest this message.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _CloudSummonTotalCards
    {
        /// <summary>
        /// Set only when the cardids setter runs. Adding items through the getter leaves it false,
        /// and Serialize ignores it when writing the list.
        /// </summary>
        private bool m_isHave_cardids;
        private bool m_isHave_roomid;
        private int m_roomid;
        /// <summary>
        /// Starts as an empty list, so the null checks in the readers only matter after the setter
        /// has been given null.
        /// </summary>
        private List<_CloudSummonCard> m_cardids = new List<_CloudSummonCard>();
        public _CloudSummonTotalCards() { }

        public static _CloudSummonTotalCards Deserialize(Stream stream)
        {
            var instance = new _CloudSummonTotalCards();
            Deserialize(stream, instance);
            return instance;
        }

        public static _CloudSummonTotalCards DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _CloudSummonTotalCards();
            _CloudSummonTotalCards.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CloudSummonTotalCards DeserializeLength(Stream stream, int length)
        {
            var instance = new _CloudSummonTotalCards();
            _CloudSummonTotalCards.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CloudSummonTotalCards Deserialize(byte[] buffer)
        {
            var instance = new _CloudSummonTotalCards();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CloudSummonTotalCards Deserialize(byte[] buffer, _CloudSummonTotalCards instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CloudSummonTotalCards Deserialize(Stream stream, _CloudSummonTotalCards instance)
        {
            // Assigning here goes through the setter, which also sets has_cardids.
            if (instance.cardids == null)
                instance.cardids = new List<_CloudSummonCard>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, length-delimited. The bytes after the
                    // key are the length and body that Serialize writes for each card. Cards are
                    // appended, so reusing an instance adds to its existing list instead of
                    // replacing it.
                    case 10:
                        instance.cardids.Add(_CloudSummonCard.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 16 is field 2 (2 << 3) with wire type 0. The varint is truncated to int,
                    // and a repeated field 2 keeps the last value.
                    case 16:
                        instance.roomid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unrecognized keys are skipped by wire type. A zero field number stops
                        // the read with an exception.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _CloudSummonTotalCards DeserializeLengthDelimited(Stream stream, _CloudSummonTotalCards instance)
        {
            if (instance.cardids == null)
                instance.cardids = new List<_CloudSummonCard>();
            // Example: a prefix of 5 makes pos the position after the prefix plus 5. Nested card
            // reads must end exactly there for the final check to pass.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (stream.Position < pos)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.cardids.Add(_CloudSummonCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.roomid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Fails when a card or the room id ran past the declared end.
            if (stream.Position != pos)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static _CloudSummonTotalCards DeserializeLength(Stream stream, int length, _CloudSummonTotalCards instance)
        {
            if (instance.cardids == null)
                instance.cardids = new List<_CloudSummonCard>();
            // The caller supplies the body length. No prefix is consumed from the stream.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.cardids.Add(_CloudSummonCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.roomid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, _CloudSummonTotalCards instance)
        {
            // Cards are written whenever the list is non-null, regardless of has_cardids. An empty
            // list writes nothing for field 1.
            if (instance.cardids != null)
            {
                foreach (_CloudSummonCard cardids1 in instance.cardids)
                {
                    stream.WriteByte((byte)10);
                    // Each card is serialized into its own stream first, because its byte count
                    // must be written before its body.
                    using (var ms = new MemoryStream())
                    {
                        _CloudSummonCard.Serialize(ms, cardids1);
                        uint cardids1Size = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, cardids1Size);
                        // GetBuffer can return an array longer than the data, so only cardids1Size
                        // bytes are copied. Example: a 3-byte card body writes 0A 03 followed by
                        // those 3 bytes.
                        stream.Write(ms.GetBuffer(), 0, (int)cardids1Size);
                    }
                }
            }
            // The room id is written after all cards. Readers accept the fields in any order.
            if (instance.has_roomid)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.roomid);
            }
            
        }

        public static byte[] SerializeToBytes(_CloudSummonTotalCards instance)
        {
            using (var ms = new MemoryStream())
            {
                _CloudSummonTotalCards.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _CloudSummonTotalCards instance)
        {
            // The whole message is built in memory first so its length can precede it.
            byte[] data = _CloudSummonTotalCards.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_cardids
        {
            get{ return m_isHave_cardids;}
        }
        public List<_CloudSummonCard> cardids {
            get{ return m_cardids;}
            set{ m_cardids = value; m_isHave_cardids = true;}
        }
        public bool has_roomid
        {
            get{ return m_isHave_roomid;}
        }
        public int roomid {
            get{ return m_roomid;}
            set{ m_roomid = value; m_isHave_roomid = true;}
        }
    }
	
}
