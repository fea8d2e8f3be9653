/*
 * Reads and writes a one-field Protocol Buffers message carrying SkinId as varint field 1, using
 * SilentOrbit ProtocolParser. The stream and byte-array Deserialize overloads share an
 * end-of-stream loop. DeserializeLength and DeserializeLengthDelimited share a loop bounded by a
 * byte count. Serialize always writes SkinId, and the has_SkinId flag is only raised by the
 * property setter.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
    public class GC_CARD_SKIN_ADD 
    {
        public static GC_CARD_SKIN_ADD Deserialize(Stream stream)
        {
            GC_CARD_SKIN_ADD obj = new GC_CARD_SKIN_ADD();
            Deserialize(stream, obj);
            return obj;
        }
        public static GC_CARD_SKIN_ADD DeserializeLengthDelimited(Stream stream)
        {
            GC_CARD_SKIN_ADD obj = new GC_CARD_SKIN_ADD();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        public static GC_CARD_SKIN_ADD DeserializeLength(Stream stream, int length)
        {
            GC_CARD_SKIN_ADD obj = new GC_CARD_SKIN_ADD();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        public static GC_CARD_SKIN_ADD Deserialize(byte[] buffer)
        {
            GC_CARD_SKIN_ADD obj = new GC_CARD_SKIN_ADD();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        public static GC_CARD_SKIN_ADD Deserialize(byte[] buffer, GC_CARD_SKIN_ADD instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Consumes the stream to its end, so the input must hold exactly one message. A decoded
        /// instance gets SkinId only if tag 8 appears; otherwise the existing value and flag stay
        /// as they were.
        /// </summary>
        public static GC_CARD_SKIN_ADD Deserialize(Stream stream, GC_CARD_SKIN_ADD instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 decodes as field 1, wire type 0. Field numbers from 1 to 15 fit in
                    // this single tag byte.
                    case 8:
                        // Reading 64 bits then casting to int lets a negative id round-trip:
                        // Serialize widens -1 to 2^64-1, which takes ten varint bytes, and the
                        // cast brings back -1.
                        instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                        default:
                            {
                                // Unknown tags are decoded fully by ReadKey and their values
                                // discarded by SkipKey according to the wire type, so the reader
                                // tolerates extra fields.
                                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				                if (key.Field == 0)
					                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            } break;
                    }
            }
            return instance;
        }
        public static GC_CARD_SKIN_ADD DeserializeLengthDelimited(Stream stream, GC_CARD_SKIN_ADD instance)
        {
			// The size prefix is a varint read as 32 bits.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_CARD_SKIN_ADD DeserializeLength(Stream stream, int length, GC_CARD_SKIN_ADD instance)
        {
            // Bytes are counted from the stream's current Position, which the stream must expose.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending exactly on the limit is success. Landing past it means the last value
                    // overran the declared length, which throws.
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
        public static void Serialize(Stream stream, GC_CARD_SKIN_ADD instance)
        {
			// SkinId is always written, even unset: a fresh instance encodes as 08 00, and SkinId
			// 150 as 08 96 01.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
        }
        public static byte[] SerializeToBytes(GC_CARD_SKIN_ADD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_CARD_SKIN_ADD instance)
        {
            // Encoding into a buffer first gives the byte count for the prefix; 08 96 01 is framed
            // as 03 08 96 01.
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
    }
}
