/*
 * Defines a message with no fields of its own. Every reader parses key after key and throws away
 * each value, and the serializer writes nothing. The overloads without an instance argument create
 * a new object and pass it to the overload that takes one. The byte-array overloads wrap the
 * buffer in a MemoryStream that is disposed afterwards. The readers differ only in framing: they
 * read to the end of the stream, up to a varint length prefix, or for a length the caller gives.
 */
namespace ProtobufPacket {
    using System;
    
    
    [System.Serializable()]
    public class CG_ASK_REMAINTIME {
        
        public CG_ASK_REMAINTIME() {
        }
        
        public static CG_ASK_REMAINTIME Deserialize(System.IO.Stream stream) {
            CG_ASK_REMAINTIME instance = new CG_ASK_REMAINTIME();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_ASK_REMAINTIME DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_ASK_REMAINTIME instance = new CG_ASK_REMAINTIME();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_ASK_REMAINTIME DeserializeLength(System.IO.Stream stream, int length) {
            CG_ASK_REMAINTIME instance = new CG_ASK_REMAINTIME();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_ASK_REMAINTIME Deserialize(byte[] buffer) {
            CG_ASK_REMAINTIME instance = new CG_ASK_REMAINTIME();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CG_ASK_REMAINTIME Deserialize(byte[] buffer, CG_ASK_REMAINTIME instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reads until ReadByte reports the end of the stream, so the stream must hold nothing
        /// after this message. ReadKey gets the first key byte already consumed, and SkipKey then
        /// jumps over the value according to its wire type.
        /// </summary>
        public static CG_ASK_REMAINTIME Deserialize(System.IO.Stream stream, CG_ASK_REMAINTIME instance) {
            for (; ; ) {
                int num1 = stream.ReadByte();
                if (num1 == -1) {
                    break;
                }
                SilentOrbit.ProtocolBuffers.Key key1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte) num1), stream);
                // Protobuf has no field number 0, so a zero here means the bytes are not a message
                // at this point. For example, a stray 00 byte lands here.
                if ((key1.Field == 0)) {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
                continue;
            }
            return instance;
        }
        
        public static CG_ASK_REMAINTIME DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_REMAINTIME instance) {
            // The prefix is a varint count of body bytes. Adding the position just after the
            // prefix gives the absolute end offset. For example, prefix 03 read from offset 0
            // leaves Position at 1, so the end is 4. The stream must support Position.
            long num1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num1 += stream.Position;
            for (; ; ) {
                // Landing exactly on the end counts as success. A skipped value that runs past the
                // end throws InvalidOperationException, and running out of bytes before the end
                // throws EndOfStreamException.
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
        
        public static CG_ASK_REMAINTIME DeserializeLength(System.IO.Stream stream, int length, CG_ASK_REMAINTIME instance) {
            // Uses the same bounded loop as the length-delimited reader, but the caller supplies
            // the body length and no prefix is read. A length of 0 returns at once.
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
        /// Writes no bytes and never reads the instance, so any instance gives an empty output.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_ASK_REMAINTIME instance) {
        }
        
        public static byte[] SerializeToBytes(CG_ASK_REMAINTIME instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ASK_REMAINTIME instance) {
            byte[] buffer = SerializeToBytes(instance);
            // The length prefix is always 0 here, so a length-delimited copy of this message is
            // the single byte 00. DeserializeLengthDelimited reads that back as an empty body.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint) (buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
