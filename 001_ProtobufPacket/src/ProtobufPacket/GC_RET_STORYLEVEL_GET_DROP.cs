/*
 * Converts a message with one optional integer field, Id, to and from protobuf wire format using
 * the SilentOrbit ProtocolParser helpers. Wrapper overloads build an instance or wrap a byte array
 * and then call one of three decode loops. The loops are unbounded, bounded by a varint length
 * prefix, or bounded by a caller-supplied length. Each loop assigns Id from key byte 8 and skips
 * every other key by its wire type. Serialize includes field 1 only after Id has been set.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_STORYLEVEL_GET_DROP
    {
        /// <summary>
        /// A separate flag, because Id 0 is a legitimate value that must still be sent. The Id
        /// setter is the only writer, and it only sets it to true.
        /// </summary>
        private bool m_isHave_Id = false;       
        private int m_Id = default(int);
        public GC_RET_STORYLEVEL_GET_DROP()
        {
        }
        /// <summary>
        /// Creates a new instance so missing fields remain unset, then reads to end of stream.
        /// </summary>
        public static GC_RET_STORYLEVEL_GET_DROP Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_STORYLEVEL_GET_DROP a = new GC_RET_STORYLEVEL_GET_DROP();
            Deserialize(stream, a);
            return a;
        }
        public static GC_RET_STORYLEVEL_GET_DROP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_STORYLEVEL_GET_DROP a = new GC_RET_STORYLEVEL_GET_DROP();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static GC_RET_STORYLEVEL_GET_DROP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_STORYLEVEL_GET_DROP a = new GC_RET_STORYLEVEL_GET_DROP();
            DeserializeLength(stream, length, a);
            return a;
        }
        /// <summary>
        /// Decoding stops where the array ends, because the MemoryStream covers exactly the array.
        /// </summary>
        public static GC_RET_STORYLEVEL_GET_DROP Deserialize(byte[] buffer)
        {
            GC_RET_STORYLEVEL_GET_DROP a = new GC_RET_STORYLEVEL_GET_DROP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, a);
            return a;
        }
        /// <summary>
        /// Merges into the given instance: with no field 1 in the buffer, the existing Id and flag
        /// are kept.
        /// </summary>
        public static GC_RET_STORYLEVEL_GET_DROP Deserialize(byte[] buffer, GC_RET_STORYLEVEL_GET_DROP instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_RET_STORYLEVEL_GET_DROP Deserialize(global::System.IO.Stream stream, GC_RET_STORYLEVEL_GET_DROP instance)
        {
            // 'continue' advances to the next key. In the -1 case 'break' exits the switch, and
            // the trailing 'break' then exits the loop.
            while (true)
            {
                int a = stream.ReadByte();
                // b is 255 when a is -1, but it is only consulted in the default branch, where a
                // is a real byte.
                byte b = (byte)a;
                switch (a)
                {
                    // 8 = (1 << 3) | 0: field 1, varint. The last field-1 entry wins. The int cast
                    // takes the low 32 bits, which restores negative Ids that Serialize wrote as
                    // sign-extended 64-bit varints.
                    case 8:
                        {
                            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Normal exit at end of stream. An empty stream therefore returns an instance
                    // with has_Id false.
                    case -1:
                        break;
                    default:
                        {
                            // Non-matching keys are decoded from the byte already read, and
                            // SkipKey consumes their values so the loop stays aligned on keys.
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                // Field 0 is not allowed in protobuf, so this indicates corrupt or
                                // misaligned data.
                                case 0u:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, a0);
                            continue;
                        }
                }
                break;
            }
            return instance;
        }
        /// <summary>
        /// The prefix plus the Position after it gives the absolute end, which requires a stream
        /// with Position. Example: prefix 2 at position 0 puts the end at 3, and bytes 08 2A set Id
        /// to 42.
        /// </summary>
        public static GC_RET_STORYLEVEL_GET_DROP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_STORYLEVEL_GET_DROP instance)
        {
            long a = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true)
            {
                // An exact match with the end is success. Overrunning it means a value extended
                // beyond the prefix length, and that throws.
                if (stream.Position >= a)
                {
                    if (stream.Position == a)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                byte c = (byte)b;
                switch (b)
                {
                    case 8:
                        {
                            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Premature end of data is an error in the bounded overloads, unlike the
                    // unbounded one.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)c, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                case 0u:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, a0);
                            continue;
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// length is measured from the current Position. Zero returns immediately, and a negative
        /// length sets the end behind Position, so the first check throws.
        /// </summary>
        public static GC_RET_STORYLEVEL_GET_DROP DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_STORYLEVEL_GET_DROP instance)
        {
            long a = stream.Position + length;
            while (true)
            {
                if (stream.Position >= a)
                {
                    if (stream.Position == a)
                    {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                byte c = (byte)b;
                switch (b)
                {
                    case 8:
                        {
                            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)c, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                case 0u:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, a0);
                            continue;
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// Example: Id 300 writes 08 AC 02, an explicit 0 writes 08 00, and an unset Id writes
        /// nothing. A negative Id is sign-extended and takes ten varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_STORYLEVEL_GET_DROP instance)
        {
            if (instance.has_Id == true)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            }
        }
        /// <summary>
        /// ToArray copies the buffered bytes before the using block disposes the MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_STORYLEVEL_GET_DROP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Buffers the body so its byte count can be written first as a varint.
        /// DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_STORYLEVEL_GET_DROP instance)
        {
            byte[] a = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }                   
        /// <summary>
        /// Read-only. Once Id has been assigned, only a new instance reports false again.
        /// </summary>
        public bool has_Id
        {
            get
            {
                return m_isHave_Id;
            }
        }                           
        /// <summary>
        /// Every assignment, including 0, marks Id present, so it will be serialized.
        /// </summary>
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = (int)value;
                m_isHave_Id = true;
            }
        } 
    }
}
