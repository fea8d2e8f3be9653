/*
 * Holds a two-field protocol buffers message, a timer kind and a count of seconds, and converts it
 * to and from the wire format with the SilentOrbit ProtocolParser helpers. Each field pairs a
 * value with a presence flag that only its setter raises. Serialize checks the flag for second but
 * writes type unconditionally. The stream, byte-array and length-bounded readers share one tag
 * switch: tag 8 is field 1 and tag 16 is field 2, both varints, and any other key is read and
 * skipped. Every reader first resets type to Prepare, so a message without field 1 comes back as
 * Prepare with has_type true.
 */
#pragma warning disable 1591, 0612, 3021, 8981
namespace ProtobufPacket {

    [global::System.Serializable]
    public class GC_SYNC_BATTLE_ROOM_TIMER {
        /// <summary>
        /// Presence flags are set by the matching setter and never cleared, so assigning 0 still
        /// counts as present.
        /// </summary>
        private bool m_isHave_type;
        /// <summary>
        /// Holds 0, which names no enum member, until a setter or reader assigns it, so serializing
        /// a fresh instance writes 0 for field 1.
        /// </summary>
        private BATTLE_ROOM_TIMER_TYPE m_type;
        private bool m_isHave_second;
        private int m_second;
        public GC_SYNC_BATTLE_ROOM_TIMER () {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold one message body and nothing after
        /// it.
        /// </summary>
        public static GC_SYNC_BATTLE_ROOM_TIMER Deserialize (global::System.IO.Stream stream) {
            GC_SYNC_BATTLE_ROOM_TIMER obj = new GC_SYNC_BATTLE_ROOM_TIMER();
            Deserialize(stream, obj);
            return obj;
        }
        /// <summary>
        /// Expects a varint byte count before the body, in the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static GC_SYNC_BATTLE_ROOM_TIMER DeserializeLengthDelimited (global::System.IO.Stream stream) {
            GC_SYNC_BATTLE_ROOM_TIMER obj = new GC_SYNC_BATTLE_ROOM_TIMER();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position; the caller supplies the size
        /// instead of a prefix.
        /// </summary>
        public static GC_SYNC_BATTLE_ROOM_TIMER DeserializeLength (global::System.IO.Stream stream, int length) {
            GC_SYNC_BATTLE_ROOM_TIMER obj = new GC_SYNC_BATTLE_ROOM_TIMER();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        /// <summary>
        /// The whole array is read as one body without a length prefix, and the MemoryStream is
        /// disposed afterwards.
        /// </summary>
        public static GC_SYNC_BATTLE_ROOM_TIMER Deserialize (byte[] buffer) {
            GC_SYNC_BATTLE_ROOM_TIMER obj = new GC_SYNC_BATTLE_ROOM_TIMER();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        /// <summary>
        /// Fills the given instance. Fields missing from the buffer keep their earlier values,
        /// except type, which is reset to Prepare.
        /// </summary>
        public static GC_SYNC_BATTLE_ROOM_TIMER Deserialize (byte[] buffer, GC_SYNC_BATTLE_ROOM_TIMER instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }
        public static GC_SYNC_BATTLE_ROOM_TIMER Deserialize(global::System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_TIMER instance) {
            // Resetting type here makes Prepare the value when field 1 is absent, and the setter
            // also marks has_type true.
            instance.type = BATTLE_ROOM_TIMER_TYPE.Prepare;
            while (true)
            {
                // One byte is taken as the whole key, which is enough for fields 1 to 15 with any
                // wire type. End of stream (-1) is the only way out of this loop.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is field 1 with wire type 0 (1 << 3 | 0). The varint is cast to the
                    // enum with no range check, so a wire value of 3 is stored although no member
                    // has it.
                    case 8:
                        instance.type = (BATTLE_ROOM_TIMER_TYPE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The 64-bit varint keeps only its low 32 bits. A negative second written
                        // by Serialize therefore comes back unchanged: -1 goes out as
                        // 0xFFFFFFFFFFFFFFFF and reads back as -1.
                        instance.second = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte is completed into a full key, reading more key
                        // bytes if needed, and its value is then skipped by wire type. This
                        // includes a known field sent with another wire type, such as tag 10 for
                        // field 1.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        // Field number 0 never occurs in valid protocol buffers data, so the
                        // reader is out of step with the bytes.
                        if (field == 0U)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_TIMER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_TIMER instance) {
            instance.type = BATTLE_ROOM_TIMER_TYPE.Prepare;
            // The end offset is absolute: a length of 5 read while the stream then sits at
            // position 12 gives an end of 17. The stream's Position must be readable.
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (true)
            {
                // The loop stops only when it lands exactly on the end offset. A value that ran
                // past the end throws here instead of running into the following bytes.
                if (stream.Position >= num2)
                {
                    if (stream.Position != num2)
                        throw new global::System.InvalidOperationException("Read past max limit");
                    break;
                }
                int num3 = stream.ReadByte();
                // Unlike the unbounded reader, running out of stream before the declared length is
                // an error.
                if (num3 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.type = (BATTLE_ROOM_TIMER_TYPE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.second = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static GC_SYNC_BATTLE_ROOM_TIMER DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_BATTLE_ROOM_TIMER instance) {
            instance.type = BATTLE_ROOM_TIMER_TYPE.Prepare;
            // The bounds logic matches the length-delimited reader, with the end taken from the
            // caller's length: position 0 and length 4 give an end of 4.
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
                        instance.type = (BATTLE_ROOM_TIMER_TYPE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.second = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(global::System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_TIMER instance) {
            // Field 1 is written whatever has_type says, so the output always carries a type.
            stream.WriteByte((byte) 8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
            // Field 2 is written only after its setter has run.
            if (!instance.has_second)
                return;
            stream.WriteByte((byte) 16);
            // Casting a negative int to ulong sign-extends it, so a negative value takes ten
            // varint bytes.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.second);
        }
        public static byte[] SerializeToBytes(GC_SYNC_BATTLE_ROOM_TIMER instance) {
            // ToArray copies just the bytes written, so the array length equals the message
            // length.
            using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_TIMER instance) {
            // The body is built first so that its length is known before the prefix is written.
            byte[] bytes = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        /// <summary>
        /// Wire numbers for the timer kinds. An unset type holds 0, which is not one of them.
        /// </summary>
        public enum BATTLE_ROOM_TIMER_TYPE {
            
            Prepare = 1,
            
            Input = 2,
        }
    
        public bool has_type {
            get {
                return this.m_isHave_type;
            }
        }
        public BATTLE_ROOM_TIMER_TYPE type {
            get {
                return this.m_type;
            }
            set {
                this.m_type = value;
                this.m_isHave_type = true;
            }
        }
        public bool has_second {
            get {
                return this.m_isHave_second;
            }
        }
        public int second {
            get {
                return this.m_second;
            }
            set {
                this.m_second = value;
                this.m_isHave_second = true;
            }
        }
    
    }
}

#pragma warning restore 1591, 0612, 3021, 8981
