/*
 * Reads and writes a battle status message in protocol buffers form: a bool under field 1 and
 * three int varints under fields 2 to 4. The three parsing loops share one key switch and differ
 * only in their stop rule: end of stream, a varint length prefix, or a length the caller gives.
 * Every field is optional. Setters raise a presence flag, the parsers assign through the setters,
 * and Serialize writes only flagged fields, so a round trip keeps which fields were present.
 */
namespace ProtobufPacket {
    [global::System.Serializable]
    public class BattleStatus {
        /// <summary>
        /// Each value field is paired with a presence flag. The flags are only ever raised, so
        /// nothing here can mark a field absent again once it has been assigned.
        /// </summary>
        private bool m_isHave_isWaveClear;
        private bool m_isWaveClear;
        private bool m_isHave_winSide;
        private int m_winSide;
        private bool m_isHave_waveIndex;
        private int m_waveIndex;
        private bool m_isHave_waveMax;
        private int m_waveMax;

        public BattleStatus() {
        }

        /// <summary>
        /// Consumes the stream to its end as one message.
        /// </summary>
        public static global::ProtobufPacket.BattleStatus Deserialize(global::System.IO.Stream stream) {
            global::ProtobufPacket.BattleStatus a = new global::ProtobufPacket.BattleStatus();
            ProtobufPacket.BattleStatus.Deserialize(stream, a);
            return a;
        }

        /// <summary>
        /// Expects a varint byte count before the message data.
        /// </summary>
        public static global::ProtobufPacket.BattleStatus DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::ProtobufPacket.BattleStatus a = new global::ProtobufPacket.BattleStatus();
            global::ProtobufPacket.BattleStatus.DeserializeLengthDelimited(stream, a);
            return a;
        }

        public static global::ProtobufPacket.BattleStatus DeserializeLength(global::System.IO.Stream stream, int length) {
            global::ProtobufPacket.BattleStatus a = new global::ProtobufPacket.BattleStatus();
            global::ProtobufPacket.BattleStatus.DeserializeLength(stream, length, a);
            return a;
        }

        /// <summary>
        /// Parses the whole array. An empty array makes ReadByte return -1 at once, giving an
        /// instance with every has_ flag false.
        /// </summary>
        public static global::ProtobufPacket.BattleStatus Deserialize(byte[] buffer) {
            global::ProtobufPacket.BattleStatus a = new global::ProtobufPacket.BattleStatus();
            using (global::System.IO.MemoryStream b = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.BattleStatus.Deserialize((global::System.IO.Stream)b, a);
            }
            return a;
        }

