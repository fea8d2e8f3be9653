/*
 * Encodes and decodes a protocol-buffers message that declares no fields. Serialize writes
 * nothing, and every Deserialize variant only walks the input, skipping each field it meets and
 * leaving the instance unchanged. The factory overloads create an instance and delegate to the
 * overloads that take one. Those overloads differ only in where reading stops: at end of stream,
 * after a varint length prefix, or after a length the caller supplies.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_YARD_NOTE_SYNC
    {
        public CG_YARD_NOTE_SYNC() {}

        public static CG_YARD_NOTE_SYNC Deserialize(Stream stream)
        {
            CG_YARD_NOTE_SYNC instance = new CG_YARD_NOTE_SYNC();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_YARD_NOTE_SYNC DeserializeLengthDelimited(Stream stream)
        {
            CG_YARD_NOTE_SYNC instance = new CG_YARD_NOTE_SYNC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_YARD_NOTE_SYNC DeserializeLength(Stream stream, int length)
        {
            CG_YARD_NOTE_SYNC instance = new CG_YARD_NOTE_SYNC();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static CG_YARD_NOTE_SYNC Deserialize(byte[] buffer)
        {
            CG_YARD_NOTE_SYNC instance = new CG_YARD_NOTE_SYNC();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Returns the instance passed in; since no field is known, it comes back exactly as it
        /// went in.
        /// </summary>
        public static CG_YARD_NOTE_SYNC Deserialize(byte[] buffer, CG_YARD_NOTE_SYNC instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                        
        /// <summary>
        /// Reads to end of stream, so any bytes after this message would be consumed as part of it.
        /// </summary>
        public static CG_YARD_NOTE_SYNC Deserialize(Stream stream, CG_YARD_NOTE_SYNC instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Every key is decoded and its value skipped by wire type, so any content is
                // accepted except a field number of 0, which throws.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        public static CG_YARD_NOTE_SYNC DeserializeLengthDelimited(Stream stream, CG_YARD_NOTE_SYNC instance)
        {
            // The prefix is honoured even with no known fields, so the stream is left just after
            // this message; the limit is the prefix value plus the position reached after reading
            // the prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Ending beyond the limit means a skipped value ran across the message boundary.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Running out of stream before the limit is reported as end of stream, not as an
                // empty message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        public static CG_YARD_NOTE_SYNC DeserializeLength(Stream stream, int length, CG_YARD_NOTE_SYNC instance)
        {
            // The caller supplies the byte count here; a length of 0 stops at once without
            // reading.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        /// <summary>
        /// With no fields the body is always empty, and SerializeToBytes returns a zero-length
        /// array.
        /// </summary>
        public static void Serialize(Stream stream, CG_YARD_NOTE_SYNC instance)
        {
        }
            
        public static byte[] SerializeToBytes(CG_YARD_NOTE_SYNC instance)
        { 
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_YARD_NOTE_SYNC instance)
        {
            // An empty body still produces one byte, the varint 0 length prefix, which
            // DeserializeLengthDelimited reads back as a limit equal to the current position and
            // so stops at once.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
