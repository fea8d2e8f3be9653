/*
 * Encodes and decodes a two-field Protocol Buffers message through SilentOrbit ProtocolParser.
 * Here field 1 is CardGuid and field 2 is SkinId, the reverse of CG_CARD_SKIN_BUY, so the tag
 * constants cannot be copied between the two classes. The stream and buffer Deserialize overloads
 * funnel into an unbounded loop that stops at end of stream; the length-delimited overloads read a
 * varint byte count and use a bounded loop instead. Serialize always writes both fields whatever
 * their has_ flags say.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
    public class CG_CARD_SKIN_CHANGE 
    {
        public static CG_CARD_SKIN_CHANGE Deserialize(Stream stream)
        {
            CG_CARD_SKIN_CHANGE obj = new CG_CARD_SKIN_CHANGE();
            Deserialize(stream, obj);
            return obj;
        }
        public static CG_CARD_SKIN_CHANGE DeserializeLengthDelimited(Stream stream)
        {
            CG_CARD_SKIN_CHANGE obj = new CG_CARD_SKIN_CHANGE();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        public static CG_CARD_SKIN_CHANGE DeserializeLength(Stream stream, int length)
        {
            CG_CARD_SKIN_CHANGE obj = new CG_CARD_SKIN_CHANGE();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        public static CG_CARD_SKIN_CHANGE Deserialize(byte[] buffer)
        {
            CG_CARD_SKIN_CHANGE obj = new CG_CARD_SKIN_CHANGE();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        public static CG_CARD_SKIN_CHANGE Deserialize(byte[] buffer, CG_CARD_SKIN_CHANGE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance in place, so fields missing from the input keep their earlier
        /// values, and a repeated field keeps its last occurrence.
        /// </summary>
        public static CG_CARD_SKIN_CHANGE Deserialize(Stream stream, CG_CARD_SKIN_CHANGE instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 means field 1 with wire type 0 (varint), here CardGuid. Tag 16 means
                    // field 2 varint, here SkinId.
                    case 8:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 16:
                        // The 64-bit varint is narrowed to int, which undoes the (ulong) widening
                        // Serialize applies to negative ids.
                        instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                        default:
                            {
                                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				                // A key with field number 0 cannot occur in valid wire data, so
				                // the reader has lost its place and stops with an exception
				                // instead of skipping.
				                if (key.Field == 0)
					                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            } break;
                    }
            }
            return instance;
        }
        public static CG_CARD_SKIN_CHANGE DeserializeLengthDelimited(Stream stream, CG_CARD_SKIN_CHANGE instance)
        {
			// The varint prefix is read as 32 bits and cast to int before it becomes the byte
			// limit.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }
        public static CG_CARD_SKIN_CHANGE DeserializeLength(Stream stream, int length, CG_CARD_SKIN_CHANGE instance)
        {
            // The bound is Position plus length, so decoding starts at the current offset and
            // needs a stream that reports Position.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Here end of stream is an error: the prefix promised more bytes than the stream
                // held.
                if (i == -1)
                    throw new EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 16:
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
        public static void Serialize(Stream stream, CG_CARD_SKIN_CHANGE instance)
        {
			// Both fields are emitted unconditionally. An instance with nothing set encodes as 08
			// 00 10 00, and CardGuid 1 with SkinId 2 encodes as 08 01 10 02.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
        }
        public static byte[] SerializeToBytes(CG_CARD_SKIN_CHANGE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_SKIN_CHANGE instance)
        {
            // The body is built in memory first so its length can precede it as a varint.
            var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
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
            // Setting the value also marks it present. Nothing resets the flag, so a reused
            // instance reports fields from earlier decodes as present.
            set{ m_CardGuid = value; m_isHave_CardGuid = true; }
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
