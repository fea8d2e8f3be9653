/*
 * Holds a mail record made of two nested messages, field 1 holding _MailPublicData and field 2
 * holding _MailPrivateData, both carried as length-delimited sub-messages in the protocol buffer
 * wire format via the SilentOrbit ProtocolParser. The three read loops match the single-byte keys
 * 10 and 18 and pass the stream to the nested type's DeserializeLengthDelimited, which consumes
 * the sub-message's length prefix and body. Any other key is skipped. A repeated occurrence of a
 * field is read into the object already held instead of a new one. Serialize writes each non-null
 * nested message as tag, varint length and bytes, and GC_MAIL uses these methods for each list
 * entry.
 */
namespace ProtobufPacket{
    [global::System.Serializable]
    public class _Mail {
        /// <summary>
        /// The presence flags are raised only by the setters; Serialize decides what to write from
        /// null checks instead.
        /// </summary>
        private bool m_isHave_publicData  = false;
        private _MailPublicData m_publicData;
        private bool m_isHave_privateData  = false;
        private _MailPrivateData m_privateData;
        public _Mail() {
        }
        public static _Mail Deserialize(global::System.IO.Stream stream) {
            _Mail instance = new _Mail();
            Deserialize(stream, instance);
            return instance;
        }
        public static _Mail DeserializeLengthDelimited(global::System.IO.Stream stream) {
            _Mail instance = new _Mail();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _Mail DeserializeLength(global::System.IO.Stream stream, int length) {
            _Mail instance = new _Mail();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _Mail Deserialize(byte[] buffer) {
            _Mail instance = new _Mail();
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        public static _Mail Deserialize(byte[] buffer, _Mail instance) {
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        /// <summary>
        /// Reads until end of stream, so it fits a buffer holding exactly one mail. Inside a larger
        /// message the length-delimited form is needed, since it stops where the prefix says.
        /// </summary>
        public static _Mail Deserialize(global::System.IO.Stream stream, _Mail instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                // Key 10 is field 1 and key 18 is field 2, both with wire type 2
                // (length-delimited).
                switch (keyByte) {
                    case 10:
                    // A first occurrence creates the nested object, and a later one reads into the
                    // existing object through the two-argument overload.
                    if (instance.publicData == null) {
                        instance.publicData = _MailPublicData.DeserializeLengthDelimited(stream);
                    } else {
                        _MailPublicData.DeserializeLengthDelimited(stream, instance.publicData);
                    }
                    continue;
                    case 18:
                    // For _MailPrivateData, a second occurrence resets the three time fields to 0
                    // before reading, while guid keeps its earlier value unless the new bytes
                    // carry one. For example, a first copy with guid 7 and readTime 9, followed by
                    // a copy with only createTime 3, ends with guid 7, createTime 3 and readTime
                    // 0.
                    if (instance.privateData == null) {
                        instance.privateData = _MailPrivateData.DeserializeLengthDelimited(stream);
                    } else {
                        _MailPrivateData.DeserializeLengthDelimited(stream, instance.privateData);
                    }
                    continue;
                }
                // Unmatched keys, including fields 1 or 2 sent with another wire type, are parsed
                // in full and their values skipped.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _Mail DeserializeLengthDelimited(global::System.IO.Stream stream, _Mail instance) {
            // Converts the varint body length into an absolute end offset so that the loop stops
            // exactly at this mail's end within an enclosing GC_MAIL.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 10:
                    if (instance.publicData == null) {
                        instance.publicData = _MailPublicData.DeserializeLengthDelimited(stream);
                    } else {
                        _MailPublicData.DeserializeLengthDelimited(stream, instance.publicData);
                    }
                    continue;
                    case 18:
                    if (instance.privateData == null) {
                        instance.privateData = _MailPrivateData.DeserializeLengthDelimited(stream);
                    } else {
                        _MailPrivateData.DeserializeLengthDelimited(stream, instance.privateData);
                    }
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A nested message or skipped value that crossed the end offset leaves Position past
            // limit and is reported here.
            if (stream.Position != limit) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static _Mail DeserializeLength(global::System.IO.Stream stream, int length, _Mail instance) {
            // The end offset comes from the caller's length, so the stream holds no prefix at this
            // point.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 10:
                    if (instance.publicData == null) {
                        instance.publicData = _MailPublicData.DeserializeLengthDelimited(stream);
                    } else {
                        _MailPublicData.DeserializeLengthDelimited(stream, instance.publicData);
                    }
                    continue;
                    case 18:
                    if (instance.privateData == null) {
                        instance.privateData = _MailPrivateData.DeserializeLengthDelimited(stream);
                    } else {
                        _MailPrivateData.DeserializeLengthDelimited(stream, instance.privateData);
                    }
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
        public static void Serialize(global::System.IO.Stream stream, _Mail instance) {
            // Output follows null checks, not has_publicData, so setting publicData to null writes
            // nothing for field 1.
            if (instance.publicData != null) {
                stream.WriteByte(10);
                // The nested message is written to a scratch stream first because its varint
                // length has to precede it. Only ms0.Length bytes of the possibly larger GetBuffer
                // array are copied.
                using (var ms0 = new global::System.IO.MemoryStream()) {
                    _MailPublicData.Serialize(ms0, instance.publicData);
                    var buffer1 = ms0.GetBuffer();
                    var length2 = (uint)ms0.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length2);
                    stream.Write(buffer1, 0, (int) length2);
                }
            }
            // Same pattern for field 2 with tag 18; field 1 always comes first when both are
            // present.
            if (instance.privateData != null) {
                stream.WriteByte(18);
                using (var ms3 = new global::System.IO.MemoryStream()) {
                    _MailPrivateData.Serialize(ms3, instance.privateData);
                    var buffer4 = ms3.GetBuffer();
                    var length5 = (uint)ms3.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length5);
                    stream.Write(buffer4, 0, (int) length5);
                }
            }
        }
        public static byte[] SerializeToBytes(_Mail instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _Mail instance) {
            // After its tag, GC_MAIL writes each entry in this same layout, so this pairs with
            // DeserializeLengthDelimited.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_publicData {
            get {
                return m_isHave_publicData;
            }
        }
        /// <summary>
        /// Assigning marks the field present even when the value is null.
        /// </summary>
        public _MailPublicData publicData {
            get {
                return this.m_publicData;
            }
            set {
                this.m_publicData = value;
                this.m_isHave_publicData = true;
            }
        }
        public bool has_privateData {
            get {
                return m_isHave_privateData;
            }
        }
        /// <summary>
        /// Assigning marks the field present even when the value is null.
        /// </summary>
        public _MailPrivateData privateData {
            get {
                return this.m_privateData;
            }
            set {
                this.m_privateData = value;
                this.m_isHave_privateData = true;
            }
        }
    }
}
