/*
 * Encodes and decodes two protocol-buffer messages with hand-written readers and writers built on
 * the SilentOrbit ProtocolParser helpers: a message with two repeated fields, and a personal chat
 * message with nine optional fields. Each class follows one pattern. The convenience Deserialize
 * overloads create an instance or wrap a byte array in a MemoryStream, then pass it to one of
 * three core readers. Those readers differ only in how they find the end of the message: the end
 * of the stream, a varint length prefix, or a length given by the caller. The readers dispatch on
 * wire keys and skip unknown fields. Serialize writes fields in ascending field number, and
 * SerializeToBytes and SerializeLengthDelimited wrap it; each value property is paired with a has
 * flag that only its setter sets.
 */
namespace ProtobufPacket
{
    #region GC_SYC_FULL_FRIEND_LIST Message
    /// <summary>
    /// Message with two repeated fields: field 6, a list of bools, and field 9, a list of nested
    /// _DBRelation messages; both lists start empty and non-null, so readers can append without
    /// creating them.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYC_FULL_FRIEND_LIST
    {
        public GC_SYC_FULL_FRIEND_LIST() {}
        
        /// <summary>
        /// Set only by the State setter; readers append through the getter, so a freshly read
        /// instance keeps this false even when field 6 values were read.
        /// </summary>
        private bool m_isHave_State;
        private global::System.Collections.Generic.List<bool> m_State = new global::System.Collections.Generic.List<bool>();
        
        /// <summary>
        /// Same rule as m_isHave_State: only assigning the infos property sets it, while appending
        /// decoded entries leaves it unchanged.
        /// </summary>
        private bool m_isHave_infos;
        private global::System.Collections.Generic.List<_DBRelation> m_infos = new global::System.Collections.Generic.List<_DBRelation>();

        /// <summary>
        /// Treats everything up to the end of the stream as one message, so any bytes that follow
        /// it in the same stream would be parsed as further fields.
        /// </summary>
        public static GC_SYC_FULL_FRIEND_LIST Deserialize(global::System.IO.Stream stream)
        {
            GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
            GC_SYC_FULL_FRIEND_LIST.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the body, as SerializeLengthDelimited writes it; this
        /// is also how each nested _DBRelation is read below.
        /// </summary>
        public static GC_SYC_FULL_FRIEND_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
            GC_SYC_FULL_FRIEND_LIST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For framing where the byte count is known from outside the stream rather than read from
        /// a prefix.
        /// </summary>
        public static GC_SYC_FULL_FRIEND_LIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
            GC_SYC_FULL_FRIEND_LIST.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream only wraps the caller's array and is disposed once parsing ends; the
        /// returned instance holds only decoded values.
        /// </summary>
        public static GC_SYC_FULL_FRIEND_LIST Deserialize(byte[] buffer)
        {
            GC_SYC_FULL_FRIEND_LIST instance = new GC_SYC_FULL_FRIEND_LIST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_SYC_FULL_FRIEND_LIST.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance: entries already in its lists are kept and decoded ones
        /// are appended after them.
        /// </summary>
        public static GC_SYC_FULL_FRIEND_LIST Deserialize(byte[] buffer, GC_SYC_FULL_FRIEND_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_SYC_FULL_FRIEND_LIST.Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_SYC_FULL_FRIEND_LIST Deserialize(global::System.IO.Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
        {
            // The null checks assign through the setters, so restoring a null list also marks it
            // as present.
            if(instance.State == null)
                instance.State = new global::System.Collections.Generic.List<bool>();
            if(instance.infos == null)
                instance.infos = new global::System.Collections.Generic.List<_DBRelation>();
            while (true)
            {
                // ReadByte returns -1 at end of stream, which is the only normal exit here; an
                // empty stream gives an instance with untouched lists.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A protobuf key is (field number << 3) | wire type. 48 = 6<<3|0 is field 6 as a
                // varint, and 74 = 9<<3|2 is field 9 as length-delimited. Only keys that fit in
                // one byte can match these cases, and any other key goes to the default branch.
                switch (keyByte)
                {
                    case 48:
                        // Repeated bools arrive unpacked, one key per element, and each occurrence
                        // appends another entry.
                        instance.State.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 74:
                        // The nested reader consumes its own length prefix and exactly that many
                        // bytes, leaving the stream at the next key.
                        instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // ReadKey starts from the byte already read, takes any further varint
                        // bytes the key needs, and splits out the field number and wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Protobuf never uses field number 0, so a zero here means the reader has
                        // lost its place in the data rather than met an unknown field.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        // Unknown fields are skipped according to their wire type, so input with
                        // extra fields still parses; skipped data is discarded and not kept for
                        // re-serialization.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static GC_SYC_FULL_FRIEND_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
        {
            if(instance.State == null)
                instance.State = new global::System.Collections.Generic.List<bool>();
            if(instance.infos == null)
                instance.infos = new global::System.Collections.Generic.List<_DBRelation>();
            // The prefix is read before Position is sampled, so limit is the absolute offset just
            // past the body; if the prefix 5 is read and Position is then 11, limit is 16. The
            // stream must report Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked only before each key, so a field that runs past the limit is caught
                // after it has been fully read, and reported instead of silently eating into the
                // next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the declared length is a truncated message here,
                // unlike the top-level reader, where end of stream is the normal stop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 48:
                        instance.State.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 74:
                        instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static GC_SYC_FULL_FRIEND_LIST DeserializeLength(global::System.IO.Stream stream, int length, GC_SYC_FULL_FRIEND_LIST instance)
        {
            if(instance.State == null)
                instance.State = new global::System.Collections.Generic.List<bool>();
            if(instance.infos == null)
                instance.infos = new global::System.Collections.Generic.List<_DBRelation>();
            // With length 0 the loop exits at once and the lists are left as they were.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 48:
                        instance.State.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
                        continue;
                    case 74:
                        instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }

        
        /// <summary>
        /// Writes every bool under key 48 as its own varint, then every _DBRelation under key 74. A
        /// null list is skipped and an empty list writes nothing; the has flags are not consulted.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
        {
            if (instance.State != null)
            {
                foreach (bool val in instance.State)
                {
                    // For State = [true, false] this writes the four bytes 48 1 48 0.
                    stream.WriteByte(48);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, val);
                }
            }
            if (instance.infos != null)
            {
                foreach (_DBRelation val in instance.infos)
                {
                    stream.WriteByte(74);
                    // The nested message is first written to a scratch buffer because its byte
                    // count must come before its bytes.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBRelation.Serialize(ms, val);
                        uint msLength = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer returns the backing array, which can be longer than the data
                        // written, so msLength limits the copy.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
        }
        
        /// <summary>
        /// ToArray copies only the bytes written, so the result is exactly the encoded message with
        /// no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYC_FULL_FRIEND_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_SYC_FULL_FRIEND_LIST.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes the whole message first to learn its size, then writes that size as a varint
        /// followed by the bytes; DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FULL_FRIEND_LIST instance)
        {
            byte[] buffer = GC_SYC_FULL_FRIEND_LIST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_State
        {
            get { return m_isHave_State; }
        }
        
        /// <summary>
        /// Assigning any value, null included, sets has_State; Serialize looks only at whether the
        /// list is null.
        /// </summary>
        public global::System.Collections.Generic.List<bool> State
        {
            get { return m_State; }
            set 
            {
                m_State = value;
                m_isHave_State = true;
            }
        }
        
        public bool has_infos
        {
            get { return m_isHave_infos; }
        }
        
        /// <summary>
        /// A list assigned here is used directly, so later changes through the caller's reference
        /// show up in what Serialize writes.
        /// </summary>
        public global::System.Collections.Generic.List<_DBRelation> infos
        {
            get { return m_infos; }
            set 
            {
                m_infos = value;
                m_isHave_infos = true;
            }
        }
    }
    
    #endregion
    

    #region CG_CHAT_PERSONAL Message
    /// <summary>
    /// Chat message with nine optional fields numbered 1 to 9: two strings, two unsigned 64-bit
    /// values, two ints, a byte array and two nested messages. Each value is paired with a has
    /// flag.
    /// </summary>
    [global::System.Serializable]
    public class CG_CHAT_PERSONAL
    {
        public CG_CHAT_PERSONAL() {}
        
        /// <summary>
        /// The has flags are set only by the setters. Serialize uses them for the numeric fields,
        /// and for strings, bytes and nested messages it checks for null instead.
        /// </summary>
        private bool m_isHave_Content;
        private string m_Content;
        
        private bool m_isHave_ReciverGuid;
        private ulong m_ReciverGuid;
        
        private bool m_isHave_linkObjs;
        private _LinkObjs m_linkObjs;
        
        private bool m_isHave_Voice;
        private byte[] m_Voice;
        
        private bool m_isHave_GVoiceId;
        private string m_GVoiceId;
        
        private bool m_isHave_HeadFrame;
        private int m_HeadFrame;
        
        private bool m_isHave_CustomPic;
        private ulong m_CustomPic;
        
        private bool m_isHave_BigEmoj;
        /// <summary>
        /// Every reader sets this to -1 before parsing, so when field 8 is absent from the input
        /// the value is -1 and has_BigEmoj is true.
        /// </summary>
        private int m_BigEmoj;
        
        private bool m_isHave_msdkPlatData;
        private _MsdkPlatData m_msdkPlatData;
        
        public static CG_CHAT_PERSONAL Deserialize(global::System.IO.Stream stream)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            CG_CHAT_PERSONAL.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_CHAT_PERSONAL DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            CG_CHAT_PERSONAL.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_CHAT_PERSONAL DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            CG_CHAT_PERSONAL.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_CHAT_PERSONAL Deserialize(byte[] buffer)
        {
            CG_CHAT_PERSONAL instance = new CG_CHAT_PERSONAL();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_CHAT_PERSONAL.Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_CHAT_PERSONAL Deserialize(byte[] buffer, CG_CHAT_PERSONAL instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_CHAT_PERSONAL.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads until the end of the stream. For scalar fields the last occurrence wins, and
        /// nested messages are merged.
        /// </summary>
        public static CG_CHAT_PERSONAL Deserialize(global::System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            // This goes through the setter, so every decoded instance reports has_BigEmoj, and
            // Serialize will later write field 8 even if the input lacked it. Trace: (ulong)(-1)
            // is 18446744073709551615, a ten-byte varint; on reading, ReadUInt64 then the int cast
            // keeps the low 32 bits and gives back -1.
            instance.BigEmoj = -1;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Keys are 10 field 1 string, 16 field 2 varint, 26 field 3 message, 34 field 4
                // bytes, 42 field 5 string, 48 field 6 varint, 56 field 7 varint, 64 field 8
                // varint and 74 field 9 message, each from (field << 3) | wire type.
                switch (keyByte)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.ReciverGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // A second field 3, or an instance passed in with linkObjs already set, is
                        // merged into the existing object rather than replaced, which follows
                        // protobuf merge rules for embedded messages.
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 34:
                        // ReadBytes reads a varint count and then that many bytes into a new
                        // array.
                        instance.Voice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 42:
                        instance.GVoiceId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        // The int cast keeps only the low 32 bits, so a wire value of 4294967297
                        // becomes 1.
                        instance.HeadFrame = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.CustomPic = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.BigEmoj = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        // Merged the same way as linkObjs when field 9 occurs more than once or
                        // the object already exists.
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        // Any key of other fields, including multi-byte keys, is decoded here and
                        // its value skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static CG_CHAT_PERSONAL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            // Same reset as in the stream reader, so an absent field 8 again reads as -1 with the
            // has flag set.
            instance.BigEmoj = -1;
            // The varint prefix gives the body length, and the limit becomes absolute once
            // Position is added; the stream must support Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reading past the limit is detected only here, after a field straddling the
                // boundary has been consumed.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of stream inside the declared body is reported as truncated input.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.ReciverGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 34:
                        instance.Voice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 42:
                        instance.GVoiceId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.HeadFrame = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.CustomPic = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.BigEmoj = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }
        
        public static CG_CHAT_PERSONAL DeserializeLength(global::System.IO.Stream stream, int length, CG_CHAT_PERSONAL instance)
        {
            instance.BigEmoj = -1;
            // The caller supplies the length; with 0 the instance ends with only BigEmoj set to
            // -1.
            long limit = stream.Position + length;
            while (true)
            {
                // Same boundary check as the length-prefixed reader: stopping exactly on the limit
                // ends the message, and going past it throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.ReciverGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 34:
                        instance.Voice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 42:
                        instance.GVoiceId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.HeadFrame = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.CustomPic = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.BigEmoj = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            
            return instance;
        }

        
        /// <summary>
        /// Writes the present fields in ascending field number. Strings, bytes and nested messages
        /// are written whenever non-null, even if empty. Numeric fields are written when their has
        /// flag is set, so a 0 assigned through the setter is still sent.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            if (instance.Content != null)
            {
                stream.WriteByte(10);
                // The string is UTF-8 encoded and WriteBytes prefixes the byte count, so "hi" goes
                // out as 10 2 104 105.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            if (instance.has_ReciverGuid)
            {
                stream.WriteByte(16);
                // Written as a plain varint, so small values take few bytes; 300 takes two.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ReciverGuid);
            }
            if(instance.linkObjs != null)
            {
                stream.WriteByte(26);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _LinkObjs.Serialize(ms, instance.linkObjs);
                    uint msLength = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    // Only the msLength bytes written by the nested serializer are copied, not the
                    // whole backing array.
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
            if (instance.Voice != null)
            {
                stream.WriteByte(34);
                // An empty array still writes key 34 followed by length 0.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.Voice);
            }
            if (instance.GVoiceId != null)
            {
                stream.WriteByte(42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.GVoiceId));
            }
            if (instance.has_HeadFrame)
            {
                stream.WriteByte(48);
                // A negative HeadFrame is sign-extended to 64 bits, so -1 takes ten bytes; the
                // reader's int cast turns it back into -1.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HeadFrame);
            }
            if (instance.has_CustomPic)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CustomPic);
            }
            if (instance.has_BigEmoj)
            {
                stream.WriteByte(64);
                // Instances that have been deserialized always reach this branch, because the
                // readers set BigEmoj; the default -1 is then sent as a ten-byte varint.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.BigEmoj);
            }
            if(instance.msdkPlatData != null)
            {
                stream.WriteByte(74);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    // Nested data is encoded into a scratch stream first so its length can be
                    // written before it.
                    _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                    uint msLength = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
        }
        
        /// <summary>
        /// The encoding has no length prefix; pair it with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(CG_CHAT_PERSONAL instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_CHAT_PERSONAL.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Output matches what DeserializeLengthDelimited expects: a varint byte count, then the
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CHAT_PERSONAL instance)
        {
            byte[] buffer = CG_CHAT_PERSONAL.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_Content
        {
            get { return m_isHave_Content; }
        }
        
        /// <summary>
        /// Assigning null still sets has_Content, but Serialize skips the field because it checks
        /// for null.
        /// </summary>
        public string Content
        {
            get { return m_Content; }
            set 
            {
                m_Content = value;
                m_isHave_Content = true;
            }
        }
        
        public bool has_ReciverGuid
        {
            get { return m_isHave_ReciverGuid; }
        }
        
        /// <summary>
        /// Because Serialize checks the has flag, an explicitly set 0 is written as the two bytes
        /// 16 0.
        /// </summary>
        public ulong ReciverGuid
        {
            get { return m_ReciverGuid; }
            set 
            {
                m_ReciverGuid = value;
                m_isHave_ReciverGuid = true;
            }
        }
        
        public bool has_linkObjs
        {
            get { return m_isHave_linkObjs; }
        }
        
        /// <summary>
        /// The nested object is held by reference, and readers merge later occurrences into it.
        /// </summary>
        public _LinkObjs linkObjs
        {
            get { return m_linkObjs; }
            set 
            {
                m_linkObjs = value;
                m_isHave_linkObjs = true;
            }
        }
        
        public bool has_Voice
        {
            get { return m_isHave_Voice; }
        }
        
        /// <summary>
        /// The array is stored as given, so later changes to it through the caller's reference show
        /// up in what Serialize writes.
        /// </summary>
        public byte[] Voice
        {
            get { return m_Voice; }
            set 
            {
                m_Voice = value;
                m_isHave_Voice = true;
            }
        }
        
        public bool has_GVoiceId
        {
            get { return m_isHave_GVoiceId; }
        }
        
        public string GVoiceId
        {
            get { return m_GVoiceId; }
            set 
            {
                m_GVoiceId = value;
                m_isHave_GVoiceId = true;
            }
        }
        
        public bool has_HeadFrame
        {
            get { return m_isHave_HeadFrame; }
        }
        
        public int HeadFrame
        {
            get { return m_HeadFrame; }
            set 
            {
                m_HeadFrame = value;
                m_isHave_HeadFrame = true;
            }
        }
        
        public bool has_CustomPic
        {
            get { return m_isHave_CustomPic; }
        }
        
        public ulong CustomPic
        {
            get { return m_CustomPic; }
            set 
            {
                m_CustomPic = value;
                m_isHave_CustomPic = true;
            }
        }
        
        public bool has_BigEmoj
        {
            get { return m_isHave_BigEmoj; }
        }
        
        /// <summary>
        /// The readers always assign this, so its has flag is true after any Deserialize call
        /// whatever the input held.
        /// </summary>
        public int BigEmoj
        {
            get { return m_BigEmoj; }
            set 
            {
                m_BigEmoj = value;
                m_isHave_BigEmoj = true;
            }
        }
        
        public bool has_msdkPlatData
        {
            get { return m_isHave_msdkPlatData; }
        }
        
        /// <summary>
        /// Like linkObjs, Serialize writes this whenever it is non-null, and readers merge repeated
        /// occurrences into the existing object.
        /// </summary>
        public _MsdkPlatData msdkPlatData
        {
            get { return m_msdkPlatData; }
            set 
            {
                m_msdkPlatData = value;
                m_isHave_msdkPlatData = true;
            }
        }
    }
    
    #endregion
    
}
