/*
 * Encodes and decodes a protocol-buffers message with no declared fields. Serialize emits nothing,
 * and each Deserialize variant only steps over whatever fields the input holds, so the instance is
 * never altered. The factory overloads build an instance and pass it to the instance-taking
 * overloads. These stop reading at end of stream, after a varint length prefix, or after a byte
 * count from the caller.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SOLO_RESPONSE_CANCEL
    {
        public GC_SOLO_RESPONSE_CANCEL() {}

        public static GC_SOLO_RESPONSE_CANCEL Deserialize(Stream stream)
        {
            GC_SOLO_RESPONSE_CANCEL instance = new GC_SOLO_RESPONSE_CANCEL();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SOLO_RESPONSE_CANCEL DeserializeLengthDelimited(Stream stream)
        {
            GC_SOLO_RESPONSE_CANCEL instance = new GC_SOLO_RESPONSE_CANCEL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SOLO_RESPONSE_CANCEL DeserializeLength(Stream stream, int length)
        {
            GC_SOLO_RESPONSE_CANCEL instance = new GC_SOLO_RESPONSE_CANCEL();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_SOLO_RESPONSE_CANCEL Deserialize(byte[] buffer)
        {
            GC_SOLO_RESPONSE_CANCEL instance = new GC_SOLO_RESPONSE_CANCEL();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The given instance is returned untouched, because no field is recognised.
        /// </summary>
        public static GC_SOLO_RESPONSE_CANCEL Deserialize(byte[] buffer, GC_SOLO_RESPONSE_CANCEL instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                        
        /// <summary>
        /// Consumes the stream until ReadByte returns -1, so the stream should contain only this
        /// message.
        /// </summary>
        public static GC_SOLO_RESPONSE_CANCEL Deserialize(Stream stream, GC_SOLO_RESPONSE_CANCEL instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Each key is decoded and its value skipped according to its wire type; only a
                // field number of 0 is rejected.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        public static GC_SOLO_RESPONSE_CANCEL DeserializeLengthDelimited(Stream stream, GC_SOLO_RESPONSE_CANCEL instance)
        {
            // Even though nothing is kept, the prefixed length is still read and consumed, so a
            // following message starts at the right place; the limit is the prefix plus the
            // position after the prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Passing the limit means a skipped value extended beyond this message.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // The stream ending inside the declared length is treated as truncated input.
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

        public static GC_SOLO_RESPONSE_CANCEL DeserializeLength(Stream stream, int length, GC_SOLO_RESPONSE_CANCEL instance)
        {
            // The limit comes from the caller instead of the stream; a length of 0 ends the loop
            // before any byte is read.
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
        /// No fields, so the serialized body is always empty and SerializeToBytes yields a
        /// zero-length array.
        /// </summary>
        public static void Serialize(Stream stream, GC_SOLO_RESPONSE_CANCEL instance)
        {
        }
            
        public static byte[] SerializeToBytes(GC_SOLO_RESPONSE_CANCEL instance)
        { 
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_SOLO_RESPONSE_CANCEL instance)
        {
            // The empty body gives a one-byte result, the varint length 0, which
            // DeserializeLengthDelimited reads as a limit at the current position and stops
            // immediately.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
