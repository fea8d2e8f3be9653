/*
 * Holds a fieldless message and the static code that reads and writes it in the protocol buffer
 * wire format. Any fields found in the input are decoded only far enough to be skipped, and an
 * invalid field number 0 raises an exception. Reading comes in three variants: to end of stream,
 * bounded by a length prefix read from the stream, or bounded by a length the caller gives.
 * Writing always produces an empty body, so the length-delimited form is just a zero prefix. The
 * byte-array overloads wrap the data in a MemoryStream and pass it to the same loops.
 */
namespace ProtobufPacket {
    [System.Serializable()]
    public class CG_RT_MOVE_DEFAULTPOS {
        public CG_RT_MOVE_DEFAULTPOS() {
        }

        /// <summary>
        /// Unlike the length-based readers, this reads to the end of the stream, so the stream must
        /// hold this message and nothing after it.
        /// </summary>
        public static CG_RT_MOVE_DEFAULTPOS Deserialize(System.IO.Stream stream) {
            CG_RT_MOVE_DEFAULTPOS instance = new CG_RT_MOVE_DEFAULTPOS();
            CG_RT_MOVE_DEFAULTPOS.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a length prefix at the current position and leaves the stream just after the
        /// message, so later data in the same stream can still be read.
        /// </summary>
        public static CG_RT_MOVE_DEFAULTPOS DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_RT_MOVE_DEFAULTPOS instance = new CG_RT_MOVE_DEFAULTPOS();
            CG_RT_MOVE_DEFAULTPOS.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_RT_MOVE_DEFAULTPOS DeserializeLength(System.IO.Stream stream, int length) {
            CG_RT_MOVE_DEFAULTPOS instance = new CG_RT_MOVE_DEFAULTPOS();
            CG_RT_MOVE_DEFAULTPOS.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is taken as the message, and the MemoryStream over it is disposed when
        /// parsing finishes.
        /// </summary>
        public static CG_RT_MOVE_DEFAULTPOS Deserialize(byte[] buffer) {
            CG_RT_MOVE_DEFAULTPOS instance = new CG_RT_MOVE_DEFAULTPOS();
            using (var ms = new System.IO.MemoryStream(buffer))
                CG_RT_MOVE_DEFAULTPOS.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Returns the same instance it was given; with no fields, the instance comes back
        /// unchanged whatever the bytes hold.
        /// </summary>
        public static CG_RT_MOVE_DEFAULTPOS Deserialize(byte[] buffer, CG_RT_MOVE_DEFAULTPOS instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reading ends only when ReadByte reports -1. Each tag's value is skipped with SkipKey
        /// because the type keeps no data. A bad wire type or a truncated value surfaces from the
        /// parser calls, not from this loop.
        /// </summary>
        public static CG_RT_MOVE_DEFAULTPOS Deserialize(System.IO.Stream stream, CG_RT_MOVE_DEFAULTPOS instance) {
            while (true) {
                int field_0 = stream.ReadByte();
                if (field_0 == -1) {
                    break;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_0, stream);
                uint key_field = key.Field;
                // Protocol buffers reserve field number 0, so a key decoding to 0 means the bytes
                // are not a valid message at this point.
                if (key_field == 0) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_RT_MOVE_DEFAULTPOS DeserializeLengthDelimited(System.IO.Stream stream, CG_RT_MOVE_DEFAULTPOS instance) {
            // The prefix is relative to the bytes that follow it, so the current Position is added
            // to make an absolute stopping point. For example, a prefix of 3 read ending at
            // Position 10 stops the loop at 13.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int field_0 = stream.ReadByte();
                // The prefix promised more bytes than the stream has, so running out early is an
                // error rather than a normal end.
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
            // Checked after the loop because SkipKey can move past limit in one step when a
            // field's value extends beyond the declared length.
            if (stream.Position != limit) {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static CG_RT_MOVE_DEFAULTPOS DeserializeLength(System.IO.Stream stream, int length, CG_RT_MOVE_DEFAULTPOS instance) {
            // Takes the same approach as the prefixed reader, with the length supplied by the
            // caller, who must already know the message size. Zero means an empty message and
            // returns immediately.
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
        /// With no fields there is nothing to emit, so the stream stays untouched and the instance
        /// is not inspected.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_RT_MOVE_DEFAULTPOS instance) {
        }

        public static byte[] SerializeToBytes(CG_RT_MOVE_DEFAULTPOS instance) {
            using (var ms = new System.IO.MemoryStream()) {
                CG_RT_MOVE_DEFAULTPOS.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The buffer is always empty here, so the stream receives only a length prefix of 0, which
        /// a reader's DeserializeLengthDelimited consumes before stopping at once.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_RT_MOVE_DEFAULTPOS instance) {
            byte[] buffer = CG_RT_MOVE_DEFAULTPOS.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
