/*
 * Defines a message with no fields, so every reader only checks and discards whatever fields the
 * input holds, and every writer produces no body bytes. The public entry points all lead into
 * three reading loops. One stops at the end of the stream, one stops after a byte count it reads
 * first, and one stops after a count the caller passes. On the writing side everything goes
 * through Serialize, which writes nothing. As a result, SerializeToBytes returns an empty array
 * and SerializeLengthDelimited writes only a zero length prefix.
 */
namespace ProtobufPacket {
    [System.Serializable()]
    public class CG_GET_DONATION {
        public CG_GET_DONATION() {
        }

        /// <summary>
        /// Creates a fresh instance and fills it from the stream's current position up to the end
        /// of the stream.
        /// </summary>
        public static CG_GET_DONATION Deserialize(System.IO.Stream stream) {
            CG_GET_DONATION instance = new CG_GET_DONATION();
            CG_GET_DONATION.Deserialize(stream, instance);
            return instance;
        }

        public static CG_GET_DONATION DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_GET_DONATION instance = new CG_GET_DONATION();
            CG_GET_DONATION.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GET_DONATION DeserializeLength(System.IO.Stream stream, int length) {
            CG_GET_DONATION instance = new CG_GET_DONATION();
            CG_GET_DONATION.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GET_DONATION Deserialize(byte[] buffer) {
            CG_GET_DONATION instance = new CG_GET_DONATION();
            // The MemoryStream is only a view over the caller's array and is disposed once parsing
            // ends, so the whole array is read as one message.
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_GET_DONATION.Deserialize(ms, instance);
            return instance;
        }

        public static CG_GET_DONATION Deserialize(byte[] buffer, CG_GET_DONATION instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Loops until ReadByte returns -1, so it consumes everything left in the stream; a message
        /// followed by other data needs one of the bounded readers. ReadKey may read more bytes
        /// after the first tag byte, and SkipKey then jumps over the field's value. An empty stream
        /// returns the instance unchanged.
        /// </summary>
        public static CG_GET_DONATION Deserialize(System.IO.Stream stream, CG_GET_DONATION instance) {
            while (true) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    break;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                uint key_field = key.Field;
                // Field number 0 is never valid in the protocol buffer encoding, so a key that
                // decodes to it, such as a stray 0x00 where a tag should be, means the stream is
                // misaligned or corrupt.
                if (key_field == 0) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_GET_DONATION DeserializeLengthDelimited(System.IO.Stream stream, CG_GET_DONATION instance) {
            // The prefix counts bytes from just after itself, and adding Position turns it into an
            // absolute end offset, so the stream must support Position. Example: a prefix of 4
            // read when Position becomes 1 gives limit 5.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                uint key_field = key.Field;
                if (key_field == 0) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A skipped field whose value runs beyond the prefix leaves Position past limit, and
            // that case is rejected rather than accepted quietly.
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static CG_GET_DONATION DeserializeLength(System.IO.Stream stream, int length, CG_GET_DONATION instance) {
            // Works like the prefixed reader with a caller-supplied count. A length of 0 returns
            // at once, while a negative length skips the loop and then fails the position check.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                uint key_field = key.Field;
                if (key_field == 0) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// The type has no fields, so nothing is written and the instance argument is never read.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_GET_DONATION instance) {
        }

        public static byte[] SerializeToBytes(CG_GET_DONATION instance) {
            using (var ms = new System.IO.MemoryStream()) {
                CG_GET_DONATION.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is buffered first because the prefix must hold its size before the body is
        /// written; here the buffer is empty, so only a zero prefix reaches the stream.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GET_DONATION instance) {
            byte[] buffer = CG_GET_DONATION.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
