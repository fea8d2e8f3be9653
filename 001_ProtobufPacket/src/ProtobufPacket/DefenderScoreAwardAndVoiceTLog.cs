/*
 * Two message classes convert between protocol buffer wire bytes and objects, using the
 * SilentOrbit ProtocolParser helpers for varints, strings and unknown fields. Every field has a
 * presence flag that its property setter raises. The deserializers read key bytes and route the
 * values through those setters. The convenience overloads build or wrap a stream and call one of
 * three loops: read to end of stream, read a varint length prefix and then that many bytes, or
 * read a byte count the caller gives. Serialize writes ints by their flags and strings when they
 * are non-null, except CG_VOICE_TLOG's channel, which is written every time and is preset to
 * CHANNEL_NONE before each read.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Holds one optional integer, AwardId, sent as protobuf field 1 with varint wire type. That is
    /// why its key byte is 8, from (1 &lt;&lt; 3) | 0.
    /// </summary>
    [global::System.Serializable]
    public class GC_DEFENDER_SCORE_AWARD
    {
        /// <summary>
        /// Presence flag for AwardId. It becomes true on the first assignment through the setter,
        /// including one made by a deserializer, and nothing in the class clears it.
        /// </summary>
        private bool m_isHave_AwardId;
        private int m_AwardId;
        public GC_DEFENDER_SCORE_AWARD() { }
        /// <summary>
        /// Parses the rest of the stream into a new instance, reading until ReadByte reports end of
        /// stream. Any bytes after the message are treated as more fields of it.
        /// </summary>
        public static GC_DEFENDER_SCORE_AWARD Deserialize(global::System.IO.Stream stream)
        {
            GC_DEFENDER_SCORE_AWARD instance = new GC_DEFENDER_SCORE_AWARD();
            GC_DEFENDER_SCORE_AWARD.Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the body, as SerializeLengthDelimited writes it, and
        /// stops exactly there so the stream can hold further messages.
        /// </summary>
        public static GC_DEFENDER_SCORE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_DEFENDER_SCORE_AWARD instance = new GC_DEFENDER_SCORE_AWARD();
            GC_DEFENDER_SCORE_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position, with the size coming from the
        /// caller rather than from a prefix in the stream.
        /// </summary>
        public static GC_DEFENDER_SCORE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_DEFENDER_SCORE_AWARD instance = new GC_DEFENDER_SCORE_AWARD();
            GC_DEFENDER_SCORE_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Treats the whole array as one message. An empty array yields a fresh instance with
        /// has_AwardId false.
        /// </summary>
        public static GC_DEFENDER_SCORE_AWARD Deserialize(byte[] buffer)
        {
            GC_DEFENDER_SCORE_AWARD instance = new GC_DEFENDER_SCORE_AWARD();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_DEFENDER_SCORE_AWARD.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into an existing instance: fields present in the bytes overwrite its values, and
        /// absent fields keep what the instance already held.
        /// </summary>
        public static GC_DEFENDER_SCORE_AWARD Deserialize(byte[] buffer, GC_DEFENDER_SCORE_AWARD instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return GC_DEFENDER_SCORE_AWARD.Deserialize(ms, instance);
        }
        /// <summary>
        /// Returns the same instance it was given. A repeated key overwrites the earlier value, so
        /// the last occurrence wins.
        /// </summary>
        public static GC_DEFENDER_SCORE_AWARD Deserialize(global::System.IO.Stream stream, GC_DEFENDER_SCORE_AWARD instance)
        {
            while (true)
            {
                // Field numbers below 16 encode their key in a single varint byte, so known keys
                // are matched directly on that byte.
                int keyByte = stream.ReadByte();
                // End of stream is the normal finish here, while the bounded readers treat it as
                // truncation.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // The full 64-bit varint is read and then truncated to int. A negative
                        // value written sign-extended, such as -1 as 0xFFFFFFFFFFFFFFFF, therefore
                        // comes back as -1.
                        instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte, including the first byte of a multi-byte key for a
                        // higher field number, goes to ReadKey, which finishes decoding the key.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is invalid in protobuf, so seeing it means the reader has
                        // lost its place in the bytes.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Unknown fields are skipped by wire type rather than rejected, so
                        // messages carrying extra fields still parse.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GC_DEFENDER_SCORE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_SCORE_AWARD instance)
        {
            // The prefix is read first and then added to the position just after it, which makes
            // limit an absolute offset. For example, a prefix of 2 read at offset 10 leaves
            // Position at 11, so limit is 13. This needs a stream that reports Position.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the prefix promised more bytes than
                // the stream holds.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that starts before the limit but runs past it leaves Position beyond limit.
            // This check turns that overrun into an error instead of a read into the next message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_DEFENDER_SCORE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_SCORE_AWARD instance)
        {
            // With length 0 the loop never runs and the instance comes back unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes only fields that were set. An instance with has_AwardId false produces zero
        /// bytes, which parse back to an empty instance.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_SCORE_AWARD instance)
        {
            if (instance.has_AwardId)
            {
                stream.WriteByte(8);
                // The int is widened to ulong before encoding, so AwardId 5 becomes the bytes 08
                // 05, while a negative value sign-extends to ten bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
            }
        }
        public static byte[] SerializeToBytes(GC_DEFENDER_SCORE_AWARD instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                GC_DEFENDER_SCORE_AWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is encoded first because its length must come before it. AwardId 5 gives the
        /// body 08 05, so the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_SCORE_AWARD instance)
        {
            byte[] buffer = GC_DEFENDER_SCORE_AWARD.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Separates an AwardId that was never set from one explicitly set to 0; Serialize depends
        /// on this flag.
        /// </summary>
        public bool has_AwardId
        {
            get
            {
                return this.m_isHave_AwardId;
            }
        }
        public int AwardId
        {
            get
            {
                return this.m_AwardId;
            }
            set
            {
                // The flag is raised on every assignment, even when the same value is assigned
                // again.
                this.m_AwardId = value;
                this.m_isHave_AwardId = true;
            }
        }
    }
    /// <summary>
    /// Message with an optional string content (field 1, length-delimited, key 10), a CHANNELTYPE
    /// channel (field 2, varint, key 16) and an unsigned targetGuid (field 3, varint, key 24).
    /// </summary>
    [global::System.Serializable]
    public class CG_VOICE_TLOG
    {
        /// <summary>
        /// Each m_isHave_ flag records that its matching property was assigned; setters raise it
        /// and nothing lowers it.
        /// </summary>
        private bool m_isHave_content;
        private string m_content;
        private bool m_isHave_channel;
        private CHANNELTYPE m_channel;
        private bool m_isHave_targetGuid;
        private ulong m_targetGuid;
        public CG_VOICE_TLOG() { }
        public static CG_VOICE_TLOG Deserialize(global::System.IO.Stream stream)
        {
            CG_VOICE_TLOG instance = new CG_VOICE_TLOG();
            CG_VOICE_TLOG.Deserialize(stream, instance);
            return instance;
        }
        public static CG_VOICE_TLOG DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_VOICE_TLOG instance = new CG_VOICE_TLOG();
            CG_VOICE_TLOG.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_VOICE_TLOG DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_VOICE_TLOG instance = new CG_VOICE_TLOG();
            CG_VOICE_TLOG.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_VOICE_TLOG Deserialize(byte[] buffer)
        {
            CG_VOICE_TLOG instance = new CG_VOICE_TLOG();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                CG_VOICE_TLOG.Deserialize(ms, instance);
            return instance;
        }
        public static CG_VOICE_TLOG Deserialize(byte[] buffer, CG_VOICE_TLOG instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return CG_VOICE_TLOG.Deserialize(ms, instance);
        }
        /// <summary>
        /// Channel is preset before reading, so a message without field 2 ends with CHANNEL_NONE.
        /// </summary>
        public static CG_VOICE_TLOG Deserialize(global::System.IO.Stream stream, CG_VOICE_TLOG instance)
        {
            // Assigning through the property raises has_channel, so after any deserialization
            // has_channel is true whether or not the bytes carried a channel. In the merge
            // overload this also replaces any channel the instance held before.
            instance.channel = CHANNELTYPE.CHANNEL_NONE;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 10:
                        // ReadString consumes a varint byte length followed by that many bytes of
                        // text.
                        instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        // The varint is cast straight to the enum, so a number with no named
                        // CHANNELTYPE member is kept as it is.
                        instance.channel = (CHANNELTYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // targetGuid is unsigned 64-bit, so the varint is stored without
                        // narrowing.
                        instance.targetGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_VOICE_TLOG DeserializeLengthDelimited(global::System.IO.Stream stream, CG_VOICE_TLOG instance)
        {
            instance.channel = CHANNELTYPE.CHANNEL_NONE;
            // The channel reset happens before the prefix is read and consumes none of the counted
            // bytes.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.channel = (CHANNELTYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.targetGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_VOICE_TLOG DeserializeLength(global::System.IO.Stream stream, int length, CG_VOICE_TLOG instance)
        {
            instance.channel = CHANNELTYPE.CHANNEL_NONE;
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.channel = (CHANNELTYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.targetGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Fields are written in field-number order. content is written whenever it is non-null,
        /// regardless of has_content, so assigning null raises the flag but writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_VOICE_TLOG instance)
        {
            if (instance.content != null)
            {
                stream.WriteByte(10);
                // The string is UTF-8 encoded and WriteBytes puts the byte count first, so "hi"
                // becomes 0A 02 68 69.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.content));
            }
            // Channel has no presence check and is written every time, even on a fresh instance
            // that still holds the enum's default value.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.channel);
            // targetGuid is written only once it has been assigned, so an assigned guid of 0 is
            // still sent as the bytes 0x18 0x00.
            if (instance.has_targetGuid)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.targetGuid);
            }
        }
        public static byte[] SerializeToBytes(CG_VOICE_TLOG instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                CG_VOICE_TLOG.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes a varint byte count of the body and then the body, which
        /// DeserializeLengthDelimited can read back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_VOICE_TLOG instance)
        {
            byte[] buffer = CG_VOICE_TLOG.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Serialize does not consult this flag; it tests content for null instead.
        /// </summary>
        public bool has_content
        {
            get
            {
                return this.m_isHave_content;
            }
        }
        public string content
        {
            get
            {
                return this.m_content;
            }
            set
            {
                this.m_content = value;
                this.m_isHave_content = true;
            }
        }
        public bool has_channel
        {
            get
            {
                return this.m_isHave_channel;
            }
        }
        /// <summary>
        /// On a fresh instance this returns the enum's default with has_channel false. Any
        /// deserialized instance has has_channel true because of the preset.
        /// </summary>
        public CHANNELTYPE channel
        {
            get
            {
                return this.m_channel;
            }
            set
            {
                this.m_channel = value;
                this.m_isHave_channel = true;
            }
        }
        public bool has_targetGuid
        {
            get
            {
                return this.m_isHave_targetGuid;
            }
        }
        public ulong targetGuid
        {
            get
            {
                return this.m_targetGuid;
            }
            set
            {
                this.m_targetGuid = value;
                this.m_isHave_targetGuid = true;
            }
        }
    }
}
