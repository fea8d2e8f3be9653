/*
 * Reads and writes a protocol-buffer message that has no fields of its own. Every deserialize
 * overload ends in one of three loops: read to end of stream, read up to a varint length prefix,
 * or read up to a length the caller gives. Each loop decodes every key and skips its value, so the
 * instance comes back unchanged. Serialization writes no bytes, so the length-delimited form is
 * just a zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_FAIR_RANK
    {
        public CG_FAIR_RANK() {}
        
        public static CG_FAIR_RANK Deserialize(Stream stream)
        {
            CG_FAIR_RANK instance = new CG_FAIR_RANK();
            CG_FAIR_RANK.Deserialize(stream, instance);
            return instance;
        }
    
        public static CG_FAIR_RANK DeserializeLengthDelimited(Stream stream)
        {
            CG_FAIR_RANK instance = new CG_FAIR_RANK();
            CG_FAIR_RANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_FAIR_RANK DeserializeLength(Stream stream, int length)
        {
            CG_FAIR_RANK instance = new CG_FAIR_RANK();
            CG_FAIR_RANK.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_FAIR_RANK Deserialize(byte[] buffer)
        {
            CG_FAIR_RANK instance = new CG_FAIR_RANK();
            using (var ms = new MemoryStream(buffer))
                CG_FAIR_RANK.Deserialize(ms, instance);
            return instance;
        }
        public static CG_FAIR_RANK Deserialize(byte[] buffer, CG_FAIR_RANK instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_FAIR_RANK.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
        /// it. A key with field number 0 throws. Any other key has its value skipped by SkipKey
        /// according to the wire type encoded in the key.
        /// </summary>
        public static CG_FAIR_RANK Deserialize(Stream stream, CG_FAIR_RANK instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
            			default:
            				// ReadKey decodes the whole key starting from the byte already read.
            				// This also handles keys that take more than one byte.
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            
            
            return instance;
        }
        
        public static CG_FAIR_RANK DeserializeLengthDelimited(Stream stream, CG_FAIR_RANK instance)
        {
            // The prefix is a varint byte count. Adding the position just after it gives the
            // absolute end. For example, a prefix byte 0x05 read at position 0 leaves Position at
            // 1, so limit becomes 6. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error here. The unbounded
                // Deserialize instead stops quietly at end of stream.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            // If a skipped value runs past the limit, Position ends beyond it. This check turns
            // that overrun into an exception instead of letting it slide into the bytes that
            // follow.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static CG_FAIR_RANK DeserializeLength(Stream stream, int length, CG_FAIR_RANK instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but no prefix is read. The end is
            // the current position plus the caller's length, and a length of 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        /// <summary>
        /// There are no fields to write, so SerializeToBytes returns a zero-length array.
        /// </summary>
        public static void Serialize(Stream stream, CG_FAIR_RANK instance)
        {
        }
        public static byte[] SerializeToBytes(CG_FAIR_RANK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_FAIR_RANK instance)
        {
            var data = CG_FAIR_RANK.SerializeToBytes(instance);
            // The length is written as a varint, so each instance of this type adds exactly one
            // byte, 0x00, to the stream.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
    }
    
}
