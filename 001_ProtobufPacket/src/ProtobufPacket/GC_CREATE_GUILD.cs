/*
 * Encodes and decodes a one-field message holding a RESULT value as a protobuf varint under field
 * number 1. Every Deserialize and DeserializeLength overload ends in one of two loops: one reads
 * until the stream ends, the other stops after a byte count taken from a prefix or an argument.
 * Unknown keys are decoded and skipped, and field number 0 aborts the decode. Serialize always
 * writes the field, whether or not it was ever set.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_CREATE_GUILD
    {
        /// <summary>
        /// Set only by the Result setter; a decode that never sees key 8 leaves it false and Result
        /// at the enum's zero value.
        /// </summary>
        private bool m_isHave_Result = false;
        private RESULT m_Result;
        
        public GC_CREATE_GUILD()
        {
        }
        
        /// <summary>
        /// Consumes the stream to its end, so it must hold only this message.
        /// </summary>
        public static GC_CREATE_GUILD Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_CREATE_GUILD instance = new global::ProtobufPacket.GC_CREATE_GUILD();
            global::ProtobufPacket.GC_CREATE_GUILD.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_CREATE_GUILD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_CREATE_GUILD instance = new global::ProtobufPacket.GC_CREATE_GUILD();
            global::ProtobufPacket.GC_CREATE_GUILD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_CREATE_GUILD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.GC_CREATE_GUILD instance = new global::ProtobufPacket.GC_CREATE_GUILD();
            global::ProtobufPacket.GC_CREATE_GUILD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        public static GC_CREATE_GUILD Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_CREATE_GUILD instance = new global::ProtobufPacket.GC_CREATE_GUILD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.GC_CREATE_GUILD.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance; if key 8 is absent, Result and its flag keep their
        /// earlier state.
        /// </summary>
        public static global::ProtobufPacket.GC_CREATE_GUILD Deserialize(byte[] buffer, global::ProtobufPacket.GC_CREATE_GUILD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.GC_CREATE_GUILD.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key 8 is field 1 with wire type 0 (varint), the only key this message expects; a -1 read
        /// at a key boundary ends the message normally.
        /// </summary>
        public static global::ProtobufPacket.GC_CREATE_GUILD Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CREATE_GUILD instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                	break;
                }
                switch (num)
                {
                    case 8:
                    {
                        // The varint is read as 64 bits and cast straight to RESULT, so a number
                        // with no named member still decodes; a second key 8 overwrites the first.
                        instance.Result = (RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                
                    default:
                    {
                        // Other bytes start a key for a field this class does not know, or field 1
                        // with another wire type; ReadKey decodes the rest of the key and SkipKey
                        // passes over its value.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid, so it marks corrupt or misaligned input.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        public static GC_CREATE_GUILD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CREATE_GUILD instance)
        {
            // The prefix is an unsigned 32-bit varint, narrowed to int for the bounded read.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return global::ProtobufPacket.GC_CREATE_GUILD.DeserializeLength(stream, (int)length, instance);
        }
        
        public static GC_CREATE_GUILD DeserializeLength(global::System.IO.Stream stream, int length, GC_CREATE_GUILD instance)
        {
            // At Position 4 with length 2, reading stops at position 6; a field that ends at 7
            // throws because it ran past the declared length.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                // Here, reaching the end of the stream before endPosition is an error, unlike in
                // the unbounded loop.
                if (num == -1)
                	throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                    {
                        instance.Result = (RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                
                    default:
                    {
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_CREATE_GUILD instance)
        {
            // Written unconditionally: an instance whose Result was never set serializes as the
            // bytes 8, 0. Values up to 127 take one byte after the key; larger ones take more.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
        }
        
        /// <summary>
        /// ToArray copies exactly the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_CREATE_GUILD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket.GC_CREATE_GUILD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Prefixes the body with its byte count as a varint; for a Result of 3 the output is 2, 8,
        /// 3.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_CREATE_GUILD instance)
        {
            byte[] data = global::ProtobufPacket.GC_CREATE_GUILD.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Serialize ignores this flag.
        /// </summary>
        public bool has_Result
        {
            get{ return m_isHave_Result; }
        }
        public RESULT Result
        {
            get{ return m_Result; }
            set
            {
                m_Result = value;
                m_isHave_Result = true;
            }
        }
    }
}
