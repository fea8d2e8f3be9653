/*
 * Encodes and decodes a round event of three optional int fields, roundRoleID, roundCount and
 * totalRoundCount, as protocol buffers varints under fields 1, 2 and 3. The convenience overloads
 * build or take an instance and pass it to one of three loops. One loop reads to end of stream,
 * one reads up to a varint length prefix, and one reads up to a length the caller gives. Assigning
 * a property raises its presence flag, and Serialize writes only the flagged fields. Fields it
 * does not know are skipped while parsing.
 */
namespace ProtobufPacket {
    [global::System.Serializable]
    public class RoundEvent {
        /// <summary>
        /// Each int is paired with a flag telling Serialize whether to write it. The flags start
        /// false and are never lowered again.
        /// </summary>
        private bool m_isHave_roundRoleID;
        private int m_roundRoleID;
        private bool m_isHave_roundCount;
        private int m_roundCount;
        private bool m_isHave_totalRoundCount;
        private int m_totalRoundCount;

        public RoundEvent() {
        }

        /// <summary>
        /// Treats everything up to end of stream as this one message.
        /// </summary>
        public static global::ProtobufPacket.RoundEvent Deserialize(global::System.IO.Stream stream) {
            global::ProtobufPacket.RoundEvent a = new global::ProtobufPacket.RoundEvent();
            ProtobufPacket.RoundEvent.Deserialize(stream, a);
            return a;
        }

        /// <summary>
        /// Reads a varint byte count first and then stops exactly after that many bytes.
        /// </summary>
        public static global::ProtobufPacket.RoundEvent DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::ProtobufPacket.RoundEvent a = new global::ProtobufPacket.RoundEvent();
            global::ProtobufPacket.RoundEvent.DeserializeLengthDelimited(stream, a);
            return a;
        }

        /// <summary>
        /// Parses a span of length bytes that has no prefix.
        /// </summary>
        public static global::ProtobufPacket.RoundEvent DeserializeLength(global::System.IO.Stream stream, int length) {
            global::ProtobufPacket.RoundEvent a = new global::ProtobufPacket.RoundEvent();
            global::ProtobufPacket.RoundEvent.DeserializeLength(stream, length, a);
            return a;
        }

        /// <summary>
        /// The whole array is one message; an empty array yields an instance with no fields
        /// present.
        /// </summary>
        public static global::ProtobufPacket.RoundEvent Deserialize(byte[] buffer) {
            global::ProtobufPacket.RoundEvent a = new global::ProtobufPacket.RoundEvent();
            using (global::System.IO.MemoryStream b = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.RoundEvent.Deserialize((global::System.IO.Stream)b, a);
            }
            return a;
        }

        /// <summary>
        /// Parsed fields replace the instance's values; fields missing from the buffer leave its
        /// values as they were.
        /// </summary>
        public static global::ProtobufPacket.RoundEvent Deserialize(byte[] buffer, global::ProtobufPacket.RoundEvent instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.RoundEvent.Deserialize((global::System.IO.Stream)a, instance);
            }
            return instance;
        }

        public static global::ProtobufPacket.RoundEvent Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.RoundEvent instance) {
            while (true) {
                // Reading -1 means end of stream and ends the message normally.
                int a = stream.ReadByte();
                if (a == -1) {
                    break;
                }
                switch (a) {
                    case 8: {
                        // Key 8 is (1 << 3) | 0: field 1 as a varint. Casting to int keeps the low
                        // 32 bits, so negatives written sign-extended survive the round trip.
                        instance.roundRoleID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16: {
                        // Key 16 is field 2, roundCount. A repeated field 2 overwrites the earlier
                        // value, so the last one wins.
                        instance.roundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24: {
                        // Key 24 is field 3, totalRoundCount.
                        instance.totalRoundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default: {
                        // Any other first byte goes to ReadKey along with the stream, and the
                        // field it names is skipped. Keys for field numbers 16 and above start
                        // with a byte of 128 or more and always end up here.
                        global::SilentOrbit.ProtocolBuffers.Key b = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)a, stream);
                        uint c = b.Field;
                        // A field number of 0 cannot be valid, so the stream is treated as
                        // corrupt.
                        if (c == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, b);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static global::ProtobufPacket.RoundEvent DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.RoundEvent instance) {
            // The prefix becomes an absolute end position: a prefix of 6 read with Position then
            // at 2 gives an end of 8.
            long a = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true) {
                // Exactly reaching the end finishes the message; going past it means a value
                // overran the declared length, and that throws.
                if (stream.Position >= a) {
                    if (stream.Position == a) {
                        break;
                    }
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // Data ending before the declared length is an error, not a normal finish.
                if (b == -1) throw new global::System.IO.EndOfStreamException();
                switch (b) {
                    case 8: {
                        instance.roundRoleID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16: {
                        instance.roundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24: {
                        instance.totalRoundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static global::ProtobufPacket.RoundEvent DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.RoundEvent instance) {
            // Computes the same absolute end from the caller's length; a length of 0 parses
            // nothing.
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
                        instance.roundRoleID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16: {
                        instance.roundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24: {
                        instance.totalRoundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.RoundEvent instance) {
            // Fields are written in field order and only when assigned. An assigned 0 is still
            // written, so it reads back with has_roundRoleID true.
            if (instance.has_roundRoleID) {
                stream.WriteByte((byte)8);
                // The int is sign-extended to ulong, so -1 is sent as ten bytes of
                // 18446744073709551615 and cast back to -1 when read.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roundRoleID);
            }
            if (instance.has_roundCount) {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roundCount);
            }
            if (instance.has_totalRoundCount) {
                stream.WriteByte((byte)24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalRoundCount);
            }
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.RoundEvent instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream()) {
                global::ProtobufPacket.RoundEvent.Serialize(a, instance);
                // ToArray copies just the bytes Serialize wrote.
                return a.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.RoundEvent instance) {
            byte[] a = global::ProtobufPacket.RoundEvent.SerializeToBytes(instance);
            // The varint length goes ahead of the message bytes so DeserializeLengthDelimited
            // knows where to stop.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }

        public bool has_roundRoleID {
            get {
                return m_isHave_roundRoleID;
            }
        }

        /// <summary>
        /// Every assignment, including one made by a parser, raises has_roundRoleID.
        /// </summary>
        public int roundRoleID {
            get {
                return m_roundRoleID;
            }
            set {
                m_roundRoleID = value;
                m_isHave_roundRoleID = true;
            }
        }

        public bool has_roundCount {
            get {
                return m_isHave_roundCount;
            }
        }

        /// <summary>
        /// Assigning roundCount, even 0, makes Serialize emit key 16.
        /// </summary>
        public int roundCount {
            get {
                return m_roundCount;
            }
            set {
                m_roundCount = value;
                m_isHave_roundCount = true;
            }
        }

        public bool has_totalRoundCount {
            get {
                return m_isHave_totalRoundCount;
            }
        }

        /// <summary>
        /// Assigning totalRoundCount makes Serialize emit key 24.
        /// </summary>
        public int totalRoundCount {
            get {
                return m_totalRoundCount;
            }
            set {
                m_totalRoundCount = value;
                m_isHave_totalRoundCount = true;
            }
        }
    }
}
