/*
 * Holds two repeated fields in lists: strings as protobuf field 1 and 64-bit values as field 2.
 * The Deserialize overloads make sure both lists exist, then append every occurrence they read,
 * either to the end of the stream or up to a byte limit. Serialize writes every list element under
 * its own key. The has_ flags change only when a list is assigned through its property setter, not
 * when items are added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{    
    [global::System.Serializable]
    public class _DBNameSet {
				
	    private bool m_isHave_names;
		/// <summary>
		/// Starts as an empty list, so callers can Add to it directly. Doing so leaves has_names
		/// false, because only the setter raises the flag.
		/// </summary>
		private List<string> m_names = new List<string>();
	
	    private bool m_isHave_guids;
		private List<ulong> m_guids = new List<ulong>();
	        
		public _DBNameSet() {}

        public static _DBNameSet Deserialize(global::System.IO.Stream stream)
        {
        	var instance = new _DBNameSet();
        	Deserialize(stream, instance);
            return instance;
        }
        
        public static _DBNameSet DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
        	var instance = new _DBNameSet();
        	_DBNameSet.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBNameSet DeserializeLength(global::System.IO.Stream stream, int length)
        {
        	var instance = new _DBNameSet();
            _DBNameSet.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static _DBNameSet Deserialize(byte[] buffer)
        {
            var instance = new _DBNameSet();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }
	
        /// <summary>
        /// Entries from buffer are appended to whatever the given instance's lists already hold;
        /// they do not replace it.
        /// </summary>
        public static _DBNameSet Deserialize(byte[] buffer, _DBNameSet instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            	Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// A null list is replaced before reading, and that goes through the setter, which raises
		/// the matching has_ flag. Lists that already exist are appended to, so reusing an instance
		/// keeps its earlier entries.
		/// </summary>
		public static _DBNameSet Deserialize(global::System.IO.Stream stream, _DBNameSet instance)
		{
			if(instance.names == null)
                instance.names = new List<string>();
			if(instance.guids == null)
                instance.guids = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();                                
		        if (keyByte == -1) {
		        	break;
		        }
		        
				switch (keyByte)
				{

					// Key 10 is field 1 with length-delimited wire type, (1 << 3) | 2. Each
					// occurrence adds one string, so order and duplicates are kept.
					case 10:
						instance.names.Add(ProtocolParser.ReadString(stream));
					    break;					
				
					// Key 16 adds one unpacked guid per key. A packed guids field arrives as key
					// 18, which ReadKey maps to field 2, and the default branch then skips it.
					case 16:
						instance.guids.Add(ProtocolParser.ReadUInt64(stream));
					    break;					
				
                    default:
	                    // Field 0 aborts the read. Any other unrecognized field is skipped by its
	                    // wire type and not stored.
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


		public static _DBNameSet DeserializeLengthDelimited(global::System.IO.Stream stream, _DBNameSet instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);			
			return DeserializeLength(stream, (int)limit, instance);
		}

        public static _DBNameSet DeserializeLength(global::System.IO.Stream stream, int length, _DBNameSet instance) 
		{
			if(instance.names == null)
                instance.names = new List<string>();
			if(instance.guids == null)
                instance.guids = new List<ulong>();
			// The lists are guaranteed to exist before the limit is computed. The limit is
			// absolute, so with Position 10 and length 4, reading stops at offset 14.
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

					case 10:
						instance.names.Add(ProtocolParser.ReadString(stream));
					    break;					
				
					case 16:
						instance.guids.Add(ProtocolParser.ReadUInt64(stream));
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
        /// Each element is written with its own key. Names "a" and "b" with guid 5 encode as 0A 01
        /// 61 0A 01 62 10 05. Empty or null lists write nothing, and an instance with both lists
        /// empty serializes to zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBNameSet instance)
		{
			if(instance.names != null)
			{
	            foreach (string element in instance.names)
	            {
					stream.WriteByte(10);
					// A null entry in names makes Encoding.UTF8.GetBytes throw
					// ArgumentNullException.
					ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.guids != null)
			{
	            foreach (ulong element in instance.guids)
	            {
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, element);
				}
			}
		}

		public static byte[] SerializeToBytes(_DBNameSet instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
        /// <summary>
        /// The whole body is built in memory before the varint length prefix is written, so the
        /// prefix matches the byte count exactly.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBNameSet instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_names
        {
            get{ return m_isHave_names;}
            }
        public List<string> names
        {
            get{return m_names;}
            set{
                m_names = value;
                m_isHave_names = true;
              }
            }
        public bool has_guids
        {
            get{ return m_isHave_guids;}
            }
        /// <summary>
        /// Assigning null is accepted and still raises has_guids. Serialize then writes no guids,
        /// and the next Deserialize into this instance creates a new list.
        /// </summary>
        public List<ulong> guids
        {
            get{return m_guids;}
            set{
                m_guids = value;
                m_isHave_guids = true;
              }
            }
}

}