        /// <summary>
        /// Fields present in the buffer overwrite the instance's values; fields that are absent
        /// keep what the instance already held.
        /// </summary>
        public static global::ProtobufPacket.BattleStatus Deserialize(byte[] buffer, global::ProtobufPacket.BattleStatus instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.BattleStatus.Deserialize((global::System.IO.Stream)a, instance);
            }
            return instance;
        }

        public static global::ProtobufPacket.BattleStatus Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.BattleStatus instance) {
            while (true) {
                // End of stream is the normal exit. Bytes from a following message would be read
                // as more fields of this one.
                int a = stream.ReadByte();
                if (a == -1) {
                    break;
                }
                switch (a) {
                    // Key 8 is (1 << 3) | 0: field 1 as a varint holding the bool.
                    case 8: {
                        instance.isWaveClear = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 16: {
                        // Key 16 is field 2. The cast to int keeps the low 32 bits, so a negative
                        // winSide, written sign-extended to 64 bits, comes back unchanged.
                        instance.winSide = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24: {
                        // Key 24 is field 3 and key 32 below is field 4. Both are varints read the
                        // same way as winSide.
                        instance.waveIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32: {
                        instance.waveMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default: {
                        // Any other first byte goes to ReadKey with the stream, including the
                        // first byte of keys for field numbers 16 and up. That field is then
                        // skipped rather than rejected.
                        global::SilentOrbit.ProtocolBuffers.Key b = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)a, stream);
                        uint c = b.Field;
                        // Field 0 never occurs in valid data, so it signals a corrupt or
                        // misaligned stream.
                        if (c == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, b);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static global::ProtobufPacket.BattleStatus DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.BattleStatus instance) {
            // The limit is absolute. With a prefix of 4 and Position at 1, the loop stops at 5,
            // after for example key 24 with a one-byte waveIndex and key 32 with a one-byte
            // waveMax.
            long a = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true) {
                // Landing exactly on the limit ends parsing; passing it means a value crossed the
                // declared length, and that throws.
                if (stream.Position >= a) {
                    if (stream.Position == a) {
                        break;
                    }
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // Running out of data before the limit is an error here, not a normal end.
                if (b == -1) throw new global::System.IO.EndOfStreamException();
                switch (b) {
                    case 8: {
                        instance.isWaveClear = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 16: {
                        instance.winSide = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24: {
                        instance.waveIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32: {
                        instance.waveMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default: {
                        global::SilentOrbit.ProtocolBuffers.Key c = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        uint d = c.Field;
                        if (d == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, c);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static global::ProtobufPacket.BattleStatus DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.BattleStatus instance) {
            // The caller gives the byte count instead of a prefix; a length of 0 returns the
            // instance untouched.
            long a = stream.Position + (long)length;
            while (true) {
                if (stream.Position >= a) {
                    if (stream.Position == a) {
                        break;
                    }
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1) throw new global::System.IO.EndOfStreamException();
                switch (b) {
                    case 8: {
                        instance.isWaveClear = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 16: {
                        instance.winSide = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24: {
                        instance.waveIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 32: {
                        instance.waveMax = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default: {
                        global::SilentOrbit.ProtocolBuffers.Key c = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        uint d = c.Field;
                        if (d == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, c);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.BattleStatus instance) {
            // Writes each assigned field in field order. An assigned false or 0 is still written,
            // so it reads back with its has_ flag true.
            if (instance.has_isWaveClear) {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isWaveClear);
            }
            if (instance.has_winSide) {
                stream.WriteByte((byte)16);
                // A negative int is sign-extended when cast to ulong, so -1 becomes
                // 18446744073709551615 and takes ten varint bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.winSide);
            }
            if (instance.has_waveIndex) {
                stream.WriteByte((byte)24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.waveIndex);
            }
            if (instance.has_waveMax) {
                stream.WriteByte((byte)32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.waveMax);
            }
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.BattleStatus instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream()) {
                global::ProtobufPacket.BattleStatus.Serialize(a, instance);
                // ToArray returns only the bytes written, not the spare capacity of the buffer.
                return a.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.BattleStatus instance) {
            byte[] a = global::ProtobufPacket.BattleStatus.SerializeToBytes(instance);
            // Writes the length prefix first and then the bytes, matching
            // DeserializeLengthDelimited.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }

        public bool has_isWaveClear {
            get {
                return m_isHave_isWaveClear;
            }
        }

        /// <summary>
        /// The setter raises has_isWaveClear, which is how both callers and the parsers mark the
        /// field for Serialize.
        /// </summary>
        public bool isWaveClear {
            get {
                return m_isWaveClear;
            }
            set {
                m_isWaveClear = value;
                m_isHave_isWaveClear = true;
            }
        }

        public bool has_winSide {
            get {
                return m_isHave_winSide;
            }
        }

        /// <summary>
        /// Assigning any value, including 0, marks winSide as present.
        /// </summary>
        public int winSide {
            get {
                return m_winSide;
            }
            set {
                m_winSide = value;
                m_isHave_winSide = true;
            }
        }

        public bool has_waveIndex {
            get {
                return m_isHave_waveIndex;
            }
        }

        /// <summary>
        /// Setting waveIndex makes Serialize emit key 24 with it.
        /// </summary>
        public int waveIndex {
            get {
                return m_waveIndex;
            }
            set {
                m_waveIndex = value;
                m_isHave_waveIndex = true;
            }
        }

        public bool has_waveMax {
            get {
                return m_isHave_waveMax;
            }
        }

        /// <summary>
        /// Setting waveMax makes Serialize emit key 32 with it.
        /// </summary>
        public int waveMax {
            get {
                return m_waveMax;
            }
            set {
                m_waveMax = value;
                m_isHave_waveMax = true;
            }
        }
    }
}
