/*
 * Carries a list of _OrnamentEffect entries and reads and writes it in protocol buffers wire
 * format as repeated field 1. The deserializers first make sure the list exists. Then, for each
 * tag byte 10, they pass the stream to _OrnamentEffect.DeserializeLengthDelimited and append the
 * result, skipping any other field. Serialize writes each entry as tag 10, a varint length and the
 * entry's bytes, staging each entry in a temporary MemoryStream to learn its length first. The
 * Deserialize variants differ only in where they stop: end of stream, a varint length prefix, or a
 * length given by the caller.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_ORNAMENTEFFECT_SYNC
    {
        /// <summary>
        /// Only the OrnamentEffectList setter raises this flag. The list created by the field
        /// initializer and the entries the deserializers add leave it false, and Serialize does not
        /// read it.
        /// </summary>
        private bool m_isHave_OrnamentEffectList;
        /// <summary>
        /// Starts as an empty list, so a fresh instance serializes to zero bytes.
        /// </summary>
        private global::System.Collections.Generic.List<_OrnamentEffect> m_OrnamentEffectList = new global::System.Collections.Generic.List<_OrnamentEffect>();
        public GC_ORNAMENTEFFECT_SYNC () {}
        
        /// <summary>
        /// Reads until the stream reports end of data, so the rest of the stream must hold only
        /// this message's entries.
        /// </summary>
        public static GC_ORNAMENTEFFECT_SYNC Deserialize(global::System.IO.Stream stream)
        {
            GC_ORNAMENTEFFECT_SYNC instance = new GC_ORNAMENTEFFECT_SYNC();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_ORNAMENTEFFECT_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_ORNAMENTEFFECT_SYNC instance = new GC_ORNAMENTEFFECT_SYNC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_ORNAMENTEFFECT_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_ORNAMENTEFFECT_SYNC instance = new GC_ORNAMENTEFFECT_SYNC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_ORNAMENTEFFECT_SYNC Deserialize(byte[] buffer)
        {
            GC_ORNAMENTEFFECT_SYNC instance = new GC_ORNAMENTEFFECT_SYNC();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Entries read from the buffer are appended to whatever the instance's list already holds,
        /// so reusing an instance accumulates entries instead of replacing them.
        /// </summary>
        public static GC_ORNAMENTEFFECT_SYNC Deserialize(byte[] buffer, GC_ORNAMENTEFFECT_SYNC instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_ORNAMENTEFFECT_SYNC Deserialize(global::System.IO.Stream stream, GC_ORNAMENTEFFECT_SYNC instance)
        {
            // The list is null only if a caller assigned null through the setter; this restores an
            // empty list before any Add.
            if(instance.OrnamentEffectList == null)
                instance.OrnamentEffectList = new global::System.Collections.Generic.List<_OrnamentEffect>();
            while (true)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        return instance;
                    // Tag 10 is field 1 with wire type 2 (length-delimited). The entry's own
                    // varint length follows, and _OrnamentEffect.DeserializeLengthDelimited
                    // consumes it together with the entry body.
                    case 10:
                        instance.OrnamentEffectList.Add(_OrnamentEffect.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid, so it points to corrupt or misaligned
                        // input rather than an unknown field.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Skipping by wire type lets unknown fields pass without breaking the
                        // parse.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static GC_ORNAMENTEFFECT_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ORNAMENTEFFECT_SYNC instance)
        {
            if(instance.OrnamentEffectList == null)
                instance.OrnamentEffectList = new global::System.Collections.Generic.List<_OrnamentEffect>();
            // The varint prefix counts body bytes, and the position after it is added to form an
            // absolute end. For example, a prefix of 40 read from position 0 leaves the position
            // at 1, giving a limit of 41.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    case 10:
                        instance.OrnamentEffectList.Add(_OrnamentEffect.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // An entry whose bytes run past the limit leaves the position beyond it, so anything
            // other than an exact match means the framing is inconsistent.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_ORNAMENTEFFECT_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_ORNAMENTEFFECT_SYNC instance)
        {
            if(instance.OrnamentEffectList == null)
                instance.OrnamentEffectList = new global::System.Collections.Generic.List<_OrnamentEffect>();
            // The caller supplies the byte count; a length of 0 leaves the list as it was.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    case 10:
                        instance.OrnamentEffectList.Add(_OrnamentEffect.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_ORNAMENTEFFECT_SYNC instance)
        {
            // A null list writes nothing, which is the same output as an empty list.
            if(instance.OrnamentEffectList != null)
            {
                foreach (var element in instance.OrnamentEffectList)
                {
                    stream.WriteByte(10);
                    // A separate stream per entry isolates that entry's bytes, because its length
                    // has to be written before its body.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _OrnamentEffect.Serialize(ms, element);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so only msLen bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_ORNAMENTEFFECT_SYNC instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The whole body is produced first so its length can be written as a varint ahead of it,
        /// matching what DeserializeLengthDelimited reads.
        /// </summary>
        public static  void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ORNAMENTEFFECT_SYNC instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_OrnamentEffectList
        {
            get { return this.m_isHave_OrnamentEffectList; }
        }

        public global::System.Collections.Generic.List<_OrnamentEffect> OrnamentEffectList
        {
            get { return m_OrnamentEffectList; }
            set
            {
                this.m_OrnamentEffectList = value;
                this.m_isHave_OrnamentEffectList = true;
            }
        }
    }
}
