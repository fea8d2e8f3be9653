/*
 * Reads and writes one role record in the protocol buffers wire format. Each value is kept in a
 * private field paired with a presence flag, which the public setter raises. The static
 * Deserialize overloads run one key-dispatch loop, which stops at end of stream, after a varint
 * length prefix, or after a length the caller gives. Nested messages (skill entries, attributes,
 * visual data) are handed to their own length-delimited readers. Serialize mirrors the loop by
 * writing each present field after its key byte, in ascending field order, and
 * DeserializeLengthDelimited reads back what SerializeLengthDelimited writes.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket
{

    /// <summary>
    /// Each m_isHave_ flag below starts false and becomes true on the first assignment through the
    /// matching property, even when the value assigned is zero, false or null; nothing in this
    /// class clears a flag again.
    /// </summary>
    [global::System.Serializable]
    public class RoleInfo 
    {
        private bool m_isHave_roleBaseID = false;
        private int m_roleBaseID = default(int);
        private bool m_isHave_skillInfos = false;
        /// <summary>
        /// The list starts empty rather than null, so repeated field 2 can be appended to without a
        /// check; this initial list does not raise m_isHave_skillInfos.
        /// </summary>
        private global::System.Collections.Generic.List<SkillInfo> m_skillInfos = new global::System.Collections.Generic.List<SkillInfo>();
        private bool m_isHave_attrs = false;
        private Attrs m_attrs;
        private bool m_isHave_isHeroCard = false;
        private bool m_isHeroCard = default(bool);
        private bool m_isHave_cardId = false;
        private int m_cardId = default(int);
        private bool m_isHave_monsterId = false;
        private int m_monsterId = default(int);
        private bool m_isHave_visualInfo = false;
        private RoleVisualInfo m_visualInfo;
        private bool m_isHave_heroId = false;
        private int m_heroId = default(int);
        public RoleInfo(){}
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this one message and
        /// nothing after it.
        /// </summary>
        public static RoleInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new RoleInfo();
            RoleInfo.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, which is the shape
        /// SerializeLengthDelimited writes and the shape used when this message is nested in
        /// another.
        /// </summary>
        public static RoleInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new RoleInfo();
            RoleInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For callers that already know the body size; no prefix is read from the stream.
        /// </summary>
        public static RoleInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new RoleInfo();
            RoleInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is treated as one message body, and the MemoryStream wrapping it is
        /// disposed after reading.
        /// </summary>
        public static RoleInfo Deserialize(byte[] buffer)
        {
            var instance = new RoleInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                RoleInfo.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges the buffer into an existing instance: scalar fields present in the buffer
        /// overwrite, skill entries are appended to the current list, and nested messages merge
        /// into any existing object.
        /// </summary>
        public static RoleInfo Deserialize(byte[] buffer, RoleInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                RoleInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The loop ends only when ReadByte returns -1 at a point where a new key would start.
        /// </summary>
        public static RoleInfo Deserialize(global::System.IO.Stream stream, RoleInfo instance)
        {
            // Replaces a list that a caller set to null; because this goes through the setter,
            // has_skillInfos becomes true.
            if(instance.skillInfos == null)
            instance.skillInfos = new global::System.Collections.Generic.List<SkillInfo>();
            
            // These defaults go through the setters, so after any read has_cardId, has_monsterId
            // and has_heroId are true even when the stream lacked the field, and Serialize then
            // writes them; cast to ulong, -1 becomes 18446744073709551615, a ten-byte varint.
            // Since the reset runs on every call, merging into an existing instance also replaces
            // earlier values of these three with -1 unless the stream supplies them again.
            instance.cardId = -1;
            instance.monsterId = -1;
            instance.heroId = -1;
            while(true)
            {
                // A key byte is the field number times eight plus the wire type, so 8 is field 1
                // as a varint (type 0) and 18 is field 2 as a length-delimited block (type 2);
                // every field handled here has a one-byte key.
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                
                switch(keyByte)
                {
                    case 8:
                    {
                        // The 64-bit varint is narrowed to int without a range check, so
                        // 4294967295 becomes -1; a negative value written by Serialize comes back
                        // unchanged, because its sign-extended form truncates to the same int.
                        instance.roleBaseID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        // Field 2 repeats: each occurrence adds one SkillInfo, in stream order.
                        instance.skillInfos.Add(ProtobufPacket.SkillInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 26:
                    {
                        // A second occurrence of field 3 merges into the object built by the first
                        // rather than replacing it.
                        if(instance.attrs == null)
                            instance.attrs = Attrs.DeserializeLengthDelimited(stream);
                        else
                            Attrs.DeserializeLengthDelimited(stream, instance.attrs);
                        continue;
                    }
                    case 32:
                    {
                        instance.isHeroCard = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    // Key 48 is field 6; field 5 has no case, so key 40 is skipped through the
                    // default branch like any unknown field.
                    case 48:
                    {
                        instance.cardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.monsterId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // Key 66 is field 8 with wire type 2, read with the same merge rule as attrs.
                    case 66:
                    {
                        if(instance.visualInfo == null)
                            instance.visualInfo = RoleVisualInfo.DeserializeLengthDelimited(stream);
                        else
                            RoleVisualInfo.DeserializeLengthDelimited(stream, instance.visualInfo);
                        continue;
                    }
                    case 72:
                    {
                        instance.heroId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }

                    default:
                    {
                        // ReadKey is given the byte already consumed so that it can finish reading
                        // the key, including keys longer than one byte.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 never occurs in valid data, so reaching it means the
                        // reader has lost its place; throwing stops it from misreading every later
                        // byte.
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            // Unknown fields are skipped by wire type and not stored, so they are
                            // lost if the instance is serialized again.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        /// <summary>
        /// The same dispatch as the unbounded reader, but it stops at the end of a length prefix,
        /// so the caller's stream can continue past this message; the stream must support Position.
        /// </summary>
        public static RoleInfo DeserializeLengthDelimited(global::System.IO.Stream stream, RoleInfo instance)
        {
            if(instance.skillInfos == null)
            instance.skillInfos = new global::System.Collections.Generic.List<SkillInfo>();
            
            instance.cardId = -1;
            instance.monsterId = -1;
            instance.heroId = -1;
            // If the prefix is 5 and reading it leaves the stream at position 11, limit becomes 16
            // and the loop reads bytes 11 to 15.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded body, running out of data before the limit is an error rather
                // than a normal end.
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 8:
                    {
                        instance.roleBaseID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.skillInfos.Add(ProtobufPacket.SkillInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 26:
                    {
                        if(instance.attrs == null)
                            instance.attrs = Attrs.DeserializeLengthDelimited(stream);
                        else
                            Attrs.DeserializeLengthDelimited(stream, instance.attrs);
                        continue;
                    }
                    case 32:
                    {
                        instance.isHeroCard = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.cardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.monsterId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 66:
                    {
                        if(instance.visualInfo == null)
                            instance.visualInfo = RoleVisualInfo.DeserializeLengthDelimited(stream);
                        else
                            RoleVisualInfo.DeserializeLengthDelimited(stream, instance.visualInfo);
                        continue;
                    }
                    case 72:
                    {
                        instance.heroId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }

                    default:
                    {
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            // The last field read can carry the position past the limit, for example a nested
            // length larger than the bytes left; the loop then ends, and this check rejects it.
            if(stream.Position != limit)
               throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// The same as the length-delimited reader, except that the caller supplies the byte count.
        /// A length of 0 returns at once with only the -1 defaults set, and a negative length puts
        /// the limit behind the position, so the final check throws.
        /// </summary>
        public static RoleInfo DeserializeLength(global::System.IO.Stream stream, int length, RoleInfo instance)    
        {
            if(instance.skillInfos == null)
            instance.skillInfos = new global::System.Collections.Generic.List<SkillInfo>();
            
            instance.cardId = -1;
            instance.monsterId = -1;
            instance.heroId = -1;
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch(keyByte)
                {
                    case 8:
                    {
                        instance.roleBaseID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.skillInfos.Add(ProtobufPacket.SkillInfo.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 26:
                    {
                        if(instance.attrs == null)
                            instance.attrs = Attrs.DeserializeLengthDelimited(stream);
                        else
                            Attrs.DeserializeLengthDelimited(stream, instance.attrs);
                        continue;
                    }
                    case 32:
                    {
                        instance.isHeroCard = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 48:
                    {
                        instance.cardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 56:
                    {
                        instance.monsterId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 66:
                    {
                        if(instance.visualInfo == null)
                            instance.visualInfo = RoleVisualInfo.DeserializeLengthDelimited(stream);
                        else
                            RoleVisualInfo.DeserializeLengthDelimited(stream, instance.visualInfo);
                        continue;
                    }
                    case 72:
                    {
                        instance.heroId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }

                    default:
                    {
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            if(stream.Position != limit)
               throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Scalars are written only when their has_ flag is set. The skill list and the nested
        /// messages are tested for null instead, so an attrs set to null writes nothing and an
        /// empty skill list writes no field 2.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, RoleInfo instance)
        {
            if(instance.has_roleBaseID)
            {
                stream.WriteByte(8);
                // The ulong cast sign-extends, so a negative roleBaseID takes ten bytes on the
                // wire.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.roleBaseID));
            }
            if(instance.skillInfos != null)
            {
                foreach(var element in instance.skillInfos)
                {
                    stream.WriteByte(18);
                    // Each skill is first written to a scratch stream, because its byte count must
                    // be written before its body.
                    using(var ms = new global::System.IO.MemoryStream())
                    {
                        ProtobufPacket.SkillInfo.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the scratch stream's whole backing array, which can be
                        // longer than the data, so only the first length bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if(instance.attrs != null)
            {
                stream.WriteByte(26);
                using(var ms = new global::System.IO.MemoryStream())
                {
                    Attrs.Serialize(ms, instance.attrs);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // isHeroCard is written whenever it has been assigned, so an assigned false is still
            // sent.
            if(instance.has_isHeroCard)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isHeroCard);
            }
            if(instance.has_cardId)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.cardId));
            }
            if(instance.has_monsterId)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.monsterId));
            }
            if(instance.visualInfo != null)
            {
                stream.WriteByte(66);
                using(var ms = new global::System.IO.MemoryStream())
                {
                    RoleVisualInfo.Serialize(ms, instance.visualInfo);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if(instance.has_heroId)
            {
                stream.WriteByte(72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.heroId));
            }
        }
        public static byte[] SerializeToBytes(RoleInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                RoleInfo.Serialize(ms, instance);
                // ToArray copies only the bytes written, unlike GetBuffer above.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Buffers the whole message to learn its size, then writes the varint size followed by the
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, RoleInfo instance)
        {
            byte[] buffer = RoleInfo.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// The has_ properties report whether the setter was ever called, not whether the value
        /// differs from its default.
        /// </summary>
        public bool has_roleBaseID
        {
            get {
                return m_isHave_roleBaseID;
            }
        }

        public int roleBaseID
        {
            set {
                m_roleBaseID = value;
                m_isHave_roleBaseID = true;
            }
            get {
                return m_roleBaseID;
            }
        }
        public bool has_skillInfos
        {
            get {
                return m_isHave_skillInfos;
            }
        }

        /// <summary>
        /// Assigning a list, even null, marks the field present; Serialize checks the list itself,
        /// not this flag.
        /// </summary>
        public global::System.Collections.Generic.List<SkillInfo> skillInfos
        {
            set {
                m_skillInfos = value;
                m_isHave_skillInfos = true;
            }
            get {
                return m_skillInfos;
            }
        }
        public bool has_attrs
        {
            get {
                return m_isHave_attrs;
            }
        }

        public Attrs attrs
        {
            set {
                m_attrs = value;
                m_isHave_attrs = true;
            }
            get {
                return m_attrs;
            }
        }
        public bool has_isHeroCard
        {
            get {
                return m_isHave_isHeroCard;
            }
        }

        public bool isHeroCard
        {
            set {
                m_isHeroCard = value;
                m_isHave_isHeroCard = true;
            }
            get {
                return m_isHeroCard;
            }
        }
        public bool has_cardId
        {
            get {
                return m_isHave_cardId;
            }
        }

        public int cardId
        {
            set {
                m_cardId = value;
                m_isHave_cardId = true;
            }
            get {
                return m_cardId;
            }
        }
        public bool has_monsterId
        {
            get {
                return m_isHave_monsterId;
            }
        }

        public int monsterId
        {
            set {
                m_monsterId = value;
                m_isHave_monsterId = true;
            }
            get {
                return m_monsterId;
            }
        }
        public bool has_visualInfo
        {
            get {
                return m_isHave_visualInfo;
            }
        }

        /// <summary>
        /// has_visualInfo is raised by any read that meets field 8, but Serialize decides by a null
        /// check alone.
        /// </summary>
        public RoleVisualInfo visualInfo
        {
            set {
                m_visualInfo = value;
                m_isHave_visualInfo = true;
            }
            get {
                return m_visualInfo;
            }
        }
        public bool has_heroId
        {
            get {
                return m_isHave_heroId;
            }
        }

        public int heroId
        {
            set {
                m_heroId = value;
                m_isHave_heroId = true;
            }
            get {
                return m_heroId;
            }
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021
