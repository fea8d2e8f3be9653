/*
 * Defines three protocol-buffer message classes and their binary encoders and decoders, using the
 * SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. ImpactsChangeEvent
 * holds a list of ImpactUpdateInfo entries, and each entry can hold one ImpactInfo, so encoding
 * and decoding run top-down through those three levels. Each nested message is written as a key
 * byte, a varint length and its bytes, and is read back through the child's
 * DeserializeLengthDelimited. Every class pairs each value with a private presence flag that its
 * property setter turns on. Serialize writes an int field only when its flag is set; reference
 * fields are written when they are not null.
 */
namespace ProtobufPacket{
    /// <summary>
    /// Message with seven int fields (numbers 1 to 7, varint) and one string field (number 8). All
    /// are optional: an int field left unset is absent from the output, while one set to 0 is still
    /// written.
    /// </summary>
    [System.Serializable]
    public class ImpactInfo
    {

        /// <summary>
        /// Presence flag for the field below it, set only by the matching property setter,
        /// including during decoding. It lets Serialize tell an unset field from one holding the
        /// default 0.
        /// </summary>
        private bool m_isHave_impactID;
        private int m_impactID;

        private bool m_isHave_roundCount;
        private int m_roundCount;

        private bool m_isHave_layerCount;
        private int m_layerCount;

        private bool m_isHave_senderID;
        private int m_senderID;

        private bool m_isHave_id;
        private int m_id;

        private bool m_isHave_duration;
        private int m_duration;

        private bool m_isHave_tag;
        private int m_tag;

        private bool m_isHave_debug_str;
        /// <summary>
        /// Serialize writes this whenever it is non-null, whatever m_isHave_debug_str says.
        /// </summary>
        private string m_debug_str;

        
        /// <summary>
        /// Leaves every presence flag false and every field at its default, so serializing a fresh
        /// instance writes zero bytes.
        /// </summary>
        public ImpactInfo ()
        {
        }


        /// <summary>
        /// Decodes fields until the stream has no more bytes, so the stream must hold exactly one
        /// message and nothing after it.
        /// </summary>
        public static ImpactInfo Deserialize(System.IO.Stream stream)
        {
            ImpactInfo instance = new ImpactInfo();
            Deserialize(stream, instance);
            return instance;
        }


