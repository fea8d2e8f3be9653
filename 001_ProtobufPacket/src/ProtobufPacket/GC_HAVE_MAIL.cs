/*
 * Holds a message with no fields of its own, read and written in the protocol buffer wire format
 * through the SilentOrbit ProtocolParser. Every reading entry point creates or takes an instance
 * and hands the stream to one of three loops. The loops differ only in where they stop: at end of
 * stream, at the end given by a varint length prefix, or at a length the caller passes. Each loop
 * reads a key and skips its value, so fields present in the input are consumed and dropped.
 * Writing produces no bytes, so the only output is the zero length prefix from
 * SerializeLengthDelimited.
 */
namespace ProtobufPacket{
    [global::System.Serializable]
    public class GC_HAVE_MAIL {
        public GC_HAVE_MAIL() {
        }
        public static GC_HAVE_MAIL Deserialize(global::System.IO.Stream stream) {
            GC_HAVE_MAIL instance = new GC_HAVE_MAIL();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_HAVE_MAIL DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_HAVE_MAIL instance = new GC_HAVE_MAIL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_HAVE_MAIL DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_HAVE_MAIL instance = new GC_HAVE_MAIL();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The MemoryStream wraps the caller's array and reading stops at the array's end, so the
        /// whole buffer is taken as one message.
        /// </summary>
        public static GC_HAVE_MAIL Deserialize(byte[] buffer) {
            GC_HAVE_MAIL instance = new GC_HAVE_MAIL();
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        public static GC_HAVE_MAIL Deserialize(byte[] buffer, GC_HAVE_MAIL instance) {
            using (var ms0 = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms0, instance);
            }
            return instance;
        }
        /// <summary>
        /// Reads keys until ReadByte returns -1, which makes it suited to a stream holding exactly
        /// one message. An empty stream returns the instance unchanged.
        /// </summary>
        public static GC_HAVE_MAIL Deserialize(global::System.IO.Stream stream, GC_HAVE_MAIL instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Protocol buffers never use field number 0, so such a key means the bytes are not
                // a valid message; every other field is skipped according to its wire type.
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static GC_HAVE_MAIL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HAVE_MAIL instance) {
            // The body length arrives as a varint prefix, and adding the current position turns it
            // into an absolute end offset, so the stream must report Position. For example, a
            // one-byte prefix 0x02 at position 4 leaves Position at 5, giving limit 7.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A skipped value that runs past the end offset leaves Position beyond limit. This
            // check turns that into an error instead of silently reading into whatever follows.
            if (stream.Position != limit) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_HAVE_MAIL DeserializeLength(global::System.IO.Stream stream, int length, GC_HAVE_MAIL instance) {
            // Same loop as the length-delimited form, but the body size comes from the caller
            // instead of from a prefix in the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit) {
                throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// The message has no fields, so nothing is written and SerializeToBytes returns an empty
        /// array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_HAVE_MAIL instance) {
        }
        public static byte[] SerializeToBytes(GC_HAVE_MAIL instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HAVE_MAIL instance) {
            // With an empty body this writes a single zero byte, the varint for length 0, which
            // DeserializeLengthDelimited reads back as an empty message.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
