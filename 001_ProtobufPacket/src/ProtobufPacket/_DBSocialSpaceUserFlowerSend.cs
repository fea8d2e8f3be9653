/*
 * Holds one entry made of an optional nested user-info message and two int fields, and reads and
 * writes it in the protocol buffer wire format; the parent record stores these as list elements
 * under key 42. The three Deserialize variants share one key loop and differ only in where they
 * stop: at end of stream, after a varint length prefix's worth of bytes, or after a length the
 * caller gives. A repeated field-1 occurrence is read into the existing nested object. Serialize
 * writes fields 1 to 3 in order: the nested one whenever it is non-null, and the ints only when
 * their has_ flags are set.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class _DBSocialSpaceUserFlowerSend {
        /// <summary>
        /// Presence flags are raised only by the setters; Serialize consults the two int flags but
        /// not has_UserInfo.
        /// </summary>
        private bool m_isHave_UserInfo;
        private _DBSocialSpaceUserInfo m_UserInfo;
        private bool m_isHave_Type;
        private int m_Type;
        private bool m_isHave_Num;
        private int m_Num;
        public _DBSocialSpaceUserFlowerSend() {
        }
        /// <summary>
        /// Reads keys until the stream ends, so the entire remaining stream is taken as one entry.
        /// </summary>
        public static _DBSocialSpaceUserFlowerSend Deserialize(System.IO.Stream stream) {
            _DBSocialSpaceUserFlowerSend instance = new _DBSocialSpaceUserFlowerSend();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// This is the reader the parent's key 42 case calls: it reads a varint length and stops
        /// after exactly that many bytes, so the parent loop can carry on after it.
        /// </summary>
        public static _DBSocialSpaceUserFlowerSend DeserializeLengthDelimited(System.IO.Stream stream) {
            _DBSocialSpaceUserFlowerSend instance = new _DBSocialSpaceUserFlowerSend();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _DBSocialSpaceUserFlowerSend DeserializeLength(System.IO.Stream stream, int length) {
            _DBSocialSpaceUserFlowerSend instance = new _DBSocialSpaceUserFlowerSend();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBSocialSpaceUserFlowerSend Deserialize(byte[] buffer) {
            _DBSocialSpaceUserFlowerSend instance = new _DBSocialSpaceUserFlowerSend();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads into the given instance: scalars are overwritten, and field 1 is read into any
        /// UserInfo object already present.
        /// </summary>
        public static _DBSocialSpaceUserFlowerSend Deserialize(byte[] buffer, _DBSocialSpaceUserFlowerSend instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBSocialSpaceUserFlowerSend Deserialize(System.IO.Stream stream, _DBSocialSpaceUserFlowerSend instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key bytes: 10 is field 1 as a length-delimited message, and 16 and 24 are fields
                // 2 and 3 as varints.
                switch (keyByte) {
                case 10:
                    // When field 1 appears more than once, the first occurrence creates the object
                    // and later ones hand that same object to the nested reader instead of
                    // building another.
                    if (instance.UserInfo == null)
                        instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
                    else
                        _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
                    continue;
                case 16:
                    // The 64-bit varint is cast unchecked to int, so only its low 32 bits are
                    // kept.
                    instance.Type = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.Num = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Other keys, including multi-byte ones, are fully decoded and their values
                // skipped by wire type; field 0 means the data is out of step, and it throws.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBSocialSpaceUserFlowerSend DeserializeLengthDelimited(System.IO.Stream stream, _DBSocialSpaceUserFlowerSend instance) {
            // The length prefix is an unsigned 32-bit varint; for example, a one-byte prefix of 5
            // at position 20 leaves Position at 21, so reading must stop exactly at 26.
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position + num;
            while (true) {
                // Stopping exactly on the end is normal; overshooting means a value crossed the
                // declared length and raises InvalidOperationException, while running out of bytes
                // first raises EndOfStreamException.
                if (stream.Position >= position) {
                    if (stream.Position == position)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                case 10:
                    if (instance.UserInfo == null)
                        instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
                    else
                        _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
                    continue;
                case 16:
                    instance.Type = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.Num = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBSocialSpaceUserFlowerSend DeserializeLength(System.IO.Stream stream, int length, _DBSocialSpaceUserFlowerSend instance) {
            // Same bounded loop, but the length comes from the caller and is measured from the
            // current position.
            long position = stream.Position + (long) length;
            while (true) {
                if (stream.Position >= position) {
                    if (stream.Position == position)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                case 10:
                    if (instance.UserInfo == null)
                        instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
                    else
                        _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
                    continue;
                case 16:
                    instance.Type = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.Num = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, _DBSocialSpaceUserFlowerSend instance) {
            // UserInfo is written whenever it is non-null, regardless of has_UserInfo, and is
            // serialized to a scratch stream first so that its length can go before it.
            if (instance.UserInfo == null) {
            } else {
                stream.WriteByte(10);
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                    _DBSocialSpaceUserInfo.Serialize((System.IO.Stream) memoryStream, instance.UserInfo);
                    uint length = (uint) memoryStream.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // Only the measured length is copied, because GetBuffer can return a larger
                    // internal array.
                    stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                }
            }
            if (instance.has_Type) {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Type);
            }
            // Num is the last field, so an unset flag ends the method; the int is sign-extended to
            // ulong, so a negative Num takes ten varint bytes.
            if (!instance.has_Num)
                return;
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Num);
        }
        public static byte[] SerializeToBytes(_DBSocialSpaceUserFlowerSend instance) {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                Serialize((System.IO.Stream) memoryStream, instance);
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Writes the varint byte count and then the bytes, the layout the parent's nested reader
        /// and DeserializeLengthDelimited expect.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBSocialSpaceUserFlowerSend instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_UserInfo {
            get {
                return this.m_isHave_UserInfo;
            }
        }
        /// <summary>
        /// Assigning null still raises has_UserInfo, yet Serialize writes nothing for a null
        /// UserInfo.
        /// </summary>
        public _DBSocialSpaceUserInfo UserInfo {
            get {
                return this.m_UserInfo;
            }
            set {
                this.m_UserInfo = value;
                this.m_isHave_UserInfo = true;
            }
        }
        public bool has_Type {
            get {
                return this.m_isHave_Type;
            }
        }
        /// <summary>
        /// Setting any value, 0 included, marks Type present so Serialize writes it.
        /// </summary>
        public int Type {
            get {
                return this.m_Type;
            }
            set {
                this.m_Type = value;
                this.m_isHave_Type = true;
            }
        }
        public bool has_Num {
            get {
                return this.m_isHave_Num;
            }
        }
        public int Num {
            get {
                return this.m_Num;
            }
            set {
                this.m_Num = value;
                this.m_isHave_Num = true;
            }
        }
    }
}
