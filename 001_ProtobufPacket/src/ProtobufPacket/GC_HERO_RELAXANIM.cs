/*
 * Carries a 64-bit player identifier as field 1 and an integer animation id as field 2, both as
 * protobuf varints. The static Deserialize overloads create an instance or fill a given one. They
 * then decode either to the end of the stream or up to a byte limit, which comes from an argument
 * or from a varint prefix. Each property setter raises its own has_ flag, and Serialize always
 * writes both fields, field 1 first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{    
    [global::System.Serializable]
    public class GC_HERO_RELAXANIM {
				
	    /// <summary>
	    /// Each has_ flag is independent. Decoding a message that has only field 2 leaves
	    /// has_PlayerGuid false.
	    /// </summary>
	    private bool m_isHave_PlayerGuid;
	
	    private ulong m_PlayerGuid;
	
	    private bool m_isHave_RelaxAnimId;
	
	    private int m_RelaxAnimId;
	        
		public GC_HERO_RELAXANIM() {}

        public static GC_HERO_RELAXANIM Deserialize(global::System.IO.Stream stream)
        {
        	var instance = new GC_HERO_RELAXANIM();
        	Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_HERO_RELAXANIM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
        	var instance = new GC_HERO_RELAXANIM();
        	GC_HERO_RELAXANIM.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_HERO_RELAXANIM DeserializeLength(global::System.IO.Stream stream, int length)
        {
        	var instance = new GC_HERO_RELAXANIM();
            GC_HERO_RELAXANIM.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_HERO_RELAXANIM Deserialize(byte[] buffer)
        {
            var instance = new GC_HERO_RELAXANIM();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
	
        /// <summary>
        /// Reuses the caller's instance, so a field missing from buffer keeps the value it had
        /// before.
        /// </summary>
        public static GC_HERO_RELAXANIM Deserialize(byte[] buffer, GC_HERO_RELAXANIM instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }

		public static GC_HERO_RELAXANIM Deserialize(global::System.IO.Stream stream, GC_HERO_RELAXANIM instance)
		{
			while (true)
			{
				// End of stream ends the loop normally. A message cut short inside a field is left
				// to ProtocolParser to report.
				int keyByte = stream.ReadByte();                                
		        if (keyByte == -1) {
		        	break;
		        }
		        
				switch (keyByte)
				{

					// Key 8 is field 1 as a varint. The full 64 bits are kept with no cast, so
					// identifiers above the int range survive.
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
					    break;					
				
					// Key 16 is field 2 as a varint, (2 << 3) | 0. The loop dispatches on the key
					// alone, so the two fields may arrive in either order, and a repeat overwrites
					// the earlier value.
					case 16:
						instance.RelaxAnimId = (int) ProtocolParser.ReadUInt64(stream);
					    break;					
				
                    default:
	                    // Keys that do not match either single-byte pattern are decoded fully.
	                    // Field 0 throws, and any other field is skipped.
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


		public static GC_HERO_RELAXANIM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_RELAXANIM instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);			
			return DeserializeLength(stream, (int)limit, instance);
		}

        public static GC_HERO_RELAXANIM DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_RELAXANIM instance) 
		{
			// Position plus length gives an absolute end offset, so the stream must support
			// Position. A field that finishes past that offset triggers the
			// InvalidOperationException below.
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
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
					    break;					
				
					case 16:
						instance.RelaxAnimId = (int) ProtocolParser.ReadUInt64(stream);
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
        /// Emits both fields regardless of the has_ flags. A guid of 1 and an id of 2 encode as 08
        /// 01 10 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_HERO_RELAXANIM instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
				
			stream.WriteByte(16);
			// A negative id sign-extends when cast to ulong, so -1 takes ten varint bytes. The
			// (int) cast in Deserialize recovers it.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
				
		}

		public static byte[] SerializeToBytes(GC_HERO_RELAXANIM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
        /// <summary>
        /// The prefix is the byte count of the body from SerializeToBytes. For the example above,
        /// that is 04 followed by the four body bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_RELAXANIM instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_PlayerGuid
        {
            get{ return m_isHave_PlayerGuid;}
            }
        public ulong PlayerGuid
        {
            get{return m_PlayerGuid;}
            set{
                m_PlayerGuid = value;
                m_isHave_PlayerGuid = true;
              }
            }
        public bool has_RelaxAnimId
        {
            get{ return m_isHave_RelaxAnimId;}
            }
        public int RelaxAnimId
        {
            get{return m_RelaxAnimId;}
            set{
                m_RelaxAnimId = value;
                m_isHave_RelaxAnimId = true;
              }
            }
}

}
