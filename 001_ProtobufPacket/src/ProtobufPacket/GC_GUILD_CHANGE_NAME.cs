/*
 * Reads and writes a message that carries one integer result field, retCode, as protobuf field 1.
 * Every Deserialize overload either creates an instance or fills one it is given, then runs an
 * unbounded loop or a length-bounded loop. The length-bounded loop gets its limit from an argument
 * or from a varint prefix. The retCode setter is the only place that raises has_retCode, and
 * decoding goes through that setter.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{    
    [global::System.Serializable]
    public class GC_GUILD_CHANGE_NAME {
				
	    /// <summary>
	    /// False until retCode is assigned, by a caller or by a decode.
	    /// </summary>
	    private bool m_isHave_retCode;
	
	    private int m_retCode;
	        
		public GC_GUILD_CHANGE_NAME() {}

        public static GC_GUILD_CHANGE_NAME Deserialize(global::System.IO.Stream stream)
        {
        	var instance = new GC_GUILD_CHANGE_NAME();
        	Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_GUILD_CHANGE_NAME DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
        	var instance = new GC_GUILD_CHANGE_NAME();
        	GC_GUILD_CHANGE_NAME.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_GUILD_CHANGE_NAME DeserializeLength(global::System.IO.Stream stream, int length)
        {
        	var instance = new GC_GUILD_CHANGE_NAME();
            GC_GUILD_CHANGE_NAME.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_GUILD_CHANGE_NAME Deserialize(byte[] buffer)
        {
            var instance = new GC_GUILD_CHANGE_NAME();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
	
        /// <summary>
        /// Decodes into the caller's instance. If the buffer has no field 1, retCode keeps its
        /// earlier value and has_retCode stays as it was.
        /// </summary>
        public static GC_GUILD_CHANGE_NAME Deserialize(byte[] buffer, GC_GUILD_CHANGE_NAME instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }

		public static GC_GUILD_CHANGE_NAME Deserialize(global::System.IO.Stream stream, GC_GUILD_CHANGE_NAME instance)
		{
			while (true)
			{
				// Here -1 marks a normal end of input, unlike in the bounded loop below, where it
				// is an error.
				int keyByte = stream.ReadByte();                                
		        if (keyByte == -1) {
		        	break;
		        }
		        
				switch (keyByte)
				{

					// Key byte 8 is field 1 as a varint. For example, the bytes AC 02 decode to
					// 0x2C + (0x02 << 7) = 300.
					case 8:
						instance.retCode = (int) ProtocolParser.ReadUInt64(stream);
					    break;					
				
                    default:
	                    // Multi-byte keys, other wire types and unknown fields land here. Field 0
	                    // cannot occur in valid input and aborts the read; any other field is
	                    // skipped by its wire type.
	                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	                    switch (key.Field)
	                    {  
	                        case 0:
	                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                        default:
	                            ProtocolParser.SkipKey(stream, key);
	                            break;  
	                    }
                        break;
				}
			}
			
			
			return instance;
		}


		public static GC_GUILD_CHANGE_NAME DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_CHANGE_NAME instance)
		{
			// The varint prefix gives the body length in bytes, measured from the position just
			// after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);			
			return DeserializeLength(stream, (int)limit, instance);
		}

        public static GC_GUILD_CHANGE_NAME DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_CHANGE_NAME instance) 
		{
			long limit = (long)stream.Position + length;
			while (true)
			{
                // The check uses >= rather than ==, so a value that ended beyond the limit is
                // caught instead of the loop reading on into the next message.
                if (stream.Position >= limit){
                	if (stream.Position == limit){
				   		break;
				   	}else{
				   		throw new global::System.InvalidOperationException("Read past max limit");
				   	}
            	}

				int keyByte = stream.ReadByte();                                
		        if (keyByte == -1) {
		        	throw new global::System.IO.EndOfStreamException();
		        }  
		           
				switch (keyByte)
				{

					case 8:
						instance.retCode = (int) ProtocolParser.ReadUInt64(stream);
					    break;					
				
                    default:
	                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	                    switch (key.Field)
	                    {  
	                        case 0:
	                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                        default:
	                            ProtocolParser.SkipKey(stream, key);
	                            break;  
	                    }
                        break;
				}
			}
			
			return instance;
		}

        /// <summary>
        /// Writes retCode whether or not has_retCode is set, so an instance with retCode 0 becomes
        /// the two bytes 08 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_GUILD_CHANGE_NAME instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.retCode);
				
		}

		public static byte[] SerializeToBytes(GC_GUILD_CHANGE_NAME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
        /// <summary>
        /// Buffers the body so its length can be written as a varint ahead of it, which is the
        /// framing that DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_CHANGE_NAME instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_retCode
        {
            get{ return m_isHave_retCode;}
            }
        public int retCode
        {
            get{return m_retCode;}
            set{
                m_retCode = value;
                m_isHave_retCode = true;
              }
            }
}

}
