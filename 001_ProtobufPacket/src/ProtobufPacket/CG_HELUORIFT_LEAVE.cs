/*
 * Reads and writes a protobuf message with no fields, using the SilentOrbit ProtocolParser
 * helpers. The static Deserialize overloads either create an instance or take the caller's, then
 * pass it to one of three read loops. One loop reads to the end of the stream, one reads a varint
 * length prefix and stops after that many bytes, and one stops after a length the caller gives.
 * Each field found in the input is skipped, so the instance comes back unchanged. Serialize writes
 * nothing, so SerializeToBytes yields an empty array and the length-delimited form is the single
 * byte 0.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket {
    [Serializable]
    public class CG_HELUORIFT_LEAVE {
    
        public CG_HELUORIFT_LEAVE() {
        }
        
        public static CG_HELUORIFT_LEAVE Deserialize(Stream stream) {
            CG_HELUORIFT_LEAVE instance = new CG_HELUORIFT_LEAVE();
            CG_HELUORIFT_LEAVE.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_HELUORIFT_LEAVE DeserializeLengthDelimited(Stream stream) {
            CG_HELUORIFT_LEAVE instance = new CG_HELUORIFT_LEAVE();
            CG_HELUORIFT_LEAVE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_HELUORIFT_LEAVE DeserializeLength(Stream stream, int length) {
            CG_HELUORIFT_LEAVE instance = new CG_HELUORIFT_LEAVE();
            CG_HELUORIFT_LEAVE.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_HELUORIFT_LEAVE Deserialize(byte[] buffer) {
            CG_HELUORIFT_LEAVE instance = new CG_HELUORIFT_LEAVE();
            // The MemoryStream is disposed as soon as the one Deserialize call governed by the
            // using has returned.
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the caller's instance instead of a new one and returns that same object.
        /// </summary>
        public static CG_HELUORIFT_LEAVE Deserialize(byte[] buffer, CG_HELUORIFT_LEAVE instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stops only when ReadByte returns -1, so the stream must hold this message and nothing
        /// after it; ReadKey decodes every key, including multi-byte ones, and SkipKey passes over
        /// its value according to its wire type.
        /// </summary>
        public static CG_HELUORIFT_LEAVE Deserialize(Stream stream, CG_HELUORIFT_LEAVE instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                // Protobuf has no field number 0, so a zero here means the reader is out of step
                // with the bytes, and parsing stops with an exception.
                if (key.Field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// The stream must support Position, because the end point is the current position plus the
        /// varint length; with a length of 0 the loop exits before reading anything.
        /// </summary>
        public static CG_HELUORIFT_LEAVE DeserializeLengthDelimited(Stream stream, CG_HELUORIFT_LEAVE instance) {
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true) {
                // Landing past the limit means a skipped value ran over the declared length, so it
                // throws instead of reading into whatever follows.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unbounded loop, running out of bytes here is an error, because the
                // prefix promised more data.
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
        
        public static CG_HELUORIFT_LEAVE DeserializeLength(Stream stream, int length, CG_HELUORIFT_LEAVE instance) {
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
        /// There are no fields to write, so the stream is left as it was.
        /// </summary>
        public static void Serialize(Stream stream, CG_HELUORIFT_LEAVE instance) {
        }
        
        public static byte[] SerializeToBytes(CG_HELUORIFT_LEAVE instance) {
            using (var ms = new MemoryStream()) {
                CG_HELUORIFT_LEAVE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is buffered first because its varint length must be written ahead of it; here
        /// the body is empty, so only the length 0 is written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_HELUORIFT_LEAVE instance) {
            byte[] buffer = CG_HELUORIFT_LEAVE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
