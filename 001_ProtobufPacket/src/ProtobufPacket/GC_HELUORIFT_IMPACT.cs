/*
 * Gives a field-less protobuf message its read and write entry points through SilentOrbit's
 * ProtocolParser. Every Deserialize overload ends in a loop that reads a key, rejects field 0 and
 * skips the value. The loops differ only in where they stop: end of stream, a varint length
 * prefix, or a length the caller supplies. Serialize emits no bytes, so serialized output is
 * empty, or one zero byte with a length prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket {
    [Serializable]
    public class GC_HELUORIFT_IMPACT {
    
        public GC_HELUORIFT_IMPACT() {
        }
        
        public static GC_HELUORIFT_IMPACT Deserialize(Stream stream) {
            GC_HELUORIFT_IMPACT instance = new GC_HELUORIFT_IMPACT();
            GC_HELUORIFT_IMPACT.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_HELUORIFT_IMPACT DeserializeLengthDelimited(Stream stream) {
            GC_HELUORIFT_IMPACT instance = new GC_HELUORIFT_IMPACT();
            GC_HELUORIFT_IMPACT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_HELUORIFT_IMPACT DeserializeLength(Stream stream, int length) {
            GC_HELUORIFT_IMPACT instance = new GC_HELUORIFT_IMPACT();
            GC_HELUORIFT_IMPACT.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_HELUORIFT_IMPACT Deserialize(byte[] buffer) {
            GC_HELUORIFT_IMPACT instance = new GC_HELUORIFT_IMPACT();
            // The using has no braces, so the memory stream is closed right after this one
            // Deserialize call.
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses into an existing object and returns that same reference, so no new allocation is
        /// made.
        /// </summary>
        public static GC_HELUORIFT_IMPACT Deserialize(byte[] buffer, GC_HELUORIFT_IMPACT instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads key after key until the stream is exhausted, so any trailing bytes are taken as
        /// fields of this message; each field is skipped because the class has none.
        /// </summary>
        public static GC_HELUORIFT_IMPACT Deserialize(Stream stream, GC_HELUORIFT_IMPACT instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // A key whose field number is 0 cannot occur in valid protobuf data, so the loop
                // throws instead of guessing.
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count and turns it into an absolute end position, which requires a
        /// seekable stream; for example, at position 10 with a length of 4 the loop stops at 14.
        /// </summary>
        public static GC_HELUORIFT_IMPACT DeserializeLengthDelimited(Stream stream, GC_HELUORIFT_IMPACT instance) {
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true) {
                // Reaching exactly the limit ends the message; going beyond it means a value
                // crossed the boundary, and the read is rejected.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // End of stream before the limit is treated as truncated input.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Same as the length-delimited loop, except the caller supplies the byte count and no
        /// prefix is read from the stream.
        /// </summary>
        public static GC_HELUORIFT_IMPACT DeserializeLength(Stream stream, int length, GC_HELUORIFT_IMPACT instance) {
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes nothing, since the message has no fields.
        /// </summary>
        public static void Serialize(Stream stream, GC_HELUORIFT_IMPACT instance) {
        }
        
        public static byte[] SerializeToBytes(GC_HELUORIFT_IMPACT instance) {
            using (var ms = new MemoryStream()) {
                GC_HELUORIFT_IMPACT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// For this class the buffer is always empty, so the stream receives just the varint 0 as
        /// the length.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_HELUORIFT_IMPACT instance) {
            byte[] buffer = GC_HELUORIFT_IMPACT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
