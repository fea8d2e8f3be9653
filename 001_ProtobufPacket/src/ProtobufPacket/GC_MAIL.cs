/*
 * Holds a message with a boolean flag (field 1, varint) and a repeated list of _Mail entries
 * (field 2, length-delimited), converted to and from the protocol buffer wire format with the
 * SilentOrbit ProtocolParser. Each read path first resets isNew to false and makes sure the list
 * exists. It then matches the single-byte keys 8 and 18 directly and passes any other key to
 * ReadKey and SkipKey. Each list entry is read by _Mail.DeserializeLengthDelimited and written as
 * a tag, a varint length and the entry's bytes. The property setters raise the has_ flags, and the
 * readers set values through those setters too.
 */
namespace ProtobufPacket{
    [global::System.Serializable]
    public class GC_MAIL {
        /// <summary>
        /// The presence flags are raised by the matching setter and never cleared; Serialize checks
        /// has_isNew to decide whether to emit field 1.
        /// </summary>
        private bool m_isHave_isNew  = false;
        private bool m_isNew = false;
        private bool m_isHave_mails = false;
        /// <summary>
        /// The list starts out non-null and empty, so a fresh instance writes no list entries.
        /// </summary>
        private global::System.Collections.Generic.List<_Mail> m_mails = new global::System.Collections.Generic.List<_Mail>();
        public GC_MAIL() {
        }
        public static GC_MAIL Deserialize(global::System.IO.Stream stream) {
            GC_MAIL instance = new GC_MAIL();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_MAIL DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_MAIL instance = new GC_MAIL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_MAIL DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_MAIL instance = new GC_MAIL();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_MAIL Deserialize(byte[] buffer) {
            GC_MAIL instance = new GC_MAIL();
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        public static GC_MAIL Deserialize(byte[] buffer, GC_MAIL instance) {
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        public static GC_MAIL Deserialize(global::System.IO.Stream stream, GC_MAIL instance) {
            // Resetting through the setter also raises has_isNew. After any read, Serialize
            // therefore writes field 1 even when the input lacked it: empty input comes back out
            // as the bytes 08 00.
            instance.isNew = (bool)(false);
            // The list is not cleared, so reading three mails into an instance that already holds
            // two leaves five. A null list, which the public setter allows, is replaced here, and
            // that also raises has_mails.
            if (instance.mails == null) {
                instance.mails = new global::System.Collections.Generic.List<_Mail>();
            }
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                // Key 8 is field 1 with wire type 0, and key 18 is field 2 with wire type 2. A key
                // whose field number needs more than one byte falls through to the generic path
                // below.
                switch (keyByte) {
                    case 8:
                    instance.isNew = (bool)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                    case 18:
                    // Each occurrence of field 2 appends one mail, and that mail's own varint
                    // length prefix bounds how far _Mail reads.
                    instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_MAIL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MAIL instance) {
            instance.isNew = (bool)(false);
            if (instance.mails == null) {
                instance.mails = new global::System.Collections.Generic.List<_Mail>();
            }
            // The varint prefix plus the current position gives the absolute offset where this
            // message ends; the stream must report Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                    instance.isNew = (bool)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                    case 18:
                    instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
                    continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A nested mail or skipped value that overran the prefix's length leaves Position past
            // limit, which is reported instead of being ignored.
            if (stream.Position != limit) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_MAIL DeserializeLength(global::System.IO.Stream stream, int length, GC_MAIL instance) {
            instance.isNew = (bool)(false);
            if (instance.mails == null) {
                instance.mails = new global::System.Collections.Generic.List<_Mail>();
            }
            // The end offset comes from the caller's length instead of a prefix, so no length
            // bytes are read here.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                    instance.isNew = (bool)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                    case 18:
                    instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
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
        public static void Serialize(global::System.IO.Stream stream, GC_MAIL instance) {
            // Field 1 is written only when has_isNew is set, which holds after any setter call,
            // including one that sets false.
            if (instance.has_isNew) {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, (bool)instance.isNew);
            }
            if (instance.mails != null) {
                foreach (var element in instance.mails) {
                    // Each element gets its own tag 18, so a list of three mails produces three
                    // tag, length and body groups.
                    stream.WriteByte(18);
                    // The element goes to a scratch stream first because its varint length must be
                    // written before its bytes. GetBuffer can return an array longer than the
                    // data, so only ms0.Length bytes are copied.
                    using (var ms0 = new global::System.IO.MemoryStream()) {
                        _Mail.Serialize(ms0, element);
                        var buffer1 = ms0.GetBuffer();
                        var length2 = (uint)ms0.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length2);
                        stream.Write(buffer1, 0, (int) length2);
                    }
                }
            }
        }
        public static byte[] SerializeToBytes(GC_MAIL instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MAIL instance) {
            // The body is built in full first so that its exact byte count can lead as a varint
            // prefix.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_isNew {
            get {
                return m_isHave_isNew;
            }
        }
        /// <summary>
        /// Setting any value, false included, marks the field present.
        /// </summary>
        public bool isNew {
            get {
                return this.m_isNew;
            }
            set {
                this.m_isNew = value;
                this.m_isHave_isNew = true;
            }
        }
        public bool has_mails {
            get {
                return m_isHave_mails;
            }
        }
        /// <summary>
        /// Assigning the list, even null, marks it present; Serialize skips a null list.
        /// </summary>
        public global::System.Collections.Generic.List<_Mail> mails {
            get {
                return this.m_mails;
            }
            set {
                this.m_mails = value;
                this.m_isHave_mails = true;
            }
        }
    }
}
