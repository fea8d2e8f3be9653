/*
 * Reads and writes a protocol buffer message whose only field, number 1, is a repeated list of
 * _CloudSummonTotalCards messages, each stored length-delimited. The three readers make sure the
 * list exists and then loop over keys until end of stream, a prefixed length or a given length.
 * Each key 10 is handed to _CloudSummonTotalCards.DeserializeLengthDelimited, which reads the
 * entry's varint length and stops at that boundary. Serialize reverses this by writing key 10, the
 * entry's byte count and the entry's bytes for every element in list order.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _CloudSummonTotalCardsBag
    {
        /// <summary>
        /// Set only through the roomData setter. Filling the list through the getter leaves it
        /// false, and Serialize never consults it.
        /// </summary>
        private bool m_isHave_roomData;
        /// <summary>
        /// Initialized to an empty list, so a new instance can be read into or written without a
        /// null check failing.
        /// </summary>
        private List<_CloudSummonTotalCards> m_roomData = new List<_CloudSummonTotalCards>();
        public _CloudSummonTotalCardsBag() { }

        public static _CloudSummonTotalCardsBag Deserialize(Stream stream)
        {
            var instance = new _CloudSummonTotalCardsBag();
            Deserialize(stream, instance);
            return instance;
        }

        public static _CloudSummonTotalCardsBag DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _CloudSummonTotalCardsBag();
            _CloudSummonTotalCardsBag.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CloudSummonTotalCardsBag DeserializeLength(Stream stream, int length)
        {
            var instance = new _CloudSummonTotalCardsBag();
            _CloudSummonTotalCardsBag.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CloudSummonTotalCardsBag Deserialize(byte[] buffer)
        {
            var instance = new _CloudSummonTotalCardsBag();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CloudSummonTotalCardsBag Deserialize(byte[] buffer, _CloudSummonTotalCardsBag instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CloudSummonTotalCardsBag Deserialize(Stream stream, _CloudSummonTotalCardsBag instance)
        {
            // If the list was replaced with null, this restores an empty one. Because it uses the
            // setter, has_roomData also becomes true.
            if (instance.roomData == null)
                instance.roomData = new List<_CloudSummonTotalCards>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 10 means field 1, length-delimited. The nested reader creates a fresh
                    // _CloudSummonTotalCards, reads its varint length and stops exactly at that
                    // boundary, throwing if an inner field overruns it. Entries are appended in
                    // stream order, so reading into a reused instance extends its list.
                    case 10:
                        instance.roomData.Add(_CloudSummonTotalCards.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other fields are skipped so that extra data does not break the read.
                        // Field number 0 is rejected.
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

        public static _CloudSummonTotalCardsBag DeserializeLengthDelimited(Stream stream, _CloudSummonTotalCardsBag instance)
        {
            if (instance.roomData == null)
                instance.roomData = new List<_CloudSummonTotalCards>();
            // Example: with prefix 0x0C read at position 0, the loop runs from position 1 while
            // Position is below 13.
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
                        instance.roomData.Add(_CloudSummonTotalCards.DeserializeLengthDelimited(stream));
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
            // An entry whose declared length extends past this message's end leaves Position
            // beyond pos and is rejected here.
            if (stream.Position != pos)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static _CloudSummonTotalCardsBag DeserializeLength(Stream stream, int length, _CloudSummonTotalCardsBag instance)
        {
            if (instance.roomData == null)
                instance.roomData = new List<_CloudSummonTotalCards>();
            // Bounds the read by the caller's length instead of a prefix in the stream.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.roomData.Add(_CloudSummonTotalCards.DeserializeLengthDelimited(stream));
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

        public static void Serialize(Stream stream, _CloudSummonTotalCardsBag instance)
        {
            // An empty or null list serializes to zero bytes.
            if (instance.roomData != null)
            {
                foreach (_CloudSummonTotalCards roomData1 in instance.roomData)
                {
                    stream.WriteByte((byte)10);
                    using (var ms = new MemoryStream())
                    {
                        // Writes the entry's own fields, its cards and then its room id, into a
                        // scratch stream, whose length becomes the prefix.
                        _CloudSummonTotalCards.Serialize(ms, roomData1);
                        uint roomData1Size = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, roomData1Size);
                        // Only the first roomData1Size bytes of the underlying buffer are valid,
                        // so that count limits the copy. Example: a 7-byte entry is written as 0A
                        // 07 followed by those 7 bytes.
                        stream.Write(ms.GetBuffer(), 0, (int)roomData1Size);
                    }
                }
            }
            
        }

        public static byte[] SerializeToBytes(_CloudSummonTotalCardsBag instance)
        {
            using (var ms = new MemoryStream())
            {
                _CloudSummonTotalCardsBag.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _CloudSummonTotalCardsBag instance)
        {
            // Produces the prefix-plus-body form read by DeserializeLengthDelimited.
            byte[] data = _CloudSummonTotalCardsBag.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Reports whether the setter was ever called, not whether the list has entries.
        /// </summary>
        public bool has_roomData
        {
            get{ return m_isHave_roomData;}
        }
        public List<_CloudSummonTotalCards> roomData {
            get{ return m_roomData;}
            set{ m_roomData = value; m_isHave_roomData = true;}
        }
    }
	
}
