/*
 * Reads and writes a protobuf message that has no fields, using the SilentOrbit ProtocolParser
 * helpers for tags, varints and skipping. Every Deserialize overload walks the input tag by tag
 * and rejects field number 0. It skips every other field, so the result is an empty instance
 * whatever the bytes held. The plain Deserialize reads until the stream ends. The length-delimited
 * and fixed-length forms stop at a computed end position, so they need a stream that reports
 * Position. Serialize writes no bytes, so the length-delimited form emits only a zero length
 * prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_PANDORA_GET_USERINFO 
    {
        public CG_PANDORA_GET_USERINFO() {}
        /// <summary>
        /// This overload wraps the stream overload with a fresh instance. The loop stops only when
        /// ReadByte returns -1, so it consumes the rest of the stream and cannot read a message
        /// that has other data after it.
        /// </summary>
        public static CG_PANDORA_GET_USERINFO Deserialize(System.IO.Stream stream)
        {
            CG_PANDORA_GET_USERINFO instance = new CG_PANDORA_GET_USERINFO();
            Deserialize(stream, instance);
            return instance;
        }    
        public static CG_PANDORA_GET_USERINFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_PANDORA_GET_USERINFO instance = new CG_PANDORA_GET_USERINFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_PANDORA_GET_USERINFO DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_PANDORA_GET_USERINFO instance = new CG_PANDORA_GET_USERINFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The MemoryStream gives the read loop a natural end, so the whole array is taken as one
        /// message.
        /// </summary>
        public static CG_PANDORA_GET_USERINFO Deserialize(byte[] buffer)
        {
            CG_PANDORA_GET_USERINFO instance = new CG_PANDORA_GET_USERINFO();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// This overload fills the caller's instance instead of a new one; because this message has
        /// no fields, the instance comes back unchanged.
        /// </summary>
        public static CG_PANDORA_GET_USERINFO Deserialize(byte[] buffer, CG_PANDORA_GET_USERINFO instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_PANDORA_GET_USERINFO Deserialize(
            System.IO.Stream stream, CG_PANDORA_GET_USERINFO instance)
        {
            while (true)
            {
                // Each pass starts at a tag byte. A result of -1 means end of stream, which is the
                // only normal way out of this loop.
                int n = stream.ReadByte();
                if (n == -1)
                    break;
                switch (n)
                {
                    default:
                        // Since there are no known fields, every tag lands here. ReadKey decodes
                        // the full tag varint, starting from the byte already read, into a field
                        // number and a wire type.
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // Field number 0 is not valid in protobuf, so a zero key means the
                                // stream is misaligned or corrupt.
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // SkipKey consumes the field's value according to its wire type,
                                // which leaves the stream at the next tag.
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }
        public static CG_PANDORA_GET_USERINFO DeserializeLengthDelimited(System.IO.Stream stream, CG_PANDORA_GET_USERINFO instance)
        {
            // The varint prefix gives the payload size. Adding Position turns it into an absolute
            // end offset; for example, a prefix of 5 that leaves Position at 3 gives an end at 8.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                
                int n = stream.ReadByte();
                if (n == -1)
                    throw new System.IO.EndOfStreamException();
                switch (n)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            // A field whose value ran past the end offset leaves Position beyond it, and that
            // mismatch is raised as an error instead of returning a partly misread message.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_PANDORA_GET_USERINFO DeserializeLength(System.IO.Stream stream, int length, CG_PANDORA_GET_USERINFO instance)
        {
            // This is the same bounded loop as the length-delimited form, but the caller supplies
            // the length and no prefix is read.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                
                int n = stream.ReadByte();
                if (n == -1)
                    throw new System.IO.EndOfStreamException();
                switch (n)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)n, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            
            if (stream.Position != endPosition)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        
        /// <summary>
        /// There are no fields, so nothing is written and an instance serializes to zero bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_PANDORA_GET_USERINFO instance)
        {
        }
        
        public static byte[] SerializeToBytes(CG_PANDORA_GET_USERINFO instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_PANDORA_GET_USERINFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is the varint of the payload length, here 0, so the whole output is the
            // single byte 0.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
