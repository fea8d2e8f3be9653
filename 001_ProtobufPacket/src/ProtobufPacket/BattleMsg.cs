/*
 * Converts a battle message between objects and protocol buffers bytes: a repeated nested
 * BattleEvent under field 1 and an int hasPause under field 2. Each public Deserialize overload
 * creates or takes an instance and passes it to one of three parsing loops. The loops differ only
 * in where they stop: at end of stream, at a varint length prefix, or at a length the caller
 * gives. Serialize writes the fields; SerializeToBytes and SerializeLengthDelimited wrap it, and
 * the latter writes the prefix that DeserializeLengthDelimited reads.
 */
using System.Collections.Generic;
namespace ProtobufPacket {
    [global::System.Serializable]
    public class BattleMsg {
        /// <summary>
        /// Raised only by the events setter; adding events to the list, including while parsing,
        /// leaves it unchanged.
        /// </summary>
        private bool m_isHave_events;
        /// <summary>
        /// Starts as an empty list, so the null checks below only matter after events has been
        /// assigned null.
        /// </summary>
        private global::System.Collections.Generic.List<ProtobufPacket.BattleEvent> m_events = new global::System.Collections.Generic.List<ProtobufPacket.BattleEvent>();
        /// <summary>
        /// Raised whenever hasPause is assigned, including by a parser; Serialize writes field 2
        /// only while it is true.
        /// </summary>
        private bool m_isHave_hasPause;
        private int m_hasPause;

        public BattleMsg() {
        }

        /// <summary>
        /// Parses until the stream ends, so the stream must hold this one message and nothing after
        /// it.
        /// </summary>
        public static global::ProtobufPacket.BattleMsg Deserialize(global::System.IO.Stream stream) {
            global::ProtobufPacket.BattleMsg a = new global::ProtobufPacket.BattleMsg();
            ProtobufPacket.BattleMsg.Deserialize(stream, a);
            return a;
        }

        public static global::ProtobufPacket.BattleMsg DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::ProtobufPacket.BattleMsg a = new global::ProtobufPacket.BattleMsg();
            global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream, a);
            return a;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position and leaves any later stream content
        /// unread.
        /// </summary>
        public static global::ProtobufPacket.BattleMsg DeserializeLength(global::System.IO.Stream stream, int length) {
            global::ProtobufPacket.BattleMsg a = new global::ProtobufPacket.BattleMsg();
            global::ProtobufPacket.BattleMsg.DeserializeLength(stream, length, a);
            return a;
        }

        public static global::ProtobufPacket.BattleMsg Deserialize(byte[] buffer) {
            global::ProtobufPacket.BattleMsg a = new global::ProtobufPacket.BattleMsg();
            using (global::System.IO.MemoryStream b = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.BattleMsg.Deserialize((global::System.IO.Stream)b, a);
            }
            return a;
        }

        /// <summary>
        /// Merges into an existing instance: parsed events are appended to its list, and a parsed
        /// hasPause replaces its value.
        /// </summary>
        public static global::ProtobufPacket.BattleMsg Deserialize(byte[] buffer, global::ProtobufPacket.BattleMsg instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.BattleMsg.Deserialize((global::System.IO.Stream)a, instance);
            }
            return instance;
        }

        public static global::ProtobufPacket.BattleMsg Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsg instance) {
            // Puts a list back when events was assigned null, so Add cannot fail; going through
            // the setter also raises has_events.
            if (instance.events == null) instance.events = new global::System.Collections.Generic.List<ProtobufPacket.BattleEvent>();
            while (true) {
                // A result of -1 means end of stream, the only way this loop ends without an
                // exception.
                int a = stream.ReadByte();
                if (a == -1) {
                    break;
                }
                switch (a) {
                    // Key 10 is (1 << 3) | 2: field 1 with the length-delimited wire type. The
                    // stream is now at the event's length prefix, and each occurrence appends one
                    // event in stream order.
                    case 10: {
                        instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    // Key 16 is field 2 as a varint. The cast keeps the low 32 bits, so a -1 that
                    // Serialize wrote as 18446744073709551615 comes back as -1.
                    case 16: {
                        instance.hasPause = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default: {
                        // Any other first byte is passed with the stream to ReadKey. This includes
                        // keys of field 16 or higher, whose first byte is 128 or more. Fields this
                        // class does not handle are skipped rather than rejected.
                        global::SilentOrbit.ProtocolBuffers.Key b = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)a, stream);
                        uint c = b.Field;
                        // Field number 0 is invalid in protocol buffers, so it marks corrupt or
                        // misaligned data.
                        if (c == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, b);
                        continue;
                    }
                }
            }
            return instance;
        }

        public static global::ProtobufPacket.BattleMsg DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsg instance) {
            if (instance.events == null) instance.events = new List<BattleEvent>();
            // The limit is an absolute position: if the prefix is 7 and Position is 1 after
            // reading it, parsing stops at 8. The stream must support Position.
            long a = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true) {
                // Ending exactly on the limit completes the message. Passing it means a value ran
                // over the declared length, and that throws.
                if (stream.Position >= a) {
                    if (stream.Position == a) {
                        break;
                    }
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // Inside a declared length, running out of data is an error; in the unbounded
                // Deserialize it is the normal exit.
                if (b == -1) throw new global::System.IO.EndOfStreamException();
                switch (b) {
                    case 10: {
                        instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 16: {
                        instance.hasPause = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static global::ProtobufPacket.BattleMsg DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.BattleMsg instance) {
            if (instance.events == null) instance.events = new List<BattleEvent>();
            // Uses the same limit rule as DeserializeLengthDelimited but reads no prefix; a length
            // of 0 returns at once with nothing parsed.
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
                    case 10: {
                        instance.events.Add(global::ProtobufPacket.BattleEvent.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    case 16: {
                        instance.hasPause = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsg instance) {
            // Events are written whenever the list is non-null, whatever has_events says. An empty
            // list writes nothing, so it reads back the same as an absent field.
            if (instance.events != null) {
                foreach (global::ProtobufPacket.BattleEvent a in instance.events) {
                    stream.WriteByte((byte)10);
                    // Each event is serialized into a scratch stream first, because its byte count
                    // must come before its bytes.
                    using (global::System.IO.MemoryStream b = new global::System.IO.MemoryStream()) {
                        global::ProtobufPacket.BattleEvent.Serialize(b, a);
                        uint c = (uint)b.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, c);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so only the first c bytes are copied.
                        stream.Write(b.GetBuffer(), 0, (int)c);
                    }
                }
            }
            // An assigned hasPause of 0 is still written; an unassigned one is left out.
            if (instance.has_hasPause) {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.hasPause);
            }
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.BattleMsg instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream()) {
                global::ProtobufPacket.BattleMsg.Serialize(a, instance);
                return a.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsg instance) {
            byte[] a = global::ProtobufPacket.BattleMsg.SerializeToBytes(instance);
            // Writes the varint byte count and then the message, the layout
            // DeserializeLengthDelimited reads.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }

        public bool has_events {
            get {
                return m_isHave_events;
            }
        }

        public global::System.Collections.Generic.List<ProtobufPacket.BattleEvent> events {
            get {
                return m_events;
            }
            set {
                m_events = value;
                m_isHave_events = true;
            }
        }

        public bool has_hasPause {
            get {
                return m_isHave_hasPause;
            }
        }

        public int hasPause {
            get {
                return m_hasPause;
            }
            set {
                m_hasPause = value;
                m_isHave_hasPause = true;
            }
        }
    }
}
