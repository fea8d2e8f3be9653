/*
 * Encodes and decodes a three-field protobuf message made of two int values and one ulong, all
 * carried as varints under field numbers 1, 2 and 3. Deserialize takes bytes, a whole stream, a
 * length-prefixed stream or a caller-bounded stream, and each form ends in a loop that matches
 * single tag bytes and skips unknown fields. Values pass through setters that also record
 * presence. Serialize emits all three fields unconditionally, and SerializeLengthDelimited puts a
 * varint byte count in front of that output.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_ITEM_SELL
    {
        /// <summary>
        /// A value and its has_ flag change together only through the matching property setter, and
        /// no member of this class resets a flag to false.
        /// </summary>
        private bool m_isHave_packtype;
        private int m_packtype;
        private bool m_isHave_itemguid;
        private ulong m_itemguid;
        private bool m_isHave_itemNum;
        private int m_itemNum;

        public CG_ITEM_SELL()
        {

        }
        /// <summary>
        /// A fresh instance is created, so a field that never appears reads as 0 with has_ false.
        /// </summary>
        public static CG_ITEM_SELL Deserialize(Stream stream)
        {
            CG_ITEM_SELL instance = new CG_ITEM_SELL();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ITEM_SELL DeserializeLengthDelimited(Stream stream)
        {
            CG_ITEM_SELL instance = new CG_ITEM_SELL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ITEM_SELL DeserializeLength(Stream stream, int length)
        {
            CG_ITEM_SELL instance = new CG_ITEM_SELL();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ITEM_SELL Deserialize(byte[] buffer)
        {
            CG_ITEM_SELL instance = new CG_ITEM_SELL();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, and anything not present in the buffer keeps its earlier
        /// value.
        /// </summary>
        public static CG_ITEM_SELL Deserialize(byte[] buffer, CG_ITEM_SELL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops and returns when ReadByte yields -1, so the stream's end marks the end of the
        /// message, and an empty stream produces an untouched instance.
        /// </summary>
        public static CG_ITEM_SELL Deserialize(Stream stream, CG_ITEM_SELL instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    return instance;
                }
                // Tag 8 is field 1, 16 is field 2 and 24 is field 3, each with wire type 0.
                // Repeated occurrences overwrite earlier ones.
                switch (num)
                {
                    case 8:
                        // Truncating the 64-bit varint to int keeps only the low 32 bits. For
                        // example, a negative count written as a ten-byte sign-extended varint
                        // comes back with its original value.
                        instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // itemguid is already 64 bits wide, so the decoded varint is stored
                        // without any cast.
                        instance.itemguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Tags other than the three above are finished by ReadKey and skipped by wire
                // type, which lets the reader pass over fields it does not know.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // A zero field number cannot occur in valid protobuf data, so it breaks out to the
                // exception at the end.
                if (field == 0u)
                {
                    break;
                }
                ProtocolParser.SkipKey(stream, key);
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }

        public static CG_ITEM_SELL DeserializeLengthDelimited(Stream stream, CG_ITEM_SELL instance)
        {
            // The varint length prefix is converted to an absolute end position. For example,
            // Position 20 after a prefix of 9 means the loop reads until 29, and this requires a
            // stream whose Position can be read.
            long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // End of stream inside the promised length is an error here, unlike the unbounded
                // reader, where it simply ends the message.
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // Overshooting the end offset means the last value crossed the boundary, so it is
            // rejected.
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }


        public static CG_ITEM_SELL DeserializeLength(Stream stream, int length, CG_ITEM_SELL instance)
        {
            // The caller supplies the body length, so the stream holds no prefix, and the end
            // offset is the current Position plus length.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// has_ flags are ignored, and every call emits all three fields. For example, a default
        /// instance becomes 8,0,16,0,24,0. A negative packtype or itemNum is sign-extended and
        /// costs ten varint bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_ITEM_SELL instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.itemguid);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.itemNum);
        }

        public static byte[] SerializeToBytes(CG_ITEM_SELL instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializing into an array first gives the exact body size needed for the varint prefix
        /// that comes before the bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ITEM_SELL instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }


        public bool has_packtype
        {
            get
            {
                return m_isHave_packtype;
            }
        }
        public int packtype
        {
            get
            {
                return m_packtype;
            }
            // Assigning any value, including 0, marks the field present. Only the readers and
            // callers of this setter change it.
            set
            {
                m_packtype = value;
                m_isHave_packtype = true;
            }
        }
        public bool has_itemguid
        {
            get
            {
                return m_isHave_itemguid;
            }
        }
        public ulong itemguid
        {
            get
            {
                return m_itemguid;
            }
            set
            {
                m_itemguid = value;
                m_isHave_itemguid = true;
            }
        }
        public bool has_itemNum
        {
            get
            {
                return m_isHave_itemNum;
            }
        }
        public int itemNum
        {
            get
            {
                return m_itemNum;
            }
            set
            {
                m_itemNum = value;
                m_isHave_itemNum = true;
            }
        }
    }
}
