/*
 * Holds a record of an unsigned 64-bit id and three signed 64-bit time values, fields 1 to 4, all
 * varint-encoded in the protocol buffer wire format through the SilentOrbit ProtocolParser. Each
 * read path resets the three time values to 0 through their setters, then matches the single-byte
 * keys 8, 16, 24 and 32 and skips any other field. Signed values travel as their two's-complement
 * bit pattern through ReadUInt64 and WriteUInt64, so a negative time takes ten bytes. Each value
 * has a presence flag that its setter raises and that Serialize checks before writing the field.
 */
namespace ProtobufPacket{
    [global::System.Serializable]
    public class _MailPrivateData {
        /// <summary>
        /// The presence flags start false and are never cleared once a setter has run.
        /// </summary>
        private bool m_isHave_guid  = false;
        /// <summary>
        /// Unlike the three times, guid is not reset by the read paths, so its value and flag
        /// survive a read that lacks field 1.
        /// </summary>
        private ulong m_guid;
        private bool m_isHave_createTime = false;
        /// <summary>
        /// A new instance holds 0 with the flag false, so it writes none of fields 2 to 4 until
        /// something is set.
        /// </summary>
        private long m_createTime = 0L;
        private bool m_isHave_readTime = false;
        private long m_readTime = 0L;
        private bool m_isHave_receivedTime = false;
        private long m_receivedTime = 0L;
        public _MailPrivateData() {
        }
        public static _MailPrivateData Deserialize(global::System.IO.Stream stream) {
            _MailPrivateData instance = new _MailPrivateData();
            Deserialize(stream, instance);
            return instance;
        }
        public static _MailPrivateData DeserializeLengthDelimited(global::System.IO.Stream stream) {
            _MailPrivateData instance = new _MailPrivateData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _MailPrivateData DeserializeLength(global::System.IO.Stream stream, int length) {
            _MailPrivateData instance = new _MailPrivateData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _MailPrivateData Deserialize(byte[] buffer) {
            _MailPrivateData instance = new _MailPrivateData();
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        public static _MailPrivateData Deserialize(byte[] buffer, _MailPrivateData instance) {
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        public static _MailPrivateData Deserialize(global::System.IO.Stream stream, _MailPrivateData instance) {
            // These resets go through the setters, so has_createTime, has_readTime and
            // has_receivedTime are all true after any read. A later Serialize then writes all
            // three fields even when the input had none, each as a tag followed by a single 0
            // byte.
            instance.createTime = (long)((long)(0L));
            instance.readTime = (long)((long)(0L));
            instance.receivedTime = (long)((long)(0L));
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                // Keys 8, 16, 24 and 32 are fields 1 to 4, each with wire type 0 (varint).
                switch (keyByte) {
                    case 8:
                    instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                    // The varint is read as unsigned and reinterpreted as signed, so the ten bytes
                    // encoding 0xFFFFFFFFFFFFFFFF come back as -1.
                    instance.createTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 24:
                    instance.readTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 32:
                    instance.receivedTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                // A key not matched above, including fields 1 to 4 sent with another wire type, is
                // parsed in full and its value skipped.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _MailPrivateData DeserializeLengthDelimited(global::System.IO.Stream stream, _MailPrivateData instance) {
            instance.createTime = (long)((long)(0L));
            instance.readTime = (long)((long)(0L));
            instance.receivedTime = (long)((long)(0L));
            // The varint prefix plus the current position gives the absolute end of this record,
            // and the loop stops there so that the enclosing _Mail can continue.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                    instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                    instance.createTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 24:
                    instance.readTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 32:
                    instance.receivedTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A value that ran past the prefix's length leaves Position beyond limit, which is
            // reported instead of being ignored.
            if (stream.Position != limit) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static _MailPrivateData DeserializeLength(global::System.IO.Stream stream, int length, _MailPrivateData instance) {
            instance.createTime = (long)((long)(0L));
            instance.readTime = (long)((long)(0L));
            instance.receivedTime = (long)((long)(0L));
            // The end offset comes from the caller's length instead of a prefix in the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                    instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                    instance.createTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 24:
                    instance.readTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 32:
                    instance.receivedTime = (long)((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, _MailPrivateData instance) {
            // Fields are written in number order 1 to 4, each only when its flag is set.
            if (instance.has_guid) {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
            }
            if (instance.has_createTime) {
                stream.WriteByte(16);
                // The cast keeps the bit pattern: createTime -1 becomes 0xFFFFFFFFFFFFFFFF and is
                // written as ten varint bytes, while 0 is written as the single byte 0.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.createTime);
            }
            if (instance.has_readTime) {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.readTime);
            }
            if (instance.has_receivedTime) {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.receivedTime);
            }
        }
        public static byte[] SerializeToBytes(_MailPrivateData instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _MailPrivateData instance) {
            // A record with only guid 5 serializes to the bytes 08 05, so the prefix written here
            // is 02.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_guid {
            get {
                return m_isHave_guid;
            }
        }
        /// <summary>
        /// Setting guid, even to 0, marks it present, and 0 is then written as field 1.
        /// </summary>
        public ulong guid {
            get {
                return this.m_guid;
            }
            set {
                this.m_guid = value;
                this.m_isHave_guid = true;
            }
        }
        public bool has_createTime {
            get {
                return m_isHave_createTime;
            }
        }
        /// <summary>
        /// Setting any value marks the field present, and the read paths' resets count as setting.
        /// </summary>
        public long createTime {
            get {
                return this.m_createTime;
            }
            set {
                this.m_createTime = value;
                this.m_isHave_createTime = true;
            }
        }
        public bool has_readTime {
            get {
                return m_isHave_readTime;
            }
        }
        public long readTime {
            get {
                return this.m_readTime;
            }
            set {
                this.m_readTime = value;
                this.m_isHave_readTime = true;
            }
        }
        public bool has_receivedTime {
            get {
                return m_isHave_receivedTime;
            }
        }
        public long receivedTime {
            get {
                return this.m_receivedTime;
            }
            set {
                this.m_receivedTime = value;
                this.m_isHave_receivedTime = true;
            }
        }
    }
}
