/*
 * Encodes and decodes a two-field Protocol Buffers message with the SilentOrbit ProtocolParser
 * helpers. Field 1 carries SkinId and field 2 carries CardGuid, both as varints. Every Deserialize
 * overload ends in one of two loops: one reads to end of stream, the other stops at a byte limit.
 * The length-delimited forms read or write a varint size prefix around the plain body. Each
 * property setter also raises a has_ flag, and Serialize checks the CardGuid flag to decide
 * whether that field goes out.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
    public class CG_CARD_SKIN_BUY 
    {
        public static CG_CARD_SKIN_BUY Deserialize(Stream stream)
        {
            CG_CARD_SKIN_BUY obj = new CG_CARD_SKIN_BUY();
            Deserialize(stream, obj);
            return obj;
        }
        public static CG_CARD_SKIN_BUY DeserializeLengthDelimited(Stream stream)
        {
            CG_CARD_SKIN_BUY obj = new CG_CARD_SKIN_BUY();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        public static CG_CARD_SKIN_BUY DeserializeLength(Stream stream, int length)
        {
            CG_CARD_SKIN_BUY obj = new CG_CARD_SKIN_BUY();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        public static CG_CARD_SKIN_BUY Deserialize(byte[] buffer)
        {
            CG_CARD_SKIN_BUY obj = new CG_CARD_SKIN_BUY();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        public static CG_CARD_SKIN_BUY Deserialize(byte[] buffer, CG_CARD_SKIN_BUY instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads tags until ReadByte reports end of stream, so it consumes everything left in the
        /// stream. A stream carrying several messages needs the length-delimited form instead.
        /// Fields absent from the input keep whatever value the instance already held, and a field
        /// seen twice ends with its last value.
        /// </summary>
        public static CG_CARD_SKIN_BUY Deserialize(Stream stream, CG_CARD_SKIN_BUY instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // A tag byte is (field number << 3) | wire type, so 8 is field 1 as a varint
                    // and 16 is field 2 as a varint. Matching on one byte works because both field
                    // numbers are below 16.
                    case 8:
                        // The varint is read as 64 bits and narrowed to int. In an unchecked
                        // context this recovers a negative id written by Serialize: -1 goes out as
                        // nine 0xFF bytes and a 0x01, and comes back as -1.
                        instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 16:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                        default:
                            {
                                // Any other tag is an unknown or differently typed field. ReadKey
                                // finishes decoding the key from its first byte, and SkipKey
                                // discards the value by its wire type, so extra fields are ignored
                                // rather than failing.
                                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				                if (key.Field == 0)
					                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            } break;
                    }
            }
            return instance;
        }
        public static CG_CARD_SKIN_BUY DeserializeLengthDelimited(Stream stream, CG_CARD_SKIN_BUY instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }
        public static CG_CARD_SKIN_BUY DeserializeLength(Stream stream, int length, CG_CARD_SKIN_BUY instance)
        {
            // The limit is measured from the current Position, so the stream must support
            // Position. A length of 0 returns the instance unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // A value that runs across the limit is only noticed here, after it has been
                    // read, and is reported as an overrun.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                if (i == -1)
                    throw new EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 16:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                        default:
                            {
                                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				                if (key.Field == 0)
					                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            } break;
                    }
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_CARD_SKIN_BUY instance)
        {
			// SkinId is written even if never set, so a fresh instance serializes to 08 00. SkinId
			// 300 gives 08 AC 02.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
            // CardGuid is written only after its setter has run, even if it was set to 0.
            if(instance.has_CardGuid)
            {
                stream.WriteByte(16);
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
            }
        }
        public static byte[] SerializeToBytes(CG_CARD_SKIN_BUY instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_SKIN_BUY instance)
        {
            // Serializing into a separate buffer first makes the body length known before the
            // prefix is written. A body of 08 05 reaches the stream as 02 08 05.
            var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        private bool m_isHave_SkinId;
        private int m_SkinId = default(int);
        public bool has_SkinId
        {
            get{ return m_isHave_SkinId; }
        }
        public int SkinId
        {
            get{ return m_SkinId; }
            set{ m_SkinId = value; m_isHave_SkinId = true; }
        }
        private bool m_isHave_CardGuid;
        private ulong m_CardGuid = default(ulong);
        public bool has_CardGuid
        {
            get{ return m_isHave_CardGuid; }
        }
        public ulong CardGuid
        {
            get{ return m_CardGuid; }
            set{ m_CardGuid = value; m_isHave_CardGuid = true; }
        }
    }
}
