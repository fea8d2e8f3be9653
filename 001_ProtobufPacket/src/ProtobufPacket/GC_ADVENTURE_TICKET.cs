/*
 * Converts a single-field message holding an int Ticket to and from protocol buffers wire form
 * with the SilentOrbit ProtocolParser. The read entry points either create an instance or fill one
 * supplied. They then decode tag 8 as a varint until the stream ends, until the body announced by
 * a varint length prefix is consumed, or until a caller-given length is reached. Serialize emits
 * tag 8 and the value, and the byte-array and length-delimited writers build on it.
 */
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class GC_ADVENTURE_TICKET
    {
        public GC_ADVENTURE_TICKET()
        {
        }

        /// <summary>
        /// Presence flag raised by the Ticket setter and never cleared. Serialize ignores it and
        /// always writes the field.
        /// </summary>
        private bool m_isHave_Ticket;
        private int m_Ticket;

        public static ProtobufPacket.GC_ADVENTURE_TICKET Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.GC_ADVENTURE_TICKET instance = new ProtobufPacket.GC_ADVENTURE_TICKET();
            ProtobufPacket.GC_ADVENTURE_TICKET.Deserialize(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_TICKET DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.GC_ADVENTURE_TICKET instance = new ProtobufPacket.GC_ADVENTURE_TICKET();
            ProtobufPacket.GC_ADVENTURE_TICKET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_TICKET DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_ADVENTURE_TICKET instance = new ProtobufPacket.GC_ADVENTURE_TICKET();
            ProtobufPacket.GC_ADVENTURE_TICKET.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is read as one unprefixed message. The MemoryStream is disposed before
        /// the filled instance is returned.
        /// </summary>
        public static ProtobufPacket.GC_ADVENTURE_TICKET Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_ADVENTURE_TICKET instance = new ProtobufPacket.GC_ADVENTURE_TICKET();
            using (var ms = new System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_ADVENTURE_TICKET.Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_TICKET Deserialize(byte[] buffer, ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_ADVENTURE_TICKET.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes the rest of the stream as one message. A repeated tag 8 overwrites, so the last
        /// Ticket wins.
        /// </summary>
        public static ProtobufPacket.GC_ADVENTURE_TICKET Deserialize(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                    {
                        // Tag 8 is field 1 as a varint. The int cast keeps the low 32 bits,
                        // turning the ten-byte encoding of a negative Ticket back into the
                        // original value.
                        instance.Ticket = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        // Tags other than 8, including field 1 with a non-varint wire type, are
                        // decoded by ReadKey and skipped. Field number 0 cannot be valid and stops
                        // the read with an exception.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_TICKET DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            // Reads the body length as a varint and makes it absolute. For example, a prefix of 2
            // leaving Position at 1 gives limit 3, enough for tag 08 and a one-byte value.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stops only when Position equals the limit. A value whose bytes ran past the
                // limit throws, and a zero length returns the instance untouched.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // End of stream inside the stated body is an error, unlike in the plain
                // Deserialize loop.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.Ticket = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_TICKET DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            // The caller gives the body length directly. The bounds checks are the same as in the
            // prefixed reader.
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
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.Ticket = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Always emits tag 8. A new instance whose Ticket was never set sends bytes 08 00, which a
        /// receiver reads as Ticket 0 with has_Ticket true.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so such a Ticket takes ten varint
            // bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ticket);
        }

        public static byte[] SerializeToBytes(ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                ProtobufPacket.GC_ADVENTURE_TICKET.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized into a buffer first because its length has to be written as a
        /// varint before it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_TICKET instance)
        {
            byte[] data = ProtobufPacket.GC_ADVENTURE_TICKET.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_Ticket
        {
            get
            {
                return m_isHave_Ticket;
            }
        }

        /// <summary>
        /// Any assignment, including 0, marks the field present.
        /// </summary>
        public int Ticket
        {
            get
            {
                return m_Ticket;
            }
            set
            {
                m_Ticket = value;
                m_isHave_Ticket = true;
            }
        }
    }

}
