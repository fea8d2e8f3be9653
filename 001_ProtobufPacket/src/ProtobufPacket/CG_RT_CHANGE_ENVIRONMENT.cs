/*
 * Encodes and decodes a message with a single integer field, field 1, in protobuf wire format
 * through the ProtocolParser helpers. The public Deserialize overloads all end in one of two
 * loops. Deserialize(stream, instance) reads until the stream ends. DeserializeLength stops at a
 * byte limit, and DeserializeLengthDelimited reads that limit first as a varint prefix. Any
 * assignment to Environment, whether by a caller or by a decode, also raises has_Environment.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{    
    [global::System.Serializable]
    public class CG_RT_CHANGE_ENVIRONMENT {
				
	    /// <summary>
	    /// Only the Environment setter raises this flag, so a fresh instance reports false while
	    /// Environment reads 0.
	    /// </summary>
	    private bool m_isHave_Environment;
	
	    private int m_Environment;
	        
		public CG_RT_CHANGE_ENVIRONMENT() {}

        public static CG_RT_CHANGE_ENVIRONMENT Deserialize(global::System.IO.Stream stream)
        {
        	var instance = new CG_RT_CHANGE_ENVIRONMENT();
        	Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_RT_CHANGE_ENVIRONMENT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
        	var instance = new CG_RT_CHANGE_ENVIRONMENT();
        	CG_RT_CHANGE_ENVIRONMENT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_RT_CHANGE_ENVIRONMENT DeserializeLength(global::System.IO.Stream stream, int length)
        {
        	var instance = new CG_RT_CHANGE_ENVIRONMENT();
            CG_RT_CHANGE_ENVIRONMENT.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_RT_CHANGE_ENVIRONMENT Deserialize(byte[] buffer)
        {
            var instance = new CG_RT_CHANGE_ENVIRONMENT();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
	
        public static CG_RT_CHANGE_ENVIRONMENT Deserialize(byte[] buffer, CG_RT_CHANGE_ENVIRONMENT instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Reads until ReadByte returns -1, so any bytes after this message in the same stream are
		/// decoded into this instance as well. For framed input, use the length-bounded variants. A
		/// repeated field 1 overwrites the earlier one, so the last value wins.
		/// </summary>
		public static CG_RT_CHANGE_ENVIRONMENT Deserialize(global::System.IO.Stream stream, CG_RT_CHANGE_ENVIRONMENT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();                                
		        if (keyByte == -1) {
		        	break;
		        }
		        
				switch (keyByte)
				{

					// Key byte 8 is field 1 with varint wire type, (1 << 3) | 0. The 64-bit varint
					// is truncated to int. A negative value, written as a sign-extended 64-bit
					// varint, therefore comes back intact: -1 is sent as 0xFFFFFFFFFFFFFFFF and
					// read back as -1.
					case 8:
						instance.Environment = (int) ProtocolParser.ReadUInt64(stream);
					    break;					
				
                    default:
	                    // Every other key is decoded in full here, including field 1 with a
	                    // non-varint wire type. Field 0 is rejected, and all other fields are
	                    // skipped so that unknown fields do not stop the read.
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


		public static CG_RT_CHANGE_ENVIRONMENT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_RT_CHANGE_ENVIRONMENT instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);			
			return DeserializeLength(stream, (int)limit, instance);
		}

        /// <summary>
        /// Needs a stream that reports Position. The limit is absolute: with Position 5 and length
        /// 3, the loop ends when Position reaches 8. A field that runs past the limit raises
        /// InvalidOperationException. Input that ends before the limit raises EndOfStreamException.
        /// </summary>
        public static CG_RT_CHANGE_ENVIRONMENT DeserializeLength(global::System.IO.Stream stream, int length, CG_RT_CHANGE_ENVIRONMENT instance) 
		{
			long limit = (long)stream.Position + length;
			while (true)
			{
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
						instance.Environment = (int) ProtocolParser.ReadUInt64(stream);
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
        /// Writes the field even when has_Environment is false. An untouched instance therefore
        /// encodes as 08 00, and decoding those bytes sets the flag.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_RT_CHANGE_ENVIRONMENT instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Environment);
				
		}

		public static byte[] SerializeToBytes(CG_RT_CHANGE_ENVIRONMENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
        /// <summary>
        /// The body is serialized into its own buffer first because its byte count has to be
        /// written as a varint before it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_RT_CHANGE_ENVIRONMENT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_Environment
        {
            get{ return m_isHave_Environment;}
            }
        public int Environment
        {
            get{return m_Environment;}
            set{
                m_Environment = value;
                m_isHave_Environment = true;
              }
            }
}

}
