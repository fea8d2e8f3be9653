/*
 * Encodes and decodes a protocol-buffers message whose one known field is an unsigned 64-bit
 * SenderGuid, stored as field 1 in varint form under the single key byte 8. The property setter
 * records presence, and Serialize writes the field only when it is present. The three Deserialize
 * families all assign through that setter and skip any other field; they differ in where reading
 * stops: at end of stream, at a varint length prefix, or at a caller-given length. The factory
 * overloads create a fresh instance and hand it to the overloads that fill an existing object.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_SOLO_RESPONSE_ASK
    {
        /// <summary>
        /// Presence flag kept apart from the value, so an explicit 0 can be told from an absent
        /// field; only the SenderGuid setter sets it, and nothing here clears it.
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
            // Every assignment, including 0 and including one made while decoding, marks the field
            // present, so Serialize will then write it.
            set
            {
                this.m_SenderGuid = value;
                this.m_isHave_SenderGuid = true;
            }
        }


        public CG_SOLO_RESPONSE_ASK() {}

        public static CG_SOLO_RESPONSE_ASK Deserialize(Stream stream)
        {
            CG_SOLO_RESPONSE_ASK instance = new CG_SOLO_RESPONSE_ASK();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_SOLO_RESPONSE_ASK DeserializeLengthDelimited(Stream stream)
        {
            CG_SOLO_RESPONSE_ASK instance = new CG_SOLO_RESPONSE_ASK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_SOLO_RESPONSE_ASK DeserializeLength(Stream stream, int length)
        {
            CG_SOLO_RESPONSE_ASK instance = new CG_SOLO_RESPONSE_ASK();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static CG_SOLO_RESPONSE_ASK Deserialize(byte[] buffer)
        {
            CG_SOLO_RESPONSE_ASK instance = new CG_SOLO_RESPONSE_ASK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the passed instance, so fields absent from the buffer keep the values and presence
        /// flags the instance already had.
        /// </summary>
        public static CG_SOLO_RESPONSE_ASK Deserialize(byte[] buffer, CG_SOLO_RESPONSE_ASK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                        
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this message and
        /// nothing after it; a repeated field 1 overwrites the earlier value, and the last one
        /// wins.
        /// </summary>
        public static CG_SOLO_RESPONSE_ASK Deserialize(Stream stream, CG_SOLO_RESPONSE_ASK instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 8 is (1 << 3) | 0, field 1 with varint wire type; matching the raw
                    // byte works because this key fits in one byte.
                    case 8:
                {
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    default:
                        // Any other key, possibly spanning further bytes, is decoded starting from
                        // the byte already read, and its value is skipped by wire type; field
                        // number 0 is never valid and aborts the decode.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }
        
        public static CG_SOLO_RESPONSE_ASK DeserializeLengthDelimited(Stream stream, CG_SOLO_RESPONSE_ASK instance)
        {
            // The limit is the prefix plus the position after reading it; a prefix of 3 read at
            // position 0 leaves position 1 and gives limit 4, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Landing exactly on the limit ends the message; going past it means a value
                // crossed the prefixed length, caught only after that value was read.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Unlike the unbounded Deserialize, end of stream before the limit counts as
                // truncated input.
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

        public static CG_SOLO_RESPONSE_ASK DeserializeLength(Stream stream, int length, CG_SOLO_RESPONSE_ASK instance)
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

        public static void Serialize(Stream stream, CG_SOLO_RESPONSE_ASK instance)
        {
            // A fresh instance therefore serializes to zero bytes. SenderGuid 300 writes 08 AC 02:
            // key 8, then 300 as a varint, with the low seven bits 0x2C plus the continuation bit
            // giving 0xAC and the remaining 2 giving 0x02.
            if(instance.has_SenderGuid == true)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
            }
        }
            
        public static byte[] SerializeToBytes(CG_SOLO_RESPONSE_ASK instance)
        { 
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_SOLO_RESPONSE_ASK instance)
        {
            // The body is built in full first because its length has to be written ahead of it;
            // the 300 example becomes 03 08 AC 02.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
