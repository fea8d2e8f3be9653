/*
 * Encodes and decodes a message with a single optional integer, LevelId, as protobuf field 1,
 * using the SilentOrbit ProtocolParser helpers. The wrapper overloads create an instance or a
 * MemoryStream and hand off to one of three loops. One runs to end of stream, one is bounded by a
 * varint length prefix, and one is bounded by a length the caller passes. Key byte 8 fills
 * LevelId, and any other key is decoded and its value skipped. Serialize writes field 1 only after
 * LevelId has been assigned.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_NEW_STORY_LEVEL
    {
        /// <summary>
        /// Records whether LevelId was assigned, since the value alone cannot tell an unset field
        /// from a real 0. Only the setter changes it, and only to true.
        /// </summary>
        private bool m_isHave_LevelId = false;       
        private int m_LevelId = default(int);
        public GC_RET_NEW_STORY_LEVEL()
        {
        }
        /// <summary>
        /// A fresh instance ensures fields missing from the stream read as unset. Decoding
        /// continues to end of stream.
        /// </summary>
        public static GC_RET_NEW_STORY_LEVEL Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_NEW_STORY_LEVEL a = new GC_RET_NEW_STORY_LEVEL();
            Deserialize(stream, a);
            return a;
        }
        public static GC_RET_NEW_STORY_LEVEL DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_NEW_STORY_LEVEL a = new GC_RET_NEW_STORY_LEVEL();
            DeserializeLengthDelimited(stream, a);
            return a;
        }
        public static GC_RET_NEW_STORY_LEVEL DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_NEW_STORY_LEVEL a = new GC_RET_NEW_STORY_LEVEL();
            DeserializeLength(stream, length, a);
            return a;
        }
        /// <summary>
        /// The MemoryStream over the array sets the end that the read-to-end loop stops at.
        /// </summary>
        public static GC_RET_NEW_STORY_LEVEL Deserialize(byte[] buffer)
        {
            GC_RET_NEW_STORY_LEVEL a = new GC_RET_NEW_STORY_LEVEL();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, a);
            return a;
        }
        /// <summary>
        /// Reuses the given instance: fields not present in the buffer keep their earlier values
        /// and flags.
        /// </summary>
        public static GC_RET_NEW_STORY_LEVEL Deserialize(byte[] buffer, GC_RET_NEW_STORY_LEVEL instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_RET_NEW_STORY_LEVEL Deserialize(global::System.IO.Stream stream, GC_RET_NEW_STORY_LEVEL instance)
        {
            // One key byte per pass. 'continue' goes to the next key, and 'break' in the -1 case
            // leaves only the switch, so a second 'break' ends the loop.
            while (true)
            {
                int a = stream.ReadByte();
                // The cast maps -1 to 255, which is harmless because b is only read in the default
                // branch.
                byte b = (byte)a;
                switch (a)
                {
                    // Key 8 means field 1, wire type varint: (1 << 3) | 0. A later field 1
                    // replaces an earlier one. Casting the 64-bit varint to int keeps the low 32
                    // bits, so negative values written by Serialize return unchanged.
                    case 8:
                        {
                            instance.LevelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // End of stream is how this overload finishes. For an empty stream,
                    // has_LevelId stays false.
                    case -1:
                        break;
                    default:
                        {
                            // Other keys, and field 1 with another wire type, are decoded from the
                            // byte already read. SkipKey then consumes their values so the next
                            // read starts on a key.
                            global::SilentOrbit.ProtocolBuffers.Key a0 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                            uint a1 = a0.Field;
                            switch (a1)
                            {
                                // Field 0 is never valid, so it is reported as a broken or
                                // misaligned stream.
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
        /// Needs a stream with a readable Position. Example: prefix 3 read at 0 puts the end at 4,
        /// and bytes 08 96 01 set LevelId to 150 and end exactly at 4.
        /// </summary>
        public static GC_RET_NEW_STORY_LEVEL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_NEW_STORY_LEVEL instance)
        {
            long a = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true)
            {
                // Landing exactly on the end is success. Landing past it means the final value
                // overran the prefix length, which throws.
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
                    // Unlike the read-to-end overload, data ending before the declared end raises
                    // an error.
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
        /// The end is Position plus length. Zero returns without reading, and a negative length
        /// puts the end behind Position, so the first check throws.
        /// </summary>
        public static GC_RET_NEW_STORY_LEVEL DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_NEW_STORY_LEVEL instance)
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
        /// Example: LevelId 1 writes 08 01, and an explicit 0 writes 08 00. A never-set instance
        /// writes nothing. Negative values become ten-byte varints after sign extension to 64 bits.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_RET_NEW_STORY_LEVEL instance)
        {
            if (instance.has_LevelId == true)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelId);
            }
        }
        /// <summary>
        /// The bytes are copied out with ToArray while the MemoryStream is still open.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_NEW_STORY_LEVEL instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writing into a buffer first makes the body length known before the varint prefix has to
        /// be written. DeserializeLengthDelimited reads this format.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_NEW_STORY_LEVEL instance)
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
        /// Assigning any value marks the field present, so Serialize will include it even when it
        /// is 0.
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
