/*
 * Holds a three-integer message (id, status, progress), each value with a presence flag, and
 * converts it to and from the protocol buffers wire format through the SilentOrbit ProtocolParser
 * helpers. Tags 8, 16 and 24 mark fields 1, 2 and 3 as varints. All readers run the same switch
 * and skip unknown keys. They differ only in where they stop: at end of stream, after a varint
 * length prefix's worth of bytes, or after a caller-given length. Serialize writes a field only if
 * its setter has run, so an untouched instance serializes to zero bytes. _TutorialQuest reads each
 * nested quest through DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace ProtobufPacket {

    [global::System.Serializable]
    public class _Quest {
        /// <summary>
        /// Presence flags are raised only by the setters and never cleared, and they decide which
        /// fields Serialize writes.
        /// </summary>
        private bool m_isHave_id;
        private int m_id;
        private bool m_isHave_status;
        private int m_status;
        private bool m_isHave_progress;
        private int m_progress;
        public _Quest () {
        }
        /// <summary>
        /// Reads until the stream ends, so any trailing bytes would be parsed as more fields.
        /// </summary>
        public static _Quest Deserialize (global::System.IO.Stream stream) {
            _Quest obj = new _Quest();
            Deserialize(stream, obj);
            return obj;
        }
        /// <summary>
        /// Reads one varint length prefix and then exactly that many bytes. _TutorialQuest uses
        /// this form for every nested quest.
        /// </summary>
        public static _Quest DeserializeLengthDelimited (global::System.IO.Stream stream) {
            _Quest obj = new _Quest();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        /// <summary>
        /// The caller gives the body size directly instead of the stream carrying a prefix.
        /// </summary>
        public static _Quest DeserializeLength (global::System.IO.Stream stream, int length) {
            _Quest obj = new _Quest();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        /// <summary>
        /// Treats the whole array as one body with no prefix.
        /// </summary>
        public static _Quest Deserialize (byte[] buffer) {
            _Quest obj = new _Quest();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        /// <summary>
        /// Fills an existing instance. Fields absent from the buffer keep their earlier values and
        /// flags, since no reader resets anything here.
        /// </summary>
        public static _Quest Deserialize (byte[] buffer, _Quest instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }
        public static _Quest Deserialize(global::System.IO.Stream stream, _Quest instance) {
            while (true)
            {
                // A single byte is taken as the key; fields 1 to 15 fit in one byte, so tags 8, 16
                // and 24 match directly.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // The varint is cast to int, keeping its low 32 bits. A value written from
                        // a negative int round-trips: -5 becomes a ten-byte varint and reads back
                        // as -5.
                        instance.id = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.status = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.progress = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys not listed above are completed and their values skipped by wire
                        // type. This covers unknown fields and known fields with another wire
                        // type, such as tag 10 (field 1, length-delimited).
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        // Field 0 never occurs in valid data, so reaching it means the reader is
                        // out of step with the bytes.
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _Quest DeserializeLengthDelimited(global::System.IO.Stream stream, _Quest instance) {
            // The end is the prefix value plus the position just after the prefix: a prefix of 6
            // read at position 20 gives an end of 26. The stream's Position must be readable.
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (true)
            {
                // The read must land exactly on the end offset. Overshooting means a value crossed
                // the boundary, and that throws.
                if (stream.Position >= num2)
                {
                    if (stream.Position != num2)
                        throw new global::System.InvalidOperationException("Read past max limit");
                    break;
                }
                int num3 = stream.ReadByte();
                // The stream ending before the declared length is reported as truncation.
                if (num3 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.id = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.status = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.progress = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _Quest DeserializeLength(global::System.IO.Stream stream, int length, _Quest instance) {
            // The caller-given length sets the end; the boundary checks are the same as in the
            // prefixed reader.
            long num = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                        throw new global::System.InvalidOperationException("Read past max limit");
                    break;
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.id = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.status = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.progress = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, _Quest instance) {
            // Fields are written in field-number order, each only when its flag is set. A value of
            // 0 assigned through the setter is still written.
            if (instance.has_id)
            {
                stream.WriteByte((byte) 8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.id);
            }
            if (instance.has_status)
            {
                stream.WriteByte((byte) 16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.status);
            }
            // progress is the last field, so an unset flag can simply end the method.
            if (!instance.has_progress)
                return;
            stream.WriteByte((byte) 24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.progress);
        }
        public static byte[] SerializeToBytes(_Quest instance) {
            // ToArray returns a copy trimmed to the bytes written.
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _Quest instance) {
            // The prefix is the body size as a varint. For example, a quest with only id = 1 has
            // the 2-byte body 08 01, so 02 08 01 is written.
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_id {
            get {
                return this.m_isHave_id;
            }
        }
        public int id {
            get {
                return this.m_id;
            }
            set {
                this.m_id = value;
                this.m_isHave_id = true;
            }
        }
        public bool has_status {
            get {
                return this.m_isHave_status;
            }
        }
        public int status {
            get {
                return this.m_status;
            }
            set {
                this.m_status = value;
                this.m_isHave_status = true;
            }
        }
        public bool has_progress {
            get {
                return this.m_isHave_progress;
            }
        }
        public int progress {
            get {
                return this.m_progress;
            }
            set {
                this.m_progress = value;
                this.m_isHave_progress = true;
            }
        }
    
    }
}

#pragma warning restore 1591, 0612, 3021, 8981
