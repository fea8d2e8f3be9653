/*
 * Encodes and decodes a protocol-buffers message carrying one unsigned 64-bit SenderGuid as field
 * 1, written as a varint after the key byte 8. Presence is tracked by a flag that the setter
 * raises, and Serialize writes the field only when that flag is set. Reading comes in three forms
 * that stop at end of stream, at a varint length prefix, or at a caller-given length, and each
 * assigns through the setter while skipping other fields. The single-argument factories allocate a
 * new instance and pass it to the matching fill-in-place overload.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SOLO_RESPONSE_ASK
    {
        /// <summary>
        /// Lets a caller tell a SenderGuid that was never set from one set to 0; only the setter
        /// raises it, and nothing lowers it again.
        /// </summary>
        private bool m_isHave_SenderGuid = false;
        private ulong m_SenderGuid = default(ulong);
        public bool has_SenderGuid
        {
            get
            {
                return this.m_isHave_SenderGuid;
            }
        }
        public ulong SenderGuid
        {
            get
            {
                return this.m_SenderGuid;
            }
            // Setting any value, 0 included, marks the field present, and decoding uses this same
            // setter.
            set
            {
                this.m_SenderGuid = value;
                this.m_isHave_SenderGuid = true;
            }
        }


        public GC_SOLO_RESPONSE_ASK() {}

        public static GC_SOLO_RESPONSE_ASK Deserialize(Stream stream)
        {
            GC_SOLO_RESPONSE_ASK instance = new GC_SOLO_RESPONSE_ASK();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SOLO_RESPONSE_ASK DeserializeLengthDelimited(Stream stream)
        {
            GC_SOLO_RESPONSE_ASK instance = new GC_SOLO_RESPONSE_ASK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SOLO_RESPONSE_ASK DeserializeLength(Stream stream, int length)
        {
            GC_SOLO_RESPONSE_ASK instance = new GC_SOLO_RESPONSE_ASK();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_SOLO_RESPONSE_ASK Deserialize(byte[] buffer)
        {
            GC_SOLO_RESPONSE_ASK instance = new GC_SOLO_RESPONSE_ASK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing object, so a reused instance keeps its earlier SenderGuid and
        /// presence if the buffer lacks field 1.
        /// </summary>
        public static GC_SOLO_RESPONSE_ASK Deserialize(byte[] buffer, GC_SOLO_RESPONSE_ASK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                        
        /// <summary>
        /// No length bound: the loop runs until ReadByte returns -1, so the stream must end where
        /// the message ends, and a repeated field 1 leaves the last value read.
        /// </summary>
        public static GC_SOLO_RESPONSE_ASK Deserialize(Stream stream, GC_SOLO_RESPONSE_ASK instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // 8 is the key for field 1 with wire type 0, since (1 << 3) | 0 is 8, and it
                    // fits in one byte, which is why the raw byte can be matched.
                    case 8:
                {
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    default:
                        // Other keys are decoded from the byte already read plus any further key
                        // bytes, then their values are skipped; field number 0 is invalid in
                        // protobuf and stops the decode.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }
        
        public static GC_SOLO_RESPONSE_ASK DeserializeLengthDelimited(Stream stream, GC_SOLO_RESPONSE_ASK instance)
        {
            // The limit is the prefix added to the position after the prefix; a prefix of 3 read
            // at position 0 ends the message at position 4, so the stream must expose Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Exactly at the limit the message is complete; beyond it, the last value read
                // overran the prefixed length.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Running out of data inside the bounded region is an error here, whereas the
                // unbounded form treats it as the end of the message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                {
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }

        public static GC_SOLO_RESPONSE_ASK DeserializeLength(Stream stream, int length, GC_SOLO_RESPONSE_ASK instance)
        {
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
                
                switch (keyByte)
                {
                    case 8:
                {
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }

        public static void Serialize(Stream stream, GC_SOLO_RESPONSE_ASK instance)
        {
            // Without a set field nothing is written, so a new instance gives an empty body.
            // SenderGuid 300 becomes 08 AC 02: the key, then the varint in which 0xAC is the low
            // bits 0x2C with the continuation bit and 0x02 is the rest.
            if(instance.has_SenderGuid == true)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
            }
        }
            
        public static byte[] SerializeToBytes(GC_SOLO_RESPONSE_ASK instance)
        { 
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_SOLO_RESPONSE_ASK instance)
        {
            // The whole body is produced before anything is written because its length must come
            // first; the 300 example is sent as 03 08 AC 02.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
