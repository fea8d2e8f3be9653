/*
 * Converts a message with one optional integer field, number 1, to and from protocol buffer bytes
 * using SilentOrbit's ProtocolParser. Each static Deserialize overload either creates an instance
 * or fills a given one, then passes the stream to one of three readers. The readers differ only in
 * where they stop: at end of stream, after a varint length prefix's worth of bytes, or after a
 * byte count the caller supplies. Serialize writes the field only when the tableId setter has
 * marked it present. SerializeLengthDelimited prefixes that output with its length, which is the
 * form DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CLOUDSUMMON_AWARD
    {
        /// <summary>
        /// Set only by the tableId setter and never cleared, so an assigned value is written by
        /// Serialize even when it is 0.
        /// </summary>
        private bool m_isHave_tableId;
        private int m_tableId;
        public CG_CLOUDSUMMON_AWARD() { }

        public static CG_CLOUDSUMMON_AWARD Deserialize(Stream stream)
        {
            var instance = new CG_CLOUDSUMMON_AWARD();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_CLOUDSUMMON_AWARD DeserializeLengthDelimited(Stream stream)
        {
            var instance = new CG_CLOUDSUMMON_AWARD();
            CG_CLOUDSUMMON_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CLOUDSUMMON_AWARD DeserializeLength(Stream stream, int length)
        {
            var instance = new CG_CLOUDSUMMON_AWARD();
            CG_CLOUDSUMMON_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CLOUDSUMMON_AWARD Deserialize(byte[] buffer)
        {
            var instance = new CG_CLOUDSUMMON_AWARD();
            // The MemoryStream spans the whole array, so every byte of it is read as a single
            // message.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When an instance is reused, a field missing from the buffer keeps whatever value the
        /// instance already had.
        /// </summary>
        public static CG_CLOUDSUMMON_AWARD Deserialize(byte[] buffer, CG_CLOUDSUMMON_AWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CLOUDSUMMON_AWARD Deserialize(Stream stream, CG_CLOUDSUMMON_AWARD instance)
        {
            // Stops only when ReadByte reports end of stream, so the stream must hold this message
            // and nothing after it; an empty stream yields an instance whose has_tableId is false.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. The cast
                    // keeps the low 32 bits, so a negative value written sign-extended comes back
                    // unchanged. If field 1 repeats, the last value wins.
                    case 8:
                        instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key, including multi-byte keys for higher field numbers, is
                        // decoded starting from the byte already read. Its value is then skipped
                        // according to its wire type, so unknown fields are ignored.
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

        public static CG_CLOUDSUMMON_AWARD DeserializeLengthDelimited(Stream stream, CG_CLOUDSUMMON_AWARD instance)
        {
            // Example: for bytes 02 08 05 the prefix is 2, so pos becomes the position just after
            // the prefix plus 2, and the loop reads exactly 08 05. This relies on the stream
            // supporting Position.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (stream.Position < pos)
            {
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of bytes before the declared length is
                // reached is an error here.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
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
            // A value that straddles the boundary leaves the position past pos. This check rejects
            // that case instead of quietly consuming bytes that belong to whatever follows.
            if (stream.Position != pos)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_CLOUDSUMMON_AWARD DeserializeLength(Stream stream, int length, CG_CLOUDSUMMON_AWARD instance)
        {
            // The length is counted from the current position, and no prefix is read from the
            // stream.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(Stream stream, CG_CLOUDSUMMON_AWARD instance)
        {
            // Example: tableId = 5 is written as 08 05. An instance whose setter was never called
            // serializes to zero bytes.
            if (instance.has_tableId)
            {
                stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.tableId);
            }
            
        }

        public static byte[] SerializeToBytes(CG_CLOUDSUMMON_AWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_CLOUDSUMMON_AWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_CLOUDSUMMON_AWARD instance)
        {
            byte[] data = CG_CLOUDSUMMON_AWARD.SerializeToBytes(instance);
            // The body is built first so its byte count can go out as a varint ahead of it.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_tableId
        {
            get{ return m_isHave_tableId;}
        }
        public int tableId {
            get{ return m_tableId;}
            set{ m_tableId = value; m_isHave_tableId = true;}
        }
    }
	
}
