/*
 * One protobuf message of eight optional fields is encoded and decoded here. Three are varint ints
 * (isFree, ccType and expire, fields 1, 4 and 8) and five are strings (msg, ipList, ltList, dxList
 * and ydList, fields 2, 3, 5, 6 and 7). The decoding overloads build or wrap a stream and end in
 * one of three loops: unbounded, length-prefixed or fixed-length. Each loop sends recognised key
 * bytes to property setters and skips the rest. Setters raise a per-field presence flag, and
 * Serialize writes the ints by those flags and the strings by non-null value, in field-number
 * order.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// No field is given a default before parsing, so every has_ flag stays false unless its key
    /// appears in the bytes or a caller sets the property.
    /// </summary>
    [global::System.Serializable]
    public class GC_FREEFLOW_RET
    {
        /// <summary>
        /// Each value field is paired with the m_isHave_ flag next to it, and only the matching
        /// property setter sets that flag.
        /// </summary>
        private bool m_isHave_isFree;
        private int m_isFree;
        private bool m_isHave_msg;
        private string m_msg;
        private bool m_isHave_ipList;
        private string m_ipList;
        private bool m_isHave_ccType;
        private int m_ccType;
        private bool m_isHave_ltList;
        private string m_ltList;
        private bool m_isHave_dxList;
        private string m_dxList;
        private bool m_isHave_ydList;
        private string m_ydList;
        private bool m_isHave_expire;
        private int m_expire;
        public GC_FREEFLOW_RET() { }
        /// <summary>
        /// Reads the rest of the stream as one message. Trailing data is parsed as more fields and
        /// can overwrite earlier values.
        /// </summary>
        public static GC_FREEFLOW_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_FREEFLOW_RET instance = new GC_FREEFLOW_RET();
            GC_FREEFLOW_RET.Deserialize(stream, instance);
            return instance;
        }
        public static GC_FREEFLOW_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_FREEFLOW_RET instance = new GC_FREEFLOW_RET();
            GC_FREEFLOW_RET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_FREEFLOW_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_FREEFLOW_RET instance = new GC_FREEFLOW_RET();
            GC_FREEFLOW_RET.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_FREEFLOW_RET Deserialize(byte[] buffer)
        {
            GC_FREEFLOW_RET instance = new GC_FREEFLOW_RET();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_FREEFLOW_RET.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Values in the buffer replace those on the instance, while fields the buffer lacks keep
        /// their previous values and flags.
        /// </summary>
        public static GC_FREEFLOW_RET Deserialize(byte[] buffer, GC_FREEFLOW_RET instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return GC_FREEFLOW_RET.Deserialize(ms, instance);
        }
        /// <summary>
        /// Key bytes are (field &lt;&lt; 3) | wire type. The varint keys 8, 32 and 64 are fields 1,
        /// 4 and 8, and the length-delimited keys 18, 26, 42, 50 and 58 are fields 2, 3, 5, 6 and
        /// 7.
        /// </summary>
        public static GC_FREEFLOW_RET Deserialize(global::System.IO.Stream stream, GC_FREEFLOW_RET instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // The 64-bit varint is truncated to int, so a negative isFree written as
                        // ten sign-extended bytes reads back as the same negative number.
                        instance.isFree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // ReadString reads a varint byte count and then that many bytes as text.
                        // An empty string on the wire sets msg to empty and has_msg to true.
                        instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.ipList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.ccType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.ltList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.dxList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.ydList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        // Field 8 still fits in one key byte; only field numbers 16 and above
                        // would need a two-byte key.
                        instance.expire = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown or multi-byte keys are decoded by ReadKey and skipped by wire
                        // type, so messages with additional fields still parse.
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
        public static GC_FREEFLOW_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FREEFLOW_RET instance)
        {
            // limit is absolute: the prefix value plus the position just after the prefix. For
            // example, a prefix of 7 read at offset 0 leaves Position at 1, so limit is 8.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length is truncation, so this throws
                // instead of ending quietly.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isFree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.ipList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.ccType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.ltList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.dxList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.ydList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.expire = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            // A value that straddles the limit leaves Position past it. This check rejects that
            // rather than letting the read run into the next message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_FREEFLOW_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_FREEFLOW_RET instance)
        {
            // The caller passes the byte count, so nothing is read from the stream before the
            // limit is fixed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isFree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.ipList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.ccType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.ltList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.dxList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 58:
                        instance.ydList = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.expire = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// A fresh instance writes nothing, because every field here depends on a flag or a
        /// non-null value.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_FREEFLOW_RET instance)
        {
            if (instance.has_isFree)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.isFree);
            }
            // Strings are checked for null, not by has_msg. An assigned null raises the flag but
            // is not written, and an empty string is written as the two bytes 0x12 0x00.
            if (instance.msg != null)
            {
                stream.WriteByte(18);
                // WriteBytes puts the varint count before the UTF-8 bytes. The count is in bytes,
                // so non-ASCII characters make it larger than the string length.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.msg));
            }
            if (instance.ipList != null)
            {
                stream.WriteByte(26);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ipList));
            }
            // The int fields use their has_ flags, so an assigned ccType of 0 is still written as
            // 0x20 0x00.
            if (instance.has_ccType)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ccType);
            }
            if (instance.ltList != null)
            {
                stream.WriteByte(42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ltList));
            }
            if (instance.dxList != null)
            {
                stream.WriteByte(50);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.dxList));
            }
            if (instance.ydList != null)
            {
                stream.WriteByte(58);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ydList));
            }
            if (instance.has_expire)
            {
                // Key 64 (0x40) is field 8 with varint wire type, so an expire of 3600 encodes as
                // 40 90 1C.
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.expire);
            }
        }
        /// <summary>
        /// Each call encodes into a temporary MemoryStream and returns a new array with its
        /// contents.
        /// </summary>
        public static byte[] SerializeToBytes(GC_FREEFLOW_RET instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                GC_FREEFLOW_RET.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is built in memory first so its byte length can be written as the varint prefix
        /// ahead of it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FREEFLOW_RET instance)
        {
            byte[] buffer = GC_FREEFLOW_RET.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Separates an isFree that was never set from one explicitly set to 0, which Serialize
        /// relies on.
        /// </summary>
        public bool has_isFree
        {
            get
            {
                return this.m_isHave_isFree;
            }
        }
        public int isFree
        {
            get
            {
                return this.m_isFree;
            }
            set
            {
                this.m_isFree = value;
                this.m_isHave_isFree = true;
            }
        }
        /// <summary>
        /// has_msg is true after any assignment, including null, so it does not guarantee that msg
        /// is non-null.
        /// </summary>
        public bool has_msg
        {
            get
            {
                return this.m_isHave_msg;
            }
        }
        public string msg
        {
            get
            {
                return this.m_msg;
            }
            set
            {
                // The value is stored as given, null included, before the flag is raised.
                this.m_msg = value;
                this.m_isHave_msg = true;
            }
        }
        public bool has_ipList
        {
            get
            {
                return this.m_isHave_ipList;
            }
        }
        public string ipList
        {
            get
            {
                return this.m_ipList;
            }
            set
            {
                this.m_ipList = value;
                this.m_isHave_ipList = true;
            }
        }
        /// <summary>
        /// A received ccType raises this flag, so re-serializing a decoded instance writes the
        /// field back even when its value is 0.
        /// </summary>
        public bool has_ccType
        {
            get
            {
                return this.m_isHave_ccType;
            }
        }
        public int ccType
        {
            get
            {
                return this.m_ccType;
            }
            set
            {
                this.m_ccType = value;
                this.m_isHave_ccType = true;
            }
        }
        public bool has_ltList
        {
            get
            {
                return this.m_isHave_ltList;
            }
        }
        public string ltList
        {
            get
            {
                return this.m_ltList;
            }
            set
            {
                this.m_ltList = value;
                this.m_isHave_ltList = true;
            }
        }
        public bool has_dxList
        {
            get
            {
                return this.m_isHave_dxList;
            }
        }
        public string dxList
        {
            get
            {
                return this.m_dxList;
            }
            set
            {
                this.m_dxList = value;
                this.m_isHave_dxList = true;
            }
        }
        public bool has_ydList
        {
            get
            {
                return this.m_isHave_ydList;
            }
        }
        public string ydList
        {
            get
            {
                return this.m_ydList;
            }
            set
            {
                this.m_ydList = value;
                this.m_isHave_ydList = true;
            }
        }
        /// <summary>
        /// Only an assignment or a key byte of 64 in the input sets this flag.
        /// </summary>
        public bool has_expire
        {
            get
            {
                return this.m_isHave_expire;
            }
        }
        /// <summary>
        /// Values arrive by truncating the 64-bit varint, so a wire value above int.MaxValue wraps
        /// to a negative expire.
        /// </summary>
        public int expire
        {
            get
            {
                return this.m_expire;
            }
            set
            {
                // As with every setter here, the flag is raised on each assignment and never
                // lowered, so a field cannot be marked absent again on the same instance.
                this.m_expire = value;
                this.m_isHave_expire = true;
            }
        }
    }
}
