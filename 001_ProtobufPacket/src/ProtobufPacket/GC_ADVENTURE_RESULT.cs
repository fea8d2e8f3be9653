/*
 * Converts a message with an enum Result and two optional int fields, Id and BattleTypeId, to and
 * from protocol buffers wire form via the SilentOrbit ProtocolParser. All three read loops first
 * set Result to Open. They then decode tags 8, 16 and 24 as varints for fields 1 to 3 and skip
 * unknown fields. Serialize always writes Result but writes Id and BattleTypeId only when their
 * presence flags are set, so the flags decide what goes on the wire. Byte-array and
 * length-prefixed entry points wrap these loops and Serialize.
 */
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class GC_ADVENTURE_RESULT
    {
        public GC_ADVENTURE_RESULT()
        {
        }

        private bool m_isHave_Result;
        /// <summary>
        /// A new instance holds 0 here, which names no ResultType member. Only the Deserialize
        /// methods and the setter change it.
        /// </summary>
        private ProtobufPacket.GC_ADVENTURE_RESULT.ResultType m_Result;

        private bool m_isHave_Id;
        private int m_Id;

        private bool m_isHave_BattleTypeId;
        private int m_BattleTypeId;

        public static ProtobufPacket.GC_ADVENTURE_RESULT Deserialize(System.IO.Stream stream)
        {
            ProtobufPacket.GC_ADVENTURE_RESULT instance = new ProtobufPacket.GC_ADVENTURE_RESULT();
            ProtobufPacket.GC_ADVENTURE_RESULT.Deserialize(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_RESULT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ProtobufPacket.GC_ADVENTURE_RESULT instance = new ProtobufPacket.GC_ADVENTURE_RESULT();
            ProtobufPacket.GC_ADVENTURE_RESULT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_RESULT DeserializeLength(System.IO.Stream stream, int length)
        {
            ProtobufPacket.GC_ADVENTURE_RESULT instance = new ProtobufPacket.GC_ADVENTURE_RESULT();
            ProtobufPacket.GC_ADVENTURE_RESULT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_RESULT Deserialize(byte[] buffer)
        {
            ProtobufPacket.GC_ADVENTURE_RESULT instance = new ProtobufPacket.GC_ADVENTURE_RESULT();
            using (var ms = new System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_ADVENTURE_RESULT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reusing an instance resets Result to Open, but Id and BattleTypeId keep their earlier
        /// values and flags whenever the new data lacks them.
        /// </summary>
        public static ProtobufPacket.GC_ADVENTURE_RESULT Deserialize(byte[] buffer, ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                ProtobufPacket.GC_ADVENTURE_RESULT.Deserialize(ms, instance);
            return instance;
        }

        public static ProtobufPacket.GC_ADVENTURE_RESULT Deserialize(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            // Result is set to Open before any byte is read. Input without field 1, even an empty
            // stream, therefore still reads as Open, and has_Result is always true afterwards.
            instance.Result = ProtobufPacket.GC_ADVENTURE_RESULT.ResultType.Open;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                    {
                        // The varint is narrowed to int and cast to the enum with no range check,
                        // so a wire value such as 7 is stored as an undefined ResultType instead
                        // of being rejected.
                        instance.Result = (ProtobufPacket.GC_ADVENTURE_RESULT.ResultType)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        // Id and BattleTypeId come back through the same low-32-bit cast, which
                        // reverses the sign extension of negative values.
                        instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // Tag 24 is (field 3 << 3) | 0, a varint.
                    case 24:
                    {
                        instance.BattleTypeId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        // Unknown tags are decoded with ReadKey and skipped by wire type. A field
                        // number of 0 means the stream is out of step and aborts parsing.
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

        public static ProtobufPacket.GC_ADVENTURE_RESULT DeserializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            // The default is applied before the length prefix is read, so even a zero-length body
            // yields Open.
            instance.Result = ProtobufPacket.GC_ADVENTURE_RESULT.ResultType.Open;
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Converts the body length to an absolute stream position. For example, length 6 with
            // the prefix ending at position 10 stops at 16.
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the loop. Overshooting means a field extended
                // beyond the stated body and is reported as an error, while a stream ending early
                // throws EndOfStreamException below.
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
                        instance.Result = (ProtobufPacket.GC_ADVENTURE_RESULT.ResultType)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.BattleTypeId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static ProtobufPacket.GC_ADVENTURE_RESULT DeserializeLength(System.IO.Stream stream, int length, ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            // Same default and bounds as the prefixed reader, with the length passed in.
            instance.Result = ProtobufPacket.GC_ADVENTURE_RESULT.ResultType.Open;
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
                        instance.Result = (ProtobufPacket.GC_ADVENTURE_RESULT.ResultType)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.BattleTypeId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Result is always written, unchecked by has_Result, as its numeric enum value. Open goes
        /// out as bytes 08 01, and a never-set Result as 08 00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)(int)instance.Result);
            // Optional fields are written only if set, so a receiver gets no field 2 and its own
            // Id and flag stay as they were.
            if (instance.has_Id)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            }
            if (instance.has_BattleTypeId)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BattleTypeId);
            }
        }

        public static byte[] SerializeToBytes(ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                ProtobufPacket.GC_ADVENTURE_RESULT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized into a buffer first so its length can precede it as a varint
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ProtobufPacket.GC_ADVENTURE_RESULT instance)
        {
            byte[] data = ProtobufPacket.GC_ADVENTURE_RESULT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True after any Deserialize call because of the Open default, not only when field 1 was
        /// on the wire.
        /// </summary>
        public bool has_Result
        {
            get
            {
                return m_isHave_Result;
            }
        }

        public ProtobufPacket.GC_ADVENTURE_RESULT.ResultType Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
                m_isHave_Result = true;
            }
        }

        public bool has_Id
        {
            get
            {
                return m_isHave_Id;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
                m_isHave_Id = true;
            }
        }

        public bool has_BattleTypeId
        {
            get
            {
                return m_isHave_BattleTypeId;
            }
        }

        public int BattleTypeId
        {
            get
            {
                return m_BattleTypeId;
            }
            set
            {
                m_BattleTypeId = value;
                m_isHave_BattleTypeId = true;
            }
        }

        /// <summary>
        /// Numeric wire values of field 1. Numbering starts at 1, so the CLR default 0 has no name.
        /// </summary>
        public enum ResultType
        {
            Open = 1,
            Close = 2,
            Other = 3
        }

    }

}
