/*
 * Serializes a wave-end event whose only content is an optional int waveIndex, stored as a varint
 * under protocol buffers field 1. Parsing checks for that one key with an if and skips any other
 * field. The three loops end at end of stream, at a varint length prefix, or after a length the
 * caller gives. The waveIndex setter records presence, and Serialize writes the field only when it
 * was assigned, so an unset waveIndex gives an empty message.
 */
namespace ProtobufPacket {
    [global::System.Serializable]
    public class WaveEndEvent {
        /// <summary>
        /// Raised by the waveIndex setter and never lowered; it decides whether Serialize writes
        /// anything.
        /// </summary>
        private bool m_isHave_waveIndex;
        private int m_waveIndex;

        public WaveEndEvent() {
        }

        /// <summary>
        /// Reads to end of stream, so the stream must contain only this message.
        /// </summary>
        public static global::ProtobufPacket.WaveEndEvent Deserialize(global::System.IO.Stream stream) {
            global::ProtobufPacket.WaveEndEvent a = new global::ProtobufPacket.WaveEndEvent();
            ProtobufPacket.WaveEndEvent.Deserialize(stream, a);
            return a;
        }

        /// <summary>
        /// Expects a varint byte count ahead of the message.
        /// </summary>
        public static global::ProtobufPacket.WaveEndEvent DeserializeLengthDelimited(global::System.IO.Stream stream) {
            global::ProtobufPacket.WaveEndEvent a = new global::ProtobufPacket.WaveEndEvent();
            global::ProtobufPacket.WaveEndEvent.DeserializeLengthDelimited(stream, a);
            return a;
        }

        /// <summary>
        /// Reads a caller-given number of bytes that carry no prefix.
        /// </summary>
        public static global::ProtobufPacket.WaveEndEvent DeserializeLength(global::System.IO.Stream stream, int length) {
            global::ProtobufPacket.WaveEndEvent a = new global::ProtobufPacket.WaveEndEvent();
            global::ProtobufPacket.WaveEndEvent.DeserializeLength(stream, length, a);
            return a;
        }

        /// <summary>
        /// An empty array parses to an instance with has_waveIndex false.
        /// </summary>
        public static global::ProtobufPacket.WaveEndEvent Deserialize(byte[] buffer) {
            global::ProtobufPacket.WaveEndEvent a = new global::ProtobufPacket.WaveEndEvent();
            using (global::System.IO.MemoryStream b = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.WaveEndEvent.Deserialize((global::System.IO.Stream)b, a);
            }
            return a;
        }

        /// <summary>
        /// A waveIndex found in the buffer replaces the instance's value; if none is found, the old
        /// value stays.
        /// </summary>
        public static global::ProtobufPacket.WaveEndEvent Deserialize(byte[] buffer, global::ProtobufPacket.WaveEndEvent instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream(buffer)) {
                ProtobufPacket.WaveEndEvent.Deserialize((global::System.IO.Stream)a, instance);
            }
            return instance;
        }

        public static global::ProtobufPacket.WaveEndEvent Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.WaveEndEvent instance) {
            while (true) {
                // Reading -1 marks end of stream and ends the loop normally.
                int a = stream.ReadByte();
                if (a == -1) {
                    break;
                }
                // Key 8 is (1 << 3) | 0: field 1 as a varint. The int cast keeps the low 32 bits,
                // so a negative index that was written sign-extended reads back intact.
                if (a == 8) {
                    instance.waveIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Every other key is decoded by ReadKey from the byte already read plus the
                // stream, then skipped with its value.
                global::SilentOrbit.ProtocolBuffers.Key b = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)a, stream);
                uint c = b.Field;
                // Field 0 is never valid, so the data is treated as corrupt.
                if (c == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, b);
            }
            return instance;
        }

        public static global::ProtobufPacket.WaveEndEvent DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.WaveEndEvent instance) {
            // The end is absolute: a prefix of 2 read with Position then at 1 ends at 3, enough
            // for key 8 and a one-byte waveIndex.
            long a = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            a += stream.Position;
            while (true) {
                // Stopping exactly at the end finishes the message; overshooting throws, because a
                // value crossed the declared length.
                if (stream.Position >= a) {
                    if (stream.Position == a) {
                        break;
                    }
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // End of data before the declared length is an error.
                if (b == -1) throw new global::System.IO.EndOfStreamException();
                if (b == 8) {
                    instance.waveIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key c = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                uint d = c.Field;
                if (d == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, c);
            }
            return instance;
        }

        public static global::ProtobufPacket.WaveEndEvent DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.WaveEndEvent instance) {
            // Uses the caller's length in place of a prefix; a length of 0 returns immediately.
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
                if (b == 8) {
                    instance.waveIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key c = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                uint d = c.Field;
                if (d == 0u) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, c);
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.WaveEndEvent instance) {
            // Writes only an assigned waveIndex; assigning 0 still produces the two bytes 8 and 0.
            if (instance.has_waveIndex) {
                stream.WriteByte((byte)8);
                // Sign extension sends -1 as 18446744073709551615, ten varint bytes long.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.waveIndex);
            }
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.WaveEndEvent instance) {
            using (global::System.IO.MemoryStream a = new global::System.IO.MemoryStream()) {
                global::ProtobufPacket.WaveEndEvent.Serialize(a, instance);
                // ToArray returns exactly the bytes written, which is none when waveIndex was
                // never assigned.
                return a.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.WaveEndEvent instance) {
            byte[] a = global::ProtobufPacket.WaveEndEvent.SerializeToBytes(instance);
            // Writes the length prefix first, and for an unset event that prefix is 0 with no
            // message bytes after it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)a.Length);
            stream.Write(a, 0, a.Length);
        }

        public bool has_waveIndex {
            get {
                return m_isHave_waveIndex;
            }
        }

        /// <summary>
        /// Assigning waveIndex, including from a parser, raises has_waveIndex.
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
    }
}
