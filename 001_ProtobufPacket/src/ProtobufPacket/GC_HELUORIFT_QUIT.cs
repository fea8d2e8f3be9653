/*
 * Defines a message with no fields of its own. Every reader skips each key and value it finds, and
 * Serialize emits nothing. The overloads without an instance argument allocate an instance and
 * pass it to the overload that takes one. The byte-array overloads read from a temporary
 * MemoryStream. Framing is the only difference between the readers: unbounded to the end of the
 * stream, bounded by a varint length prefix, or bounded by a length the caller gives.
 */
namespace ProtobufPacket {
    using System;
    
    
    [System.Serializable()]
    public class GC_HELUORIFT_QUIT {
        
        public GC_HELUORIFT_QUIT() {
        }
        
        public static GC_HELUORIFT_QUIT Deserialize(System.IO.Stream stream) {
            GC_HELUORIFT_QUIT instance = new GC_HELUORIFT_QUIT();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_HELUORIFT_QUIT DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_HELUORIFT_QUIT instance = new GC_HELUORIFT_QUIT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_HELUORIFT_QUIT DeserializeLength(System.IO.Stream stream, int length) {
            GC_HELUORIFT_QUIT instance = new GC_HELUORIFT_QUIT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_HELUORIFT_QUIT Deserialize(byte[] buffer) {
            GC_HELUORIFT_QUIT instance = new GC_HELUORIFT_QUIT();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_HELUORIFT_QUIT Deserialize(byte[] buffer, GC_HELUORIFT_QUIT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Keeps reading until ReadByte returns -1, so trailing bytes from another message would be
        /// consumed too. Each unknown value is skipped by its wire type.
        /// </summary>
        public static GC_HELUORIFT_QUIT Deserialize(System.IO.Stream stream, GC_HELUORIFT_QUIT instance) {
            for (; ; ) {
                int num1 = stream.ReadByte();
                if (num1 == -1) {
                    break;
                }
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num1), stream);
                // A field number of 0 cannot occur in a valid message. An unexpected 00 byte in
                // the data ends up here.
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static GC_HELUORIFT_QUIT DeserializeLengthDelimited(System.IO.Stream stream, GC_HELUORIFT_QUIT instance) {
            // The varint prefix gives the body size, and it is made absolute by adding the current
            // position. For example, a prefix 00 at offset 0 gives an end of 1, so the loop ends
            // with nothing read.
            long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num1 += stream.Position;
            for (; ; ) {
                // Reaching the end exactly is the normal exit. Overshooting it throws
                // InvalidOperationException, and hitting the end of the stream first throws
                // EndOfStreamException.
                if ((stream.Position >= num1)) {
                    if ((stream.Position == num1)) {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num2), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static GC_HELUORIFT_QUIT DeserializeLength(System.IO.Stream stream, int length, GC_HELUORIFT_QUIT instance) {
            // The end comes from the caller's length instead of a prefix. A negative length puts
            // the end before Position and throws at once.
            long num1 = (stream.Position + length);
            for (; ; ) {
                if ((stream.Position >= num1)) {
                    if ((stream.Position == num1)) {
                        break;
                    }
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num2), stream);
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes nothing and does not touch the instance.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_HELUORIFT_QUIT instance) {
        }
        
        public static byte[] SerializeToBytes(GC_HELUORIFT_QUIT instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// SerializeToBytes always returns an empty array here, so this writes only the length byte
        /// 00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_HELUORIFT_QUIT instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) (buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
