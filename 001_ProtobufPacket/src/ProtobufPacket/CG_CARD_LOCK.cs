/*
 * Encodes and decodes a single-field protobuf message whose field 1 is a ulong Guid sent as a
 * varint. Static Deserialize overloads create or accept an instance and delegate to one of three
 * stream readers. These end at end of stream, after a varint length prefix, or after a length the
 * caller gives. Serialize always writes the Guid, and SerializeToBytes and
 * SerializeLengthDelimited wrap it for byte arrays and length-prefixed output.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_LOCK
    {
        /// <summary>
        /// True once Guid has been assigned, including by a reader. Serialize does not check it.
        /// </summary>
        private bool m_isHave_Guid;
        private ulong m_Guid;
        public CG_CARD_LOCK() { }

        public static CG_CARD_LOCK Deserialize(global::System.IO.Stream stream)
        {
            CG_CARD_LOCK r = new CG_CARD_LOCK();
            Deserialize(stream, r);
            return r;
        }

        public static CG_CARD_LOCK DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_CARD_LOCK r = new CG_CARD_LOCK();
            DeserializeLengthDelimited(stream, r);
            return r;
        }

        public static CG_CARD_LOCK DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CARD_LOCK r = new CG_CARD_LOCK();
            DeserializeLength(stream, length, r);
            return r;
        }

        /// <summary>
        /// Reads the entire buffer as one bare message. An empty array yields an instance with Guid
        /// 0 and has_Guid false, because the first ReadByte returns -1.
        /// </summary>
        public static CG_CARD_LOCK Deserialize(byte[] buffer)
        {
            CG_CARD_LOCK r = new CG_CARD_LOCK();

            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, r);
            return r;
        }

        public static CG_CARD_LOCK Deserialize(byte[] buffer, CG_CARD_LOCK instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops until ReadByte returns -1. If key 8 appears more than once, the last Guid read is
        /// the one kept.
        /// </summary>
        public static CG_CARD_LOCK Deserialize(global::System.IO.Stream stream, CG_CARD_LOCK instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    // Key 8 is field 1 with the varint wire type, the only field this message
                    // reads.
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key is decoded in full, starting from this byte. Field 0
                        // throws, and any other field is skipped by its wire type.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_CARD_LOCK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_LOCK instance)
        {
            // Example: the input 03 08 AC 02 gives a prefix of 3, and Position is then 1, so the
            // limit is 4. Reading key 8 and the varint AC 02 (which is 300) brings Position to
            // exactly 4, so the check after the loop passes.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // If the last value runs beyond the limit, Position ends up past it and this throws.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_CARD_LOCK DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_LOCK instance)
        {
            // The limit comes from the caller's length rather than a prefix. A length of 0 reads
            // nothing and returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes key 8 and the Guid varint every time, so an unset Guid goes out as 08 00.
        /// Example: Guid 300 gives 08 AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_LOCK instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.Guid);
        }

        public static byte[] SerializeToBytes(CG_CARD_LOCK instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count of the body ahead of it, which is the format
        /// DeserializeLengthDelimited reads. Example: Guid 300 becomes 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_LOCK instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_Guid
        {
            get { return this.m_isHave_Guid; }
        }

        public ulong Guid
        {
            get { return this.m_Guid; }
            set
            {
                this.m_Guid = value;
                this.m_isHave_Guid = true;
                ;
            }
        }
    }
}
