/*
 * Carries one optional bool as field number 1 and converts it to and from the protocol buffer wire
 * format. A presence flag sits next to the value and is raised only by the property setter. Every
 * reader funnels field 1 through that setter and skips any other field. Serialize writes the tag
 * and value only when the flag is raised. The static helpers differ in where data comes from and
 * where reading stops: a byte array, a stream read to its end, or a stream bounded by a length
 * prefix or a caller-given length.
 */
namespace ProtobufPacket {
    [System.Serializable()]
    public class GC_SYNC_TODAY_LOGINPLAT {
        /// <summary>
        /// Becomes true on the first assignment and stays true. This is how Serialize tells an
        /// explicit false from an absent field.
        /// </summary>
        bool m_isHave_TodayMSDKLoginPlat;
        bool m_TodayMSDKLoginPlat;

        public GC_SYNC_TODAY_LOGINPLAT() {
        }

        /// <summary>
        /// A new instance reports false here, and so does one read from input that lacked field 1.
        /// </summary>
        public bool has_TodayMSDKLoginPlat {
            get { return m_isHave_TodayMSDKLoginPlat; }
        }

        /// <summary>
        /// The getter cannot show absence, since it returns false either way, so callers who care
        /// should check has_TodayMSDKLoginPlat.
        /// </summary>
        public bool TodayMSDKLoginPlat {
            get { return m_TodayMSDKLoginPlat; }
            set {
                m_TodayMSDKLoginPlat = value;
                m_isHave_TodayMSDKLoginPlat = true;
            }
        }

        /// <summary>
        /// Reads from the current position to the end of the stream into a fresh instance, so the
        /// stream must contain nothing after this message.
        /// </summary>
        public static GC_SYNC_TODAY_LOGINPLAT Deserialize(System.IO.Stream stream) {
            GC_SYNC_TODAY_LOGINPLAT instance = new GC_SYNC_TODAY_LOGINPLAT();
            GC_SYNC_TODAY_LOGINPLAT.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SYNC_TODAY_LOGINPLAT DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SYNC_TODAY_LOGINPLAT instance = new GC_SYNC_TODAY_LOGINPLAT();
            GC_SYNC_TODAY_LOGINPLAT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYNC_TODAY_LOGINPLAT DeserializeLength(System.IO.Stream stream, int length) {
            GC_SYNC_TODAY_LOGINPLAT instance = new GC_SYNC_TODAY_LOGINPLAT();
            GC_SYNC_TODAY_LOGINPLAT.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYNC_TODAY_LOGINPLAT Deserialize(byte[] buffer) {
            GC_SYNC_TODAY_LOGINPLAT instance = new GC_SYNC_TODAY_LOGINPLAT();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_SYNC_TODAY_LOGINPLAT.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance. A value already set survives when the buffer lacks field 1,
        /// and an empty buffer changes nothing.
        /// </summary>
        public static GC_SYNC_TODAY_LOGINPLAT Deserialize(byte[] buffer, GC_SYNC_TODAY_LOGINPLAT instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// No length is known here, so the end of the stream is the only stopping point. A clean
        /// end before any tag simply returns the instance as filled so far.
        /// </summary>
        public static GC_SYNC_TODAY_LOGINPLAT Deserialize(System.IO.Stream stream, GC_SYNC_TODAY_LOGINPLAT instance) {
            while (true) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    break;
                }
                switch (field_0) {
                    // Byte 8 decodes as field 1, wire type 0 (1 << 3 | 0), and ReadBool reads the
                    // varint that follows. A duplicate field 1 replaces the earlier value.
                    case 8:
                        instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // All other tags are skipped after the zero-field check. This includes
                        // multi-byte keys, which ReadKey completes from the stream, and field 1
                        // under a wrong wire type, which leaves the property unassigned.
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

        public static GC_SYNC_TODAY_LOGINPLAT DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_TODAY_LOGINPLAT instance) {
            // The length is read as a varint and made absolute by adding Position. For a true
            // value the prefix is 2, so reading stops two bytes after the prefix.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                // The prefix promised more data than the stream holds, so running out is an error
                // here, not an end.
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (field_0) {
                    case 8:
                        instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
            // Catches the case where a skipped value carried Position beyond the declared end, so
            // bytes past the message are not read silently.
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static GC_SYNC_TODAY_LOGINPLAT DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_TODAY_LOGINPLAT instance) {
            // Takes the same path as the prefixed reader, with the length taken on trust from the
            // caller. Zero returns at once.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (field_0) {
                    case 8:
                        instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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

        public static void Serialize(System.IO.Stream stream, GC_SYNC_TODAY_LOGINPLAT instance) {
            // Nothing is written while the flag is down. When it is set, false encodes as 8, 0 and
            // true as 8, 1, both two bytes.
            if (instance.has_TodayMSDKLoginPlat) {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
            }
        }

        /// <summary>
        /// A new instance gives an empty array. A set value gives two bytes, which the byte-array
        /// Deserialize turns back into an instance with the flag raised.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_TODAY_LOGINPLAT instance) {
            using (var ms = new System.IO.MemoryStream()) {
                GC_SYNC_TODAY_LOGINPLAT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized first so its length, 0 or 2, can be written before it. A true
        /// value reaches the stream as 2, 8, 1.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_TODAY_LOGINPLAT instance) {
            byte[] buffer = GC_SYNC_TODAY_LOGINPLAT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