        /// <summary>
        /// Decodes a message that begins with a varint byte count; bytes after that count are left
        /// unread for the caller.
        /// </summary>
        public static ImpactInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ImpactInfo instance = new ImpactInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes when the caller already knows the size from somewhere other
        /// than a prefix.
        /// </summary>
        public static ImpactInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            ImpactInfo instance = new ImpactInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is taken as one message with no
        /// length prefix.
        /// </summary>
        public static ImpactInfo Deserialize(byte[] buffer)
        {
            ImpactInfo instance = new ImpactInfo();
            using (System.IO.MemoryStream  	ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance instead of a new one: fields missing from the buffer keep
        /// their earlier values and presence flags.
        /// </summary>
        public static ImpactInfo Deserialize(byte[] buffer, ImpactInfo instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads each field key and dispatches on it. Every known field here has a field number
        /// below 16, so its key fits in one byte and can be matched straight from ReadByte.
        /// </summary>
        public static ImpactInfo Deserialize(System.IO.Stream stream, ImpactInfo instance) 
        {
            while (true)
            {
                // A -1 here means the stream ended between fields, which this overload takes as
                // the normal end of the message.
                int num = stream.ReadByte();
                if (num == -1)
                    break;

                switch (num)
                {
                    // A key byte is (field number << 3) | wire type, so 8 means field 1 as a
                    // varint (1<<3 | 0). Cases 16 through 56 follow the same rule for fields 2 to
                    // 7.
                    case 8:
                    {
                        // Varints are read as 64-bit and cut to int. A negative value survives the
                        // round trip: -1 is written as 0xFFFFFFFFFFFFFFFF, and casting that back
                        // to int gives -1 again.
                        instance.impactID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.roundCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.layerCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.senderID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.duration = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.tag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // 66 is (8<<3) | 2: field 8 with wire type 2 (length-delimited), read as a
                    // UTF-8 string.
                    case 66:
                    {
                        instance.debug_str = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    // Reached by fields this class does not know, by keys longer than one byte,
                    // and by a known field number sent with another wire type (field 1 as wire
                    // type 2 arrives as byte 10). ReadKey is given the byte already read so it can
                    // finish decoding the key.
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // In the protobuf format a field number of 0 is invalid, so it is treated
                        // as a corrupt stream and not skipped.
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Skips the unknown field's payload according to its wire type, so the
                        // loop resumes at the next key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Uses stream.Position to find the end, so the stream must report its position. Repeated
        /// scalar fields inside the range overwrite earlier ones, so the last value read wins.
        /// </summary>
        public static ImpactInfo DeserializeLengthDelimited(System.IO.Stream stream, ImpactInfo instance)
        {
            // The limit is an absolute position. Example: a prefix of 5 read when the position is
            // then 10 gives a limit of 15, and decoding stops once the position reaches 15.
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being past it means the last
                // field ran over the declared size, which throws instead of returning partly
                // decoded data.
                if(stream.Position >= limit){
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Here the stream ending before the limit is an error, unlike in the unbounded
                // Deserialize where it ends the message.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();

                switch (num)
                {
                    case 8:
                    {
                        instance.impactID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.roundCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.layerCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.senderID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.duration = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.tag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 66:
                    {
                        instance.debug_str = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the
        /// caller and no prefix is read.
        /// </summary>
        public static ImpactInfo DeserializeLength(System.IO.Stream stream, int length, ImpactInfo instance)
        {
            // A length of 0 makes the limit equal the current position, so the loop exits at once
            // and nothing is read.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit){
                    if(stream.Position == limit)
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
                        instance.impactID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.roundCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.layerCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32:
                    {
                        instance.senderID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.duration = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.tag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 66:
                    {
                        instance.debug_str = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each as a one-byte key and then its
        /// value. It writes no length of its own; the length-delimited wrappers add one.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ImpactInfo instance)
        {
            if (instance.has_impactID)
            {
                stream.WriteByte((byte) 8);
                // A negative int is sign-extended when cast to ulong, so it takes ten varint
                // bytes; a non-negative one takes one to five.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.impactID);
            }
            if (instance.has_roundCount)
            {
                stream.WriteByte((byte) 16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roundCount);
            }
            if (instance.has_layerCount)
            {
                stream.WriteByte((byte) 24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.layerCount);
            }
            if (instance.has_senderID)
            {
                stream.WriteByte((byte) 32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.senderID);
            }
            if (instance.has_id)
            {
                stream.WriteByte((byte) 40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
            if (instance.has_duration)
            {
                stream.WriteByte((byte) 48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.duration);
            }
            if (instance.has_tag)
            {
                stream.WriteByte((byte) 56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tag);
            }
            // Tests for null instead of has_debug_str, so a string set to null is left out even
            // though its flag is true. An empty string is written as key 66 and a zero length.
            if (instance.debug_str != null)
            {
                stream.WriteByte((byte) 66);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.debug_str));
            }
        }

        /// <summary>
        /// Serializes into a growing MemoryStream; ToArray copies only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(ImpactInfo instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The full encoding is built first because the varint length has to come before the
        /// message bytes. This is the form DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ImpactInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True only after the impactID setter has run, either directly or while decoding.
        /// </summary>
        public bool has_impactID
        {
            get{return m_isHave_impactID;}
        }
            
        public int impactID
        {
            get{return m_impactID;}
            // Any assignment sets the presence flag, including assigning 0, and nothing in this
            // class clears it.
            set{m_impactID=value;m_isHave_impactID=true;}
        }

        public bool has_roundCount
        {
            get{return m_isHave_roundCount;}
        }
            
        public int roundCount
        {
            get{return m_roundCount;}
            set{m_roundCount=value;m_isHave_roundCount=true;}
        }

        public bool has_layerCount
        {
            get{return m_isHave_layerCount;}
        }
            
        public int layerCount
        {
            get{return m_layerCount;}
            set{m_layerCount=value;m_isHave_layerCount=true;}
        }

        public bool has_senderID
        {
            get{return m_isHave_senderID;}
        }
            
        public int senderID
        {
            get{return m_senderID;}
            set{m_senderID=value;m_isHave_senderID=true;}
        }

        public bool has_id
        {
            get{return m_isHave_id;}
        }
            
        public int id
        {
            get{return m_id;}
            set{m_id=value;m_isHave_id=true;}
        }

        public bool has_duration
        {
            get{return m_isHave_duration;}
        }
            
        public int duration
        {
            get{return m_duration;}
            set{m_duration=value;m_isHave_duration=true;}
        }

        public bool has_tag
        {
            get{return m_isHave_tag;}
        }
            
        public int tag
        {
            get{return m_tag;}
            set{m_tag=value;m_isHave_tag=true;}
        }

        public bool has_debug_str
        {
            get{return m_isHave_debug_str;}
        }
            
        public string debug_str
        {
            get{return m_debug_str;}
            // The flag is set even when value is null, so has_debug_str can be true while
            // debug_str is null and Serialize skips it.
            set{m_debug_str=value;m_isHave_debug_str=true;}
        }
    }
	
    /// <summary>
    /// Message with two varint int fields (1 and 2) and a repeated field 3, where each occurrence
    /// is one nested ImpactUpdateInfo.
    /// </summary>
    [System.Serializable]
    public class ImpactsChangeEvent
    {

        private bool m_isHave_ownerID;
        private int m_ownerID;

        private bool m_isHave_seq;
        private int m_seq;

        private bool m_isHave_infos;
        /// <summary>
        /// Starts as an empty list, so the decoders and Serialize can use it without creating one;
        /// m_isHave_infos still stays false.
        /// </summary>
        private System.Collections.Generic.List<ImpactUpdateInfo> m_infos = new System.Collections.Generic.List<ImpactUpdateInfo>();

        
        /// <summary>
        /// After construction infos is an empty, non-null list and has_infos is false.
        /// </summary>
        public ImpactsChangeEvent ()
        {
        }


        public static ImpactsChangeEvent Deserialize(System.IO.Stream stream)
        {
            ImpactsChangeEvent instance = new ImpactsChangeEvent();
            Deserialize(stream, instance);
            return instance;
        }


        public static ImpactsChangeEvent DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ImpactsChangeEvent instance = new ImpactsChangeEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ImpactsChangeEvent DeserializeLength(System.IO.Stream stream, int length)
        {
            ImpactsChangeEvent instance = new ImpactsChangeEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ImpactsChangeEvent Deserialize(byte[] buffer)
        {
            ImpactsChangeEvent instance = new ImpactsChangeEvent();
            using (System.IO.MemoryStream  	ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ImpactsChangeEvent Deserialize(byte[] buffer, ImpactsChangeEvent instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Entries decoded from field 3 are added to whatever infos already holds. Reusing an
        /// instance therefore adds to its old entries instead of replacing them.
        /// </summary>
        public static ImpactsChangeEvent Deserialize(System.IO.Stream stream, ImpactsChangeEvent instance) 
        {
            // Replaces a list that a caller set to null. This goes through the setter, so it also
            // makes has_infos true.
            if(instance.infos == null)
                instance.infos = new System.Collections.Generic.List<ImpactUpdateInfo>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;

                switch (num)
                {
                    case 8:
                    {
                        instance.ownerID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.seq = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // 26 is (3<<3) | 2: field 3, length-delimited. Each occurrence adds one entry,
                    // and their order in the stream is kept in the list.
                    case 26:
                    {
						// The child reader takes its own varint length and stops at that limit, so
						// the parent's loop picks up right after the entry's bytes.
						instance.infos.Add(ImpactUpdateInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded like ImpactInfo's version. The limits of nested entries sit inside this one, and
        /// an entry whose declared length runs past the parent's end trips the past-limit check on
        /// the next pass.
        /// </summary>
        public static ImpactsChangeEvent DeserializeLengthDelimited(System.IO.Stream stream, ImpactsChangeEvent instance)
        {
            if(instance.infos == null)
                instance.infos = new System.Collections.Generic.List<ImpactUpdateInfo>();
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit){
                    if(stream.Position == limit)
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
                        instance.ownerID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.seq = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
						instance.infos.Add(ImpactUpdateInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        public static ImpactsChangeEvent DeserializeLength(System.IO.Stream stream, int length, ImpactsChangeEvent instance)
        {
            if(instance.infos == null)
                instance.infos = new System.Collections.Generic.List<ImpactUpdateInfo>();
            // Unlike the nested entries, the outer size here comes from the caller and not from a
            // prefix in the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit){
                    if(stream.Position == limit)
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
                        instance.ownerID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.seq = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
						instance.infos.Add(ImpactUpdateInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Writes ownerID and seq only when their flags are set, then one key-and-length block for
        /// each entry in infos.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, ImpactsChangeEvent instance)
        {
            if (instance.has_ownerID)
            {
                stream.WriteByte((byte) 8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ownerID);
            }
            if (instance.has_seq)
            {
                stream.WriteByte((byte) 16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.seq);
            }
            // Looks at the list itself, not has_infos, so entries added to the default list are
            // written even though the flag stays false.
            if(instance.infos != null)
            {
                foreach(ImpactUpdateInfo i in instance.infos)
                {   stream.WriteByte(26);
                    // Each entry is encoded into a temporary stream first, because its varint
                    // length must be written before its bytes.
                    using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        ImpactUpdateInfo.Serialize(ms, i);
                        // An entry with no fields set encodes to 0 bytes, so it is written as key
                        // 26 followed by a length of 0.
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's internal array, which may be longer than
                        // the data, so only the first length bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(ImpactsChangeEvent instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, ImpactsChangeEvent instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_ownerID
        {
            get{return m_isHave_ownerID;}
        }
            
        public int ownerID
        {
            get{return m_ownerID;}
            set{m_ownerID=value;m_isHave_ownerID=true;}
        }

        public bool has_seq
        {
            get{return m_isHave_seq;}
        }
            
        public int seq
        {
            get{return m_seq;}
            set{m_seq=value;m_isHave_seq=true;}
        }

        /// <summary>
        /// Only the infos setter makes this true. Adding to or removing from the list does not
        /// change it.
        /// </summary>
        public bool has_infos
        {
            get{return m_isHave_infos;}
        }
            
        public System.Collections.Generic.List<ImpactUpdateInfo> infos
        {
            get{return m_infos;}
            // Replaces the list reference itself. The list passed in is then the one that decoding
            // adds to and Serialize walks.
            set{m_infos=value;m_isHave_infos=true;}
        }
    }
    
    /// <summary>
    /// Message with varint fields 1 and 2 and a single optional nested ImpactInfo as field 3. It is
    /// used as the repeated element of ImpactsChangeEvent.
    /// </summary>
    [System.Serializable]
    public class ImpactUpdateInfo
    {

        private bool m_isHave_updateType;
        private int m_updateType;

        private bool m_isHave_id;
        private int m_id;

        private bool m_isHave_info;
        /// <summary>
        /// Stays null until set or decoded. Serialize decides whether to write it by checking for
        /// null, not m_isHave_info.
        /// </summary>
        private ImpactInfo m_info;

        
        public ImpactUpdateInfo ()
        {
        }


        public static ImpactUpdateInfo Deserialize(System.IO.Stream stream)
        {
            ImpactUpdateInfo instance = new ImpactUpdateInfo();
            Deserialize(stream, instance);
            return instance;
        }


        public static ImpactUpdateInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            ImpactUpdateInfo instance = new ImpactUpdateInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ImpactUpdateInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            ImpactUpdateInfo instance = new ImpactUpdateInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ImpactUpdateInfo Deserialize(byte[] buffer)
        {
            ImpactUpdateInfo instance = new ImpactUpdateInfo();
            using (System.IO.MemoryStream  	ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static ImpactUpdateInfo Deserialize(byte[] buffer, ImpactUpdateInfo instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to the end of the stream like ImpactInfo's version. When ImpactsChangeEvent is the
        /// caller, entries are read through the length-delimited overload instead.
        /// </summary>
        public static ImpactUpdateInfo Deserialize(System.IO.Stream stream, ImpactUpdateInfo instance) 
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
                        instance.updateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // 26 is (3<<3) | 2, the nested ImpactInfo with its own length prefix.
                    case 26:
                    {
                        // If field 3 appears more than once, later occurrences are merged into the
                        // same ImpactInfo: fields present in the later copy overwrite and the
                        // others stay. This follows the protobuf rule for embedded messages.
                        if(instance.info == null)
                            instance.info = ImpactInfo.DeserializeLengthDelimited(stream);
                        else
                            ImpactInfo.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// The outer limit comes from this message's prefix. The nested ImpactInfo then reads its
        /// own prefix and stops at its own, smaller limit.
        /// </summary>
        public static ImpactUpdateInfo DeserializeLengthDelimited(System.IO.Stream stream, ImpactUpdateInfo instance)
        {
            long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit){
                    if(stream.Position == limit)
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
                        instance.updateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        if(instance.info == null)
                            instance.info = ImpactInfo.DeserializeLengthDelimited(stream);
                        else
                            ImpactInfo.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded by a caller-supplied length. The nested info is still read through its
        /// length-delimited form.
        /// </summary>
        public static ImpactUpdateInfo DeserializeLength(System.IO.Stream stream, int length, ImpactUpdateInfo instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit){
                    if(stream.Position == limit)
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
                        instance.updateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        if(instance.info == null)
                            instance.info = ImpactInfo.DeserializeLengthDelimited(stream);
                        else
                            ImpactInfo.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    }
                    default:
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, ImpactUpdateInfo instance)
        {
            if (instance.has_updateType)
            {
                stream.WriteByte((byte) 8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.updateType);
            }
            if (instance.has_id)
            {
                stream.WriteByte((byte) 16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }

            // A non-null info is written even if has_info is false. One with no fields set gives
            // key 26 and a length of 0.
            if (instance.info != null)
            {
                stream.WriteByte(26);
                using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    ImpactInfo.Serialize(ms, instance.info);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // Copies only the length bytes ImpactInfo.Serialize wrote, not the rest of the
                    // internal buffer.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }

        public static byte[] SerializeToBytes(ImpactUpdateInfo instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count before the encoding, the same framing
        /// ImpactsChangeEvent.Serialize uses for each list entry.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, ImpactUpdateInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_updateType
        {
            get{return m_isHave_updateType;}
        }
            
        public int updateType
        {
            get{return m_updateType;}
            set{m_updateType=value;m_isHave_updateType=true;}
        }

        public bool has_id
        {
            get{return m_isHave_id;}
        }
            
        public int id
        {
            get{return m_id;}
            set{m_id=value;m_isHave_id=true;}
        }

        /// <summary>
        /// True once the info setter has run, which includes the first decode of field 3. Merging
        /// into an info that already exists does not set it again.
        /// </summary>
        public bool has_info
        {
            get{return m_isHave_info;}
        }
            
        public ImpactInfo info
        {
            get{return m_info;}
            // Assigning null still sets the flag, so has_info can be true while info is null and
            // Serialize writes nothing for field 3.
            set{m_info=value;m_isHave_info=true;}
        }
    }
}
