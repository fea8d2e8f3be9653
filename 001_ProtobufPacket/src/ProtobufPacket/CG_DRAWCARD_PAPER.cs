/*
 * Turns a message holding a 64-bit PlayerGuid and an int PaperIndex into protocol buffers wire
 * bytes and back, using the SilentOrbit ProtocolParser for varints and keys. Each Deserialize
 * entry point either creates an instance or fills one passed in. It then runs one of three read
 * loops that differ only in where they stop: at end of stream, after the number of bytes a varint
 * length prefix states, or after a length the caller gives. Serialize writes both fields in field
 * order, and the byte-array and length-delimited writers wrap it. Setters raise presence flags
 * that the has_ getters report.
 */
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class CG_DRAWCARD_PAPER
    {
        public CG_DRAWCARD_PAPER()
        {
        }

        /// <summary>
        /// Presence flag for PlayerGuid. Only the setter raises it and nothing clears it, so it
        /// stays true on a reused instance even when later input omits the field.
        /// </summary>
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;

        private bool m_isHave_PaperIndex;
        private int m_PaperIndex;

        public static ProtobufPacket.CG_DRAWCARD_PAPER Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.CG_DRAWCARD_PAPER instance = new ProtobufPacket.CG_DRAWCARD_PAPER();
            ProtobufPacket.CG_DRAWCARD_PAPER.Deserialize(stream, instance);
            return instance;
        }

        public static ProtobufPacket.CG_DRAWCARD_PAPER DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.CG_DRAWCARD_PAPER instance = new ProtobufPacket.CG_DRAWCARD_PAPER();
            ProtobufPacket.CG_DRAWCARD_PAPER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ProtobufPacket.CG_DRAWCARD_PAPER DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.CG_DRAWCARD_PAPER instance = new ProtobufPacket.CG_DRAWCARD_PAPER();
            ProtobufPacket.CG_DRAWCARD_PAPER.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ProtobufPacket.CG_DRAWCARD_PAPER Deserialize(byte[] buffer)
        {
            ProtobufPacket.CG_DRAWCARD_PAPER instance = new ProtobufPacket.CG_DRAWCARD_PAPER();
            using (var ms = new System.IO.MemoryStream(buffer))
                return ProtobufPacket.CG_DRAWCARD_PAPER.Deserialize(ms, instance);
        }

        /// <summary>
        /// Fills the caller's object. Fields missing from the buffer keep their previous value and
        /// flag, so reusing an instance merges old and new data.
        /// </summary>
        public static ProtobufPacket.CG_DRAWCARD_PAPER Deserialize(byte[] buffer, ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return ProtobufPacket.CG_DRAWCARD_PAPER.Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads tags until ReadByte reports end of stream, so everything left in the stream counts
        /// as one message. A repeated field simply overwrites the earlier value.
        /// </summary>
        public static ProtobufPacket.CG_DRAWCARD_PAPER Deserialize(System.IO.Stream stream, ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is (field 1 << 3) | wire type 0, a varint. Field 1 sent with any other
                    // wire type has a different tag byte, so it falls to default and is skipped.
                    case 8:
                    {
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        // Tag 16 is field 2 as a varint. Keeping only the low 32 bits undoes the
                        // sign extension applied by Serialize: -1 goes out as 0xFFFFFFFFFFFFFFFF
                        // and casts back to -1.
                        instance.PaperIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        // Any other tag byte is passed with the stream to ReadKey to get the field
                        // number and wire type. Field number 0 never occurs in valid protobuf, so
                        // it aborts the read, while other unknown fields are skipped by wire type.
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

        public static ProtobufPacket.CG_DRAWCARD_PAPER DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            // The varint prefix gives the body length, and adding the position after it yields an
            // absolute end. For example, a one-byte prefix of 4 read from position 0 leaves
            // Position at 1, so the limit is 5. Position requires a seekable stream.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit is the normal exit, and a zero prefix returns the
                // instance unchanged. A field whose bytes crossed the limit means prefix and body
                // disagree, so the method throws rather than return partial data.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Running out of stream before the limit is an error here, because the prefix
                // promised more bytes.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.PaperIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static ProtobufPacket.CG_DRAWCARD_PAPER DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            // Same bounded loop as the length-delimited reader, but the caller supplies the length
            // and no prefix is read.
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
                        instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.PaperIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Writes both fields whatever the has_ flags say, so an unset field goes out as 0. Each
        /// field is a one-byte tag followed by a varint.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            stream.WriteByte(16);
            // Sign extension makes a negative index cost ten varint bytes, while 0 to 127 fits in
            // one.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PaperIndex);
        }

        public static byte[] SerializeToBytes(ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                ProtobufPacket.CG_DRAWCARD_PAPER.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in memory first because its byte length must be written as the prefix
        /// before the body itself.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.CG_DRAWCARD_PAPER instance)
        {
            byte[] data = ProtobufPacket.CG_DRAWCARD_PAPER.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_PlayerGuid
        {
            get
            {
                return m_isHave_PlayerGuid;
            }
        }

        public ulong PlayerGuid
        {
            get
            {
                return m_PlayerGuid;
            }
            set
            {
                m_PlayerGuid = value;
                m_isHave_PlayerGuid = true;
            }
        }

        public bool has_PaperIndex
        {
            get
            {
                return m_isHave_PaperIndex;
            }
        }

        public int PaperIndex
        {
            get
            {
                return m_PaperIndex;
            }
            set
            {
                m_PaperIndex = value;
                m_isHave_PaperIndex = true;
            }
        }
    }

}
