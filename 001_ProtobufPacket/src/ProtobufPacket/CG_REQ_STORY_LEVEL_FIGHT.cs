/*
 * Reads and writes a message carrying one optional integer, Id, as protobuf field 1 with the
 * SilentOrbit ProtocolParser helpers. The convenience overloads create an instance or wrap a byte
 * array, then call one of three loops. Those loops read to the end of the stream, read up to a
 * varint length prefix, or read up to a length the caller supplies. Key byte 8 sets Id, and every
 * other key is skipped by wire type. Serialize emits the field only when the Id setter has run.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_STORY_LEVEL_FIGHT
    {
        /// <summary>
        /// Tracks whether Id was ever assigned, so that an Id of 0 can still be sent. It is set
        /// only by the Id setter and never cleared.
        /// </summary>
        private bool m_isHave_Id = false;       
        private int m_Id = default(int);
        public CG_REQ_STORY_LEVEL_FIGHT()
        {
        }
        /// <summary>
        /// A new instance means any field not in the stream stays unset. Reads until ReadByte
        /// reports end of stream.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_FIGHT Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_STORY_LEVEL_FIGHT a = new CG_REQ_STORY_LEVEL_FIGHT();
            Deserialize(stream, a);
            return a;
        }
        public static CG_REQ_STORY_LEVEL_FIGHT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_STORY_LEVEL_FIGHT a = new CG_REQ_STORY_LEVEL_FIGHT();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static CG_REQ_STORY_LEVEL_FIGHT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_STORY_LEVEL_FIGHT a = new CG_REQ_STORY_LEVEL_FIGHT();
            DeserializeLength(stream, length, a);
            return a;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream, so decoding ends at the array's last byte.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_FIGHT Deserialize(byte[] buffer)
        {
            CG_REQ_STORY_LEVEL_FIGHT a = new CG_REQ_STORY_LEVEL_FIGHT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, a);
            return a;
        }
        /// <summary>
        /// Decodes onto an existing instance: if the buffer has no field 1, the previous Id and its
        /// flag are left as they were.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_FIGHT Deserialize(byte[] buffer, CG_REQ_STORY_LEVEL_FIGHT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_STORY_LEVEL_FIGHT Deserialize(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_FIGHT instance)
        {
            // 'continue' begins the next key, while 'break' in the -1 case exits only the switch.
            // The 'break' below the switch then exits the loop.
            while (true)
            {
                int a = stream.ReadByte();
                // (byte)-1 is 255, but b is read only in the default branch, where a already lies
                // between 0 and 255.
                byte b = (byte)a;
                switch (a)
                {
                    // 8 is the key for field 1 with varint wire type: (1 << 3) | 0. Several
                    // field-1 entries leave the last value. The int cast keeps the low 32 bits, so
                    // an Id such as -1, written as a ten-byte 64-bit varint, decodes back to -1.
                    case 8:
                        {
                            instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Running out of bytes ends this overload normally. An empty stream gives an
                    // instance whose has_Id is false.
                    case -1:
                        break;
                    default:
                        {
                            // ReadKey decodes the full key from the byte already read. SkipKey
                            // then consumes the value as its wire type requires, so unknown fields
                            // do not break alignment.
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                // Valid protobuf never uses field 0, so meeting it points to
                                // corrupt data or a misaligned read.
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
        /// The varint prefix is added to the Position after it, which gives an absolute end offset.
        /// This requires a stream that exposes Position. Example: prefix 2 read at 0 gives end 3,
        /// and bytes 08 07 set Id to 7.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_FIGHT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_FIGHT instance)
        {
            long a = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true)
            {
                // Stopping exactly on the end offset is success. Going past it means a value
                // crossed the declared length, which throws instead of stopping quietly.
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
                    // Data ending before the declared length is an error here, unlike in the
                    // read-to-end overload.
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
        /// The caller gives the byte count, measured from the current Position. Zero returns
        /// without reading. A negative count puts the end behind Position and throws on the first
        /// check.
        /// </summary>
        public static CG_REQ_STORY_LEVEL_FIGHT DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_STORY_LEVEL_FIGHT instance)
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
        /// Example: Id 150 gives 08 96 01, and an explicit Id of 0 gives 08 00. An instance whose
        /// Id was never set produces no bytes at all.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_FIGHT instance)
        {
            if (instance.has_Id == true)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
            }
        }
        /// <summary>
        /// Serializes into memory and copies the bytes out with ToArray before the stream is
        /// disposed.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_STORY_LEVEL_FIGHT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is buffered so its length can be written first as a varint.
        /// DeserializeLengthDelimited expects exactly this layout.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_STORY_LEVEL_FIGHT instance)
        {
            byte[] a = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }                   
        /// <summary>
        /// Read-only. The only way to get a false value back after assigning Id is a new instance.
        /// </summary>
        public bool has_Id
        {
            get
            {
                return m_isHave_Id;
            }
        }                           
        /// <summary>
        /// Any assignment, 0 included, sets the presence flag, so Serialize writes the field.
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
