/*
 * Encodes and decodes a message with one optional integer, LevelId, in Protocol Buffers wire
 * format through the SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of
 * three loops. One reads to the end of the stream, one reads a varint length prefix and then that
 * many bytes, and one reads a byte count the caller supplies. Each loop handles key byte 8 (field
 * 1, varint) itself and passes any other key to ReadKey and SkipKey. Serialize writes field 1 only
 * after the setter has run.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_NEW_STORY_LEVEL
    {
        /// <summary>
        /// The presence flag is kept apart from the value because 0 is a valid LevelId. Only the
        /// LevelId setter turns it on, and nothing turns it off.
        /// </summary>
        private bool m_isHave_LevelId = false;       
        private int m_LevelId = default(int);
        public CG_REQ_NEW_STORY_LEVEL()
        {
        }
        /// <summary>
        /// Starts from a fresh instance, so any field missing from the stream stays unset. Reads
        /// until the stream ends.
        /// </summary>
        public static CG_REQ_NEW_STORY_LEVEL Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_NEW_STORY_LEVEL a = new CG_REQ_NEW_STORY_LEVEL();
            Deserialize(stream, a);
            return a;
        }
        public static CG_REQ_NEW_STORY_LEVEL DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_NEW_STORY_LEVEL a = new CG_REQ_NEW_STORY_LEVEL();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static CG_REQ_NEW_STORY_LEVEL DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_NEW_STORY_LEVEL a = new CG_REQ_NEW_STORY_LEVEL();
            DeserializeLength(stream, length, a);
            return a;
        }
        /// <summary>
        /// The MemoryStream spans the whole buffer, so the read-to-end loop stops at the buffer's
        /// last byte.
        /// </summary>
        public static CG_REQ_NEW_STORY_LEVEL Deserialize(byte[] buffer)
        {
            CG_REQ_NEW_STORY_LEVEL a = new CG_REQ_NEW_STORY_LEVEL();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, a);
            return a;
        }
        /// <summary>
        /// Merges into an existing instance: a field absent from the buffer keeps whatever value
        /// and flag it already had.
        /// </summary>
        public static CG_REQ_NEW_STORY_LEVEL Deserialize(byte[] buffer, CG_REQ_NEW_STORY_LEVEL instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_NEW_STORY_LEVEL Deserialize(global::System.IO.Stream stream, CG_REQ_NEW_STORY_LEVEL instance)
        {
            // Each pass reads one key byte. 'continue' moves on to the next field. The 'break' in
            // the -1 case only leaves the switch, and the 'break' after the switch leaves the
            // loop.
            while (true)
            {
                int a = stream.ReadByte();
                // The cast turns -1 into 255, but b is only used in the default branch, where a is
                // between 0 and 255.
                byte b = (byte)a;
                switch (a)
                {
                    // Key 8 is field 1 with wire type 0, since (1 << 3) | 0 = 8. A repeated field
                    // 1 overwrites the earlier one, so the last one wins. The int cast keeps the
                    // low 32 bits, so a negative value written as a 64-bit varint comes back
                    // unchanged.
                    case 8:
                        {
                            instance.LevelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // End of stream is the normal exit for this overload, so an empty stream
                    // yields an instance with no field set.
                    case -1:
                        break;
                    default:
                        {
                            // Any other key is decoded starting from the byte already read, and
                            // its value is skipped according to its wire type. This includes field
                            // 1 sent with a different wire type.
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                // Field number 0 never appears in valid protobuf data, so it
                                // signals a corrupt or misaligned stream.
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
        /// Reads stream.Position, so the stream must support it. Example: at position 0 the prefix
        /// byte 2 is consumed, so the end is 1 + 2 = 3. Bytes 08 05 then set LevelId to 5 and leave
        /// Position at 3, which ends the loop.
        /// </summary>
        public static CG_REQ_NEW_STORY_LEVEL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_NEW_STORY_LEVEL instance)
        {
            long a = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true)
            {
                // Success means stopping exactly at the end offset. Overshooting means the last
                // value ran past the declared length, and that is treated as an error.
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
                            instance.LevelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Unlike the read-to-end overload, running out of data before the declared end
                    // is an error here.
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
        /// length counts bytes from the current Position. A length of 0 returns at once without
        /// reading. A negative length puts the end before Position, so the first check throws "Read
        /// past max limit".
        /// </summary>
        public static CG_REQ_NEW_STORY_LEVEL DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_NEW_STORY_LEVEL instance)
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
                            instance.LevelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Example: LevelId 150 writes 08 96 01. A never-set instance writes nothing, while an
        /// explicit 0 writes 08 00. A negative value is sign-extended to 64 bits and takes ten
        /// varint bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_NEW_STORY_LEVEL instance)
        {
            if (instance.has_LevelId == true)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelId);
            }
        }
        /// <summary>
        /// ToArray copies out the written bytes before the MemoryStream is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_NEW_STORY_LEVEL instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is built first because the length prefix comes before it and is not known until
        /// the body is written. The output matches what DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_NEW_STORY_LEVEL instance)
        {
            byte[] a = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }                   
        public bool has_LevelId
        {
            get
            {
                return m_isHave_LevelId;
            }
        }                           
        /// <summary>
        /// Setting any value, 0 included, marks the field present, so Serialize will emit it.
        /// </summary>
        public int LevelId
        {
            get
            {
                return m_LevelId;
            }
            set
            {
                m_LevelId = (int)value;
                m_isHave_LevelId = true;
            }
        } 
    }
}
