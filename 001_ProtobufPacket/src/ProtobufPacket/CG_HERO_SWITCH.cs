/*
 * Reads and writes a message with one integer field, the hero id, in the Protocol Buffers wire
 * format through the SilentOrbit ProtocolParser helpers. Each Deserialize overload either creates
 * an instance or wraps a byte array in a MemoryStream, then hands off to one of three stream
 * loops. The loops differ only in where they stop: at end of stream, after a varint length
 * prefix's worth of bytes, or after a length the caller gives. Serialize writes the key byte and
 * the varint value, and SerializeToBytes and SerializeLengthDelimited build on it. The HeroId
 * setter raises the flag that has_HeroId reports, so decoding the field also marks it as present.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_HERO_SWITCH
    {
        /// <summary>
        /// Presence flag. It stays false until HeroId is assigned through its setter, whether by
        /// caller code or by one of the decode loops.
        /// </summary>
        private bool m_isHave_HeroId;
        private int m_HeroId;

        public CG_HERO_SWITCH() { }
        /// <summary>
        /// The stream is read to its end, so it must hold nothing after this message; any trailing
        /// bytes would be parsed as more fields.
        /// </summary>
        public static global::ProtobufPacket.CG_HERO_SWITCH Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.CG_HERO_SWITCH instance = new global::ProtobufPacket.CG_HERO_SWITCH();
            global::ProtobufPacket.CG_HERO_SWITCH.Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_HERO_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.CG_HERO_SWITCH instance = new global::ProtobufPacket.CG_HERO_SWITCH();
            global::ProtobufPacket.CG_HERO_SWITCH.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position. The stream must support Position,
        /// which a MemoryStream does.
        /// </summary>
        public static global::ProtobufPacket.CG_HERO_SWITCH DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.CG_HERO_SWITCH instance = new global::ProtobufPacket.CG_HERO_SWITCH();
            global::ProtobufPacket.CG_HERO_SWITCH.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::ProtobufPacket.CG_HERO_SWITCH Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.CG_HERO_SWITCH instance = new global::ProtobufPacket.CG_HERO_SWITCH();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.CG_HERO_SWITCH.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. A HeroId present in the buffer overwrites the current
        /// one; if it is absent, the current value and flag are kept.
        /// </summary>
        public static global::ProtobufPacket.CG_HERO_SWITCH Deserialize(byte[] buffer, global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return global::ProtobufPacket.CG_HERO_SWITCH.Deserialize(ms, instance);
        }


        public static global::ProtobufPacket.CG_HERO_SWITCH Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            while (true)
            {
                // Keys are matched as a single byte. Field 1 with varint wire type encodes as (1
                // << 3) | 0 = 8, so it is handled directly, and any other byte takes the generic
                // path.
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
                    default:
                        {
                            // ReadKey finishes decoding a key that began with the byte already
                            // read and yields the field number and wire type. SkipKey then
                            // consumes that field's payload, so the loop lands on the next key.
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            // Field number 0 is never valid in the protobuf wire format, so a zero
                            // field here means the bytes are not aligned on a key.
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 8:
                        // The varint is read as 64 bits and cast to int, which in the default
                        // unchecked context keeps the low 32 bits. For example, -1 is written as a
                        // ten-byte varint, decodes to 0xFFFFFFFFFFFFFFFF and casts back to -1.
                        instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static global::ProtobufPacket.CG_HERO_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            // The varint prefix is a byte count, made absolute by adding the position just after
            // the prefix. For example, a prefix of 3 that ends at position 5 gives a limit of 8.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                // Inside a bounded body, running out of bytes before the limit means the input is
                // truncated. The open-ended loop treats the same end of stream as normal
                // completion.
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 8:
                        instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            // If a value straddles the limit, Position ends up past it, and this check rejects the
            // message instead of quietly returning with bytes of whatever follows consumed.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static global::ProtobufPacket.CG_HERO_SWITCH DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            // No prefix is read here; the caller supplies the byte count.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 8:
                        instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            // HeroId is written whether or not has_HeroId is set, so an unset id goes out as 0 and
            // the bytes are 8, 0; an id of 5 gives 8, 5.
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so the varint takes ten bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket.CG_HERO_SWITCH.Serialize(ms, instance);
                // ToArray copies only the written bytes, not the whole internal buffer.
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_HERO_SWITCH instance)
        {
            // Serializing to a buffer first yields the body length, which has to be written as a
            // varint before the body.
            byte[] buffer = global::ProtobufPacket.CG_HERO_SWITCH.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_HeroId
        {
            get { return m_isHave_HeroId; }
        }
        public int HeroId
        {
            get { return m_HeroId; }
            set
            {
                m_HeroId = value;
                m_isHave_HeroId = true;
            }
        }
    }
}
