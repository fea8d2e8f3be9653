/*
 * Carries one optional bool as field number 1 and converts it to and from the protocol buffer wire
 * format. The field is kept as a value plus a presence flag, and the property setter is the only
 * thing that raises the flag. The three reading loops recognise the one-byte tag 8, assign through
 * that setter, and skip every other field. They differ only in where they stop: at end of stream,
 * at a length prefix, or at a caller-given length. Serialize writes the field only when the flag
 * is set, so an unset field and an explicit false are told apart on the wire.
 */
namespace ProtobufPacket {
    [System.Serializable()]
    public class GC_SOCIALSPACE_COMMENT_BACK {
        /// <summary>
        /// Presence flag for the bool below. Only the setter raises it and nothing clears it, so an
        /// instance that once held a value, even false, always writes it.
        /// </summary>
        bool m_isHave_firstCommentConfirm;
        bool m_firstCommentConfirm;

        public GC_SOCIALSPACE_COMMENT_BACK() {
        }

        /// <summary>
        /// Reports whether the value was ever assigned. This separates an explicit false from a
        /// field the sender never included. A new instance, or one read from bytes without field 1,
        /// reports false.
        /// </summary>
        public bool has_firstCommentConfirm {
            get { return m_isHave_firstCommentConfirm; }
        }

        /// <summary>
        /// The getter returns false when nothing was set, so check has_firstCommentConfirm when
        /// absence matters.
        /// </summary>
        public bool firstCommentConfirm {
            get { return m_firstCommentConfirm; }
            set {
                m_firstCommentConfirm = value;
                m_isHave_firstCommentConfirm = true;
            }
        }

        public static GC_SOCIALSPACE_COMMENT_BACK Deserialize(System.IO.Stream stream) {
            GC_SOCIALSPACE_COMMENT_BACK instance = new GC_SOCIALSPACE_COMMENT_BACK();
            GC_SOCIALSPACE_COMMENT_BACK.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_COMMENT_BACK DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SOCIALSPACE_COMMENT_BACK instance = new GC_SOCIALSPACE_COMMENT_BACK();
            GC_SOCIALSPACE_COMMENT_BACK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_COMMENT_BACK DeserializeLength(System.IO.Stream stream, int length) {
            GC_SOCIALSPACE_COMMENT_BACK instance = new GC_SOCIALSPACE_COMMENT_BACK();
            GC_SOCIALSPACE_COMMENT_BACK.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_COMMENT_BACK Deserialize(byte[] buffer) {
            GC_SOCIALSPACE_COMMENT_BACK instance = new GC_SOCIALSPACE_COMMENT_BACK();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_SOCIALSPACE_COMMENT_BACK.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance rather than a new one, so a value already set stays in place
        /// when the bytes do not contain field 1.
        /// </summary>
        public static GC_SOCIALSPACE_COMMENT_BACK Deserialize(byte[] buffer, GC_SOCIALSPACE_COMMENT_BACK instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads until end of stream, branching on the raw first tag byte. That is enough here
        /// because field 1's key fits in one byte; all other keys go to ReadKey.
        /// </summary>
        public static GC_SOCIALSPACE_COMMENT_BACK Deserialize(System.IO.Stream stream, GC_SOCIALSPACE_COMMENT_BACK instance) {
            while (true) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    break;
                }
                switch (field_0) {
                    // Tag byte 8 is field 1 with wire type 0, a varint: 1 << 3 | 0 = 8. If field 1
                    // appears more than once, each occurrence overwrites the previous one, so the
                    // last wins.
                    case 8:
                        instance.firstCommentConfirm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Any other tag is decoded and skipped, including field 1 sent with
                        // another wire type, such as byte 10 for a length-delimited value. Unknown
                        // fields therefore do not stop parsing.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                        uint key_field = key.Field;
                        if (key_field == 0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_SOCIALSPACE_COMMENT_BACK DeserializeLengthDelimited(System.IO.Stream stream, GC_SOCIALSPACE_COMMENT_BACK instance) {
            // Adding Position makes the prefix an absolute offset. For a prefix of 2 read ending
            // at Position 1, the loop stops at 3, just after the tag and bool.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (field_0) {
                    case 8:
                        instance.firstCommentConfirm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                        uint key_field = key.Field;
                        if (key_field == 0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that runs past the declared end, such as a skipped field longer than the
            // prefix allows, is reported instead of accepted.
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_SOCIALSPACE_COMMENT_BACK DeserializeLength(System.IO.Stream stream, int length, GC_SOCIALSPACE_COMMENT_BACK instance) {
            // Uses the same loop as the prefixed reader with a caller-given length. A length of 0
            // returns the instance as it was.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (field_0) {
                    case 8:
                        instance.firstCommentConfirm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                        uint key_field = key.Field;
                        if (key_field == 0) {
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_SOCIALSPACE_COMMENT_BACK instance) {
            // An unset field writes no bytes, so a fresh instance serializes to an empty array. A
            // set value becomes tag 8 followed by the bool; for example, true gives the bytes 8,
            // 1.
            if (instance.has_firstCommentConfirm) {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.firstCommentConfirm);
            }
        }

        public static byte[] SerializeToBytes(GC_SOCIALSPACE_COMMENT_BACK instance) {
            using (var ms = new System.IO.MemoryStream()) {
                GC_SOCIALSPACE_COMMENT_BACK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its size can be written ahead of it. For true, the stream
        /// receives 2, 8, 1: the byte count, then the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SOCIALSPACE_COMMENT_BACK instance) {
            byte[] buffer = GC_SOCIALSPACE_COMMENT_BACK.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
