/*
 * Reads and writes three message types in the Protocol Buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, strings, keys and skipping. _YardNote carries one note's
 * scalar, string and repeated fields plus a nested _LinkObjs message. _YardMessageBoard holds a
 * repeated list of notes and a read time, and CG_YARD_NOTE_ADD wraps a single note. Each class has
 * three readers that differ only in where a message ends: at end of stream, after a varint length
 * prefix, or after a byte count the caller gives. Nested messages are always written with a length
 * prefix and read back through the inner type's length-delimited reader, and every property setter
 * also raises a presence flag that the has_ getters report.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Holds one note as twelve protobuf fields. Each field has a backing value plus a presence
    /// flag that only the matching property setter raises; nothing in the class ever clears a flag.
    /// </summary>
    [System.Serializable]
    public class _YardNote
    {
        /// <summary>
        /// Serialize reads these flags only for the scalar fields; the string, list and nested
        /// fields are written whenever they are non-null, whatever their flag says.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_playerGuid;
        private ulong m_playerGuid;
        private bool m_isHave_playerIcon;
        private ulong m_playerIcon;
        private bool m_isHave_likePlayer;
        /// <summary>
        /// Starts non-null, so the null checks in the readers only act after a caller has assigned
        /// null. The initializer does not raise m_isHave_likePlayer.
        /// </summary>
        private System.Collections.Generic.List<ulong> m_likePlayer = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_playerName;
        private string m_playerName;
        private bool m_isHave_time;
        private long m_time;
        private bool m_isHave_content;
        private string m_content;
        private bool m_isHave_playerLv;
        private int m_playerLv;
        private bool m_isHave_headframe;
        private int m_headframe;
        private bool m_isHave_linkObjs;
        private _LinkObjs m_linkObjs;
        private bool m_isHave_guild;
        private ulong m_guild;
        private bool m_isHave_guildName;
        private string m_guildName;


        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly one note and nothing after
        /// it; use DeserializeLengthDelimited when several messages follow each other in one
        /// stream.
        /// </summary>
        public static _YardNote Deserialize(System.IO.Stream stream)
        {
            _YardNote instance = new _YardNote();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the note's fields, which is the framing Serialize of
        /// _YardMessageBoard and CG_YARD_NOTE_ADD writes for their nested notes.
        /// </summary>
        public static _YardNote DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _YardNote instance = new _YardNote();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// length counts only the note's field bytes, with no prefix, measured from the stream's
        /// current Position.
        /// </summary>
        public static _YardNote DeserializeLength(System.IO.Stream stream, int length)
        {
            _YardNote instance = new _YardNote();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream, so every byte of buffer is read as part of one
        /// note.
        /// </summary>
        public static _YardNote Deserialize(byte[] buffer)
        {
            _YardNote instance = new _YardNote();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance: scalars and strings are overwritten, but likePlayer
        /// entries are appended to whatever the list already holds.
        /// </summary>
        public static _YardNote Deserialize(byte[] buffer, _YardNote instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The defaults below are assigned through the setters, so after any read has_playerLv,
        /// has_headframe and has_guild are true even when the stream lacked fields 8, 9 and 11, and
        /// a later Serialize writes those fields out.
        /// </summary>
        public static _YardNote Deserialize(System.IO.Stream stream, _YardNote instance)
        {
            // Only a null list is replaced; an existing list keeps its elements, which matters
            // when the same instance is read more than once.
            if (instance.likePlayer == null)
                instance.likePlayer = new System.Collections.Generic.List<ulong>();
            instance.playerLv = (int)1;
            instance.headframe = (int)0;
            // Sets every bit of the ulong; guild keeps this value when field 11 is absent, and
            // written back it takes a ten-byte varint.
            instance.guild = 0xFFFFFFFFFFFFFFFFuL;
            // Each pass reads one key byte; the loop ends only when ReadByte returns -1 between
            // fields, which is the only way this reader stops.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Each case label is a whole one-byte key, the field number shifted left three
                // bits ORed with the wire type: 8 is field 1 as varint (1<<3 | 0), 42 is field 5
                // as length-delimited (40 | 2), and 98 is field 12 (96 | 2).
                switch (num)
                {
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.playerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            // Field 4 is read unpacked, one key per element, so each occurrence
                            // appends one value. A packed encoding of the same field would arrive
                            // under key 34 (4<<3 | 2) and fall to the default branch, which skips
                            // it.
                            instance.likePlayer.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 42:
                        {
                            instance.playerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 48:
                        {
                            // The varint is read as ulong and cast, so a negative time
                            // round-trips: Serialize writes -1 as 0xFFFFFFFFFFFFFFFF and this cast
                            // turns it back into -1.
                            instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 58:
                        {
                            instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 64:
                        {
                            // The cast keeps the low 32 bits, so a negative playerLv survives a
                            // round trip: -1 is written as the sign-extended ulong
                            // 0xFFFFFFFFFFFFFFFF and truncation here gives -1 again.
                            instance.playerLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 82:
                        {
                            // A second field-10 entry is merged into the existing _LinkObjs rather
                            // than replacing it, matching the protobuf convention for a singular
                            // embedded message seen twice.
                            if (instance.linkObjs == null)
                                instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                            else
                                _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                            continue;
                        }
                    case 88:
                        {
                            instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 98:
                        {
                            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }

                    // Handles every key byte not matched above. ReadKey combines the byte already
                    // consumed with any following varint bytes, so keys for field numbers above
                    // 15, or a known field arriving with an unexpected wire type, are decoded
                    // here. Such fields are skipped and not kept, so they are absent from any
                    // later Serialize.
                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            // Field number 0 is never valid in protobuf, so the read stops with an
                            // exception instead of trying to skip an unknown value.
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // SkipKey uses the wire type inside key to consume the value, leaving
                            // the stream at the next key for the following pass.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        /// <summary>
        /// Applies the same defaults as Deserialize, then bounds the read by a varint length
        /// prefix. The end is computed from stream.Position, so the stream must support Position.
        /// </summary>
        public static _YardNote DeserializeLengthDelimited(System.IO.Stream stream, _YardNote instance)
        {
            if (instance.likePlayer == null)
                instance.likePlayer = new System.Collections.Generic.List<ulong>();
            instance.playerLv = (int)1;
            instance.headframe = (int)0;
            instance.guild = 0xFFFFFFFFFFFFFFFFuL;
            // Example: a prefix of 20 that ends at Position 100 gives pos = 120, and the loop must
            // finish with Position exactly 120.
            long pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {

                // Landing exactly on the limit ends the note; passing it means a value ran across
                // the declared end, and the method throws rather than treat bytes of the next
                // message as its own.
                if (stream.Position >= pos)
                {
                    if (stream.Position == pos)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Inside a declared length, running out of stream means the data is cut short,
                // unlike the unbounded Deserialize where -1 is the normal stop.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                // This switch repeats the one in Deserialize and DeserializeLength; a new field
                // has to be added to all three readers and to Serialize, with the same key byte in
                // each.
                switch (num)
                {
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.playerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.likePlayer.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 42:
                        {
                            instance.playerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 58:
                        {
                            instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.playerLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 82:
                        {
                            if (instance.linkObjs == null)
                                instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                            else
                                _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                            continue;
                        }
                    case 88:
                        {
                            instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 98:
                        {
                            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }

            }
            return instance;
        }

        /// <summary>
        /// Unlike DeserializeLengthDelimited, the byte count comes from the caller and no prefix is
        /// read, so length must cover exactly the note's field bytes.
        /// </summary>
        public static _YardNote DeserializeLength(System.IO.Stream stream, int length, _YardNote instance)
        {
            if (instance.likePlayer == null)
                instance.likePlayer = new System.Collections.Generic.List<ulong>();
            instance.playerLv = (int)1;
            instance.headframe = (int)0;
            instance.guild = 0xFFFFFFFFFFFFFFFFuL;
            // Example: length 0 gives limit equal to Position, so the loop exits on its first
            // check and the note holds only the three defaults.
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
                // The stream ending before limit is reached throws, so a length larger than the
                // remaining data cannot pass unnoticed.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.playerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.playerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.likePlayer.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 42:
                        {
                            instance.playerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 58:
                        {
                            instance.content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.playerLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 82:
                        {
                            if (instance.linkObjs == null)
                                instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                            else
                                _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                            continue;
                        }
                    case 88:
                        {
                            instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 98:
                        {
                            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }

            }
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order. Scalars are written only when their
        /// presence flag is set; likePlayer, playerName, content, linkObjs and guildName are
        /// written whenever non-null, whatever their has_ flags say. instance must not be null.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _YardNote instance)
        {
            if (instance.has_guid)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
            }
            if (instance.has_playerGuid)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerGuid);
            }
            if (instance.has_playerIcon)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerIcon);
            }
            // Each element gets its own key byte 32, the unpacked form the readers expect; an
            // empty list writes nothing and reads back the same as an absent field.
            if (instance.likePlayer != null)
            {
                foreach (var element in instance.likePlayer)
                {
                    stream.WriteByte((byte)32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
                }
            }
            if (instance.playerName != null)
            {
                stream.WriteByte((byte)42);
                // WriteBytes writes the UTF-8 byte count as a varint and then the bytes, so the
                // prefix counts bytes, not characters; a character outside ASCII takes more than
                // one byte.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playerName));
            }
            if (instance.has_time)
            {
                stream.WriteByte((byte)48);
                // A negative time is cast to ulong and so always takes ten varint bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
            }
            if (instance.content != null)
            {
                stream.WriteByte((byte)58);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.content));
            }
            if (instance.has_playerLv)
            {
                stream.WriteByte((byte)64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerLv);
            }
            if (instance.has_headframe)
            {
                stream.WriteByte((byte)72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
            }
            if (instance.linkObjs != null)
            {
                stream.WriteByte((byte)82);
                // The nested message is written first into a scratch stream because its length has
                // to precede its bytes in the output.
                using (var ms = new System.IO.MemoryStream())
                {
                    _LinkObjs.Serialize(ms, instance.linkObjs);
                    uint msLength_linkObjs = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength_linkObjs);
                    // GetBuffer returns the MemoryStream's internal array, which can be longer
                    // than the written data, so only msLength_linkObjs bytes are copied; unlike
                    // ToArray it makes no extra copy.
                    stream.Write(ms.GetBuffer(), 0, (int)msLength_linkObjs);
                }
            }
            if (instance.has_guild)
            {
                stream.WriteByte((byte)88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
            }
            if (instance.guildName != null)
            {
                stream.WriteByte((byte)98);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.guildName));
            }
        }

        /// <summary>
        /// ToArray returns a new array sized exactly to the written bytes, which
        /// SerializeLengthDelimited relies on for its prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_YardNote instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes once into a temporary array to learn the length, then writes the varint byte
        /// count followed by the bytes, the framing DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _YardNote instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        /// <summary>
        /// Reports only whether the guid setter has run, not whether the value is nonzero; reading
        /// a message without field 1 leaves it false.
        /// </summary>
        public bool has_guid
        {
            get
            {
                return m_isHave_guid;
            }
        }
        public ulong guid
        {
            get
            {
                return m_guid;
            }
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }

        public bool has_playerGuid
        {
            get
            {
                return m_isHave_playerGuid;
            }
        }
        public ulong playerGuid
        {
            get
            {
                return m_playerGuid;
            }
            set
            {
                m_playerGuid = value;
                m_isHave_playerGuid = true;
            }
        }

        public bool has_playerIcon
        {
            get
            {
                return m_isHave_playerIcon;
            }
        }
        public ulong playerIcon
        {
            get
            {
                return m_playerIcon;
            }
            set
            {
                m_playerIcon = value;
                m_isHave_playerIcon = true;
            }
        }

        /// <summary>
        /// Stays false after a read of a new instance, because the readers add to the existing list
        /// without calling the setter; it does not reflect whether the list has elements.
        /// </summary>
        public bool has_likePlayer
        {
            get
            {
                return m_isHave_likePlayer;
            }
        }
        /// <summary>
        /// Assigning null is allowed: Serialize then skips field 4, and the next read into this
        /// instance replaces it with a new empty list, raising the flag.
        /// </summary>
        public global::System.Collections.Generic.List<ulong> likePlayer
        {
            get
            {
                return this.m_likePlayer;
            }
            set
            {
                m_likePlayer = value;
                m_isHave_likePlayer = true;
            }
        }

        public bool has_playerName
        {
            get
            {
                return m_isHave_playerName;
            }
        }
        public string playerName
        {
            get
            {
                return m_playerName;
            }
            set
            {
                m_playerName = value;
                m_isHave_playerName = true;
            }
        }

        public bool has_time
        {
            get
            {
                return m_isHave_time;
            }
        }
        public long time
        {
            get
            {
                return m_time;
            }
            set
            {
                m_time = value;
                m_isHave_time = true;
            }
        }

        public bool has_content
        {
            get
            {
                return m_isHave_content;
            }
        }
        public string content
        {
            get
            {
                return m_content;
            }
            set
            {
                m_content = value;
                m_isHave_content = true;
            }
        }

        /// <summary>
        /// True after any read, since every reader assigns the default 1 through the setter before
        /// looking at the stream.
        /// </summary>
        public bool has_playerLv
        {
            get
            {
                return m_isHave_playerLv;
            }
        }
        /// <summary>
        /// A new instance starts at 0, but a deserialized note without field 8 holds 1.
        /// </summary>
        public int playerLv
        {
            get
            {
                return m_playerLv;
            }
            set
            {
                m_playerLv = value;
                m_isHave_playerLv = true;
            }
        }

        public bool has_headframe
        {
            get
            {
                return m_isHave_headframe;
            }
        }
        public int headframe
        {
            get
            {
                return m_headframe;
            }
            set
            {
                m_headframe = value;
                m_isHave_headframe = true;
            }
        }

        public bool has_linkObjs
        {
            get
            {
                return m_isHave_linkObjs;
            }
        }
        /// <summary>
        /// Serialize ignores has_linkObjs and writes field 10 whenever this is non-null; assigning
        /// null raises the flag yet suppresses the field.
        /// </summary>
        public _LinkObjs linkObjs
        {
            get
            {
                return m_linkObjs;
            }
            set
            {
                m_linkObjs = value;
                m_isHave_linkObjs = true;
            }
        }

        public bool has_guild
        {
            get
            {
                return m_isHave_guild;
            }
        }
        /// <summary>
        /// A new instance holds 0, but every reader starts it at all bits set, so a deserialized
        /// note without field 11 differs from a freshly constructed one.
        /// </summary>
        public ulong guild
        {
            get
            {
                return m_guild;
            }
            set
            {
                m_guild = value;
                m_isHave_guild = true;
            }
        }

        public bool has_guildName
        {
            get
            {
                return m_isHave_guildName;
            }
        }
        public string guildName
        {
            get
            {
                return m_guildName;
            }
            set
            {
                m_guildName = value;
                m_isHave_guildName = true;
            }
        }
    }


    /// <summary>
    /// Holds a board of notes plus a read time. The notes are nested messages under field 1, each
    /// framed with its own length prefix.
    /// </summary>
    [System.Serializable]
    public class _YardMessageBoard
    {
        private bool m_isHave_noteData;
        /// <summary>
        /// Starts as an empty list without raising m_isHave_noteData; the readers append to it
        /// without the setter, so has_noteData says nothing about its contents.
        /// </summary>
        private System.Collections.Generic.List<_YardNote> m_noteData = new System.Collections.Generic.List<_YardNote>();
        private bool m_isHave_lastReadTime;
        private long m_lastReadTime;
        public static _YardMessageBoard Deserialize(System.IO.Stream stream)
        {
            _YardMessageBoard instance = new _YardMessageBoard();
            Deserialize(stream, instance);
            return instance;
        }

        public static _YardMessageBoard DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _YardMessageBoard instance = new _YardMessageBoard();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _YardMessageBoard DeserializeLength(System.IO.Stream stream, int length)
        {
            _YardMessageBoard instance = new _YardMessageBoard();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _YardMessageBoard Deserialize(byte[] buffer)
        {
            _YardMessageBoard instance = new _YardMessageBoard();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _YardMessageBoard Deserialize(byte[] buffer, _YardMessageBoard instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// No default is set for lastReadTime, so has_lastReadTime stays false after a read unless
        /// field 2 was present.
        /// </summary>
        public static _YardMessageBoard Deserialize(System.IO.Stream stream, _YardMessageBoard instance)
        {
            if (instance.noteData == null)
                instance.noteData = new System.Collections.Generic.List<_YardNote>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key 10 is field 1 with wire type 2 (1<<3 | 2). Each occurrence becomes a new
                    // _YardNote appended in stream order, carrying the note reader's own defaults
                    // for playerLv, headframe and guild.
                    case 10:
                        {
                            // The note reader consumes the note's length prefix and stops at its
                            // declared end, so this loop resumes at the board's next key.
                            instance.noteData.Add(_YardNote.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 16:
                        {
                            // Same ulong-to-long cast as the note's time, so negative values
                            // written by Serialize come back unchanged.
                            instance.lastReadTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        /// <summary>
        /// Two limits can be active at once: this board's pos and, while a note is read, the note's
        /// own end. A note whose end lies beyond pos is read fully, and the board's check then
        /// throws on its next pass.
        /// </summary>
        public static _YardMessageBoard DeserializeLengthDelimited(System.IO.Stream stream, _YardMessageBoard instance)
        {
            if (instance.noteData == null)
                instance.noteData = new System.Collections.Generic.List<_YardNote>();
            // Example: a board prefix of 50 ending at Position 0 gives pos = 50; notes and field 2
            // must together fill exactly those 50 bytes.
            long pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {

                if (stream.Position >= pos)
                {
                    if (stream.Position == pos)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 10:
                        {
                            instance.noteData.Add(_YardNote.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 16:
                        {
                            instance.lastReadTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }

            }
            return instance;
        }

        /// <summary>
        /// Same loop as the length-delimited reader, but length comes from the caller and no board
        /// prefix is read.
        /// </summary>
        public static _YardMessageBoard DeserializeLength(System.IO.Stream stream, int length, _YardMessageBoard instance)
        {
            if (instance.noteData == null)
                instance.noteData = new System.Collections.Generic.List<_YardNote>();
            // Example: Position 4 with length 30 gives limit 34; a note whose own prefix claims
            // bytes past 34 makes the next check throw.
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
                    case 10:
                        {
                            instance.noteData.Add(_YardNote.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    case 16:
                        {
                            instance.lastReadTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }

            }
            return instance;
        }

        /// <summary>
        /// Each note is written as key 10, its varint length and its bytes. A null or empty list
        /// writes no field 1 at all, so has_noteData plays no part here.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _YardMessageBoard instance)
        {
            if (instance.noteData != null)
            {
                foreach (var element in instance.noteData)
                {
                    stream.WriteByte((byte)10);
                    // A fresh scratch stream per note keeps each length prefix equal to that
                    // note's own size.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _YardNote.Serialize(ms, element);
                        var msLength_noteData = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength_noteData);
                        // Only the first msLength_noteData bytes of the internal buffer belong to
                        // this note; the rest of the array is unused capacity.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength_noteData);
                    }
                }
            }
            // Written only when the setter has run, so an explicitly set 0 is written while an
            // unset time is left out.
            if (instance.has_lastReadTime)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastReadTime);
            }
        }

        public static byte[] SerializeToBytes(_YardMessageBoard instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The output is the board's varint byte count followed by its fields, matching what
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _YardMessageBoard instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        /// <summary>
        /// False until noteData is assigned through the setter; appending to the list does not
        /// change it.
        /// </summary>
        public bool has_noteData
        {
            get
            {
                return m_isHave_noteData;
            }
        }
        public global::System.Collections.Generic.List<_YardNote> noteData
        {
            get
            {
                return this.m_noteData;
            }
            set
            {
                m_noteData = value;
                m_isHave_noteData = true;
            }
        }

        /// <summary>
        /// Raised by the setter, including when a reader finds field 2, and checked by Serialize
        /// before writing key 16.
        /// </summary>
        public bool has_lastReadTime
        {
            get
            {
                return m_isHave_lastReadTime;
            }
        }
        public long lastReadTime
        {
            get
            {
                return m_lastReadTime;
            }
            set
            {
                m_lastReadTime = value;
                m_isHave_lastReadTime = true;
            }
        }
    }

    /// <summary>
    /// Wraps one note as field 1. This class applies no defaults of its own; those come from the
    /// nested note reader.
    /// </summary>
    [System.Serializable]
    public class CG_YARD_NOTE_ADD
    {
        private bool m_isHave_info;
        private _YardNote m_info;
        public static CG_YARD_NOTE_ADD Deserialize(System.IO.Stream stream)
        {
            CG_YARD_NOTE_ADD instance = new CG_YARD_NOTE_ADD();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_YARD_NOTE_ADD DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_YARD_NOTE_ADD instance = new CG_YARD_NOTE_ADD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_YARD_NOTE_ADD DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_YARD_NOTE_ADD instance = new CG_YARD_NOTE_ADD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_YARD_NOTE_ADD Deserialize(byte[] buffer)
        {
            CG_YARD_NOTE_ADD instance = new CG_YARD_NOTE_ADD();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_YARD_NOTE_ADD Deserialize(byte[] buffer, CG_YARD_NOTE_ADD instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends; a repeated field 1 is merged into the note read first
        /// instead of replacing it.
        /// </summary>
        public static CG_YARD_NOTE_ADD Deserialize(System.IO.Stream stream, CG_YARD_NOTE_ADD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 10:
                        {
                            // Merging goes through _YardNote.DeserializeLengthDelimited(stream,
                            // instance), which first resets playerLv, headframe and guild to their
                            // defaults, so a second field-1 entry without those fields reverts
                            // them, while likePlayer entries from both entries accumulate.
                            if (instance.info == null)
                                instance.info = _YardNote.DeserializeLengthDelimited(stream);
                            else
                                _YardNote.DeserializeLengthDelimited(stream, instance.info);
                            // The nested reader stops at the note's declared end, so this loop
                            // continues with the next outer key.
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        /// <summary>
        /// Same field handling as Deserialize, bounded by this message's varint length prefix
        /// rather than by end of stream.
        /// </summary>
        public static CG_YARD_NOTE_ADD DeserializeLengthDelimited(System.IO.Stream stream, CG_YARD_NOTE_ADD instance)
        {
            // Example: a prefix of 12 ending at Position 3 gives pos = 15; the wrapped note,
            // including its own prefix, must end exactly there.
            long pos = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {

                if (stream.Position >= pos)
                {
                    if (stream.Position == pos)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 10:
                        {
                            if (instance.info == null)
                                instance.info = _YardNote.DeserializeLengthDelimited(stream);
                            else
                                _YardNote.DeserializeLengthDelimited(stream, instance.info);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }

            }
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count; no prefix is read for this message, though the
        /// nested note still carries its own.
        /// </summary>
        public static CG_YARD_NOTE_ADD DeserializeLength(System.IO.Stream stream, int length, CG_YARD_NOTE_ADD instance)
        {
            // Example: Position 0 with length 0 gives limit 0, so nothing is read and info stays
            // null with has_info false.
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
                    case 10:
                        {
                            if (instance.info == null)
                                instance.info = _YardNote.DeserializeLengthDelimited(stream);
                            else
                                _YardNote.DeserializeLengthDelimited(stream, instance.info);
                            continue;
                        }

                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }

            }
            return instance;
        }

        /// <summary>
        /// When info is null nothing is written, so the message is empty and reads back with info
        /// null and has_info false.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_YARD_NOTE_ADD instance)
        {
            if (instance.info != null)
            {
                stream.WriteByte((byte)10);
                // The note is written into a scratch stream first so its length can be emitted
                // before its bytes.
                using (var ms = new System.IO.MemoryStream())
                {
                    _YardNote.Serialize(ms, instance.info);
                    uint msLength_info = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength_info);
                    // Only the written part of the internal buffer is copied; the array from
                    // GetBuffer may be larger than ms.Length.
                    stream.Write(ms.GetBuffer(), 0, (int)msLength_info);
                }
            }
        }

        public static byte[] SerializeToBytes(CG_YARD_NOTE_ADD instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Same framing as the other SerializeLengthDelimited methods: varint byte count, then the
        /// message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_YARD_NOTE_ADD instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        /// <summary>
        /// Raised when a reader assigns a new note for the first field-1 entry, or when a caller
        /// uses the setter; a merge into an existing note leaves it as it was.
        /// </summary>
        public bool has_info
        {
            get
            {
                return m_isHave_info;
            }
        }
        /// <summary>
        /// Serialize checks this for null rather than checking has_info, so assigning null raises
        /// the flag but writes an empty message.
        /// </summary>
        public _YardNote info
        {
            get
            {
                return m_info;
            }
            set
            {
                m_info = value;
                m_isHave_info = true;
            }
        }
    }
}
