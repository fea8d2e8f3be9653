/*
 * Carries a single _Quest message as protobuf field 1 and moves it between objects and the
 * protocol buffer wire format through SilentOrbit's ProtocolParser. The stream and byte-array
 * Deserialize overloads build or take an instance and delegate to one of three readers. These
 * readers differ only in where they stop: end of stream, the end given by a varint length prefix,
 * or the end given by a caller-supplied length. Serialize needs Quest to be non-null and writes it
 * as one length-delimited record; the byte-array and length-delimited writers wrap Serialize.
 */
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_TRAINING_QUEST
	{
		public GC_UPDATE_TRAINING_QUEST() {}
		
	    /// <summary>
	    /// Only the Quest setter turns this on, and nothing turns it off, so assigning null still
	    /// makes has_Quest true.
	    /// </summary>
	    private bool m_isHave_Quest = new bool();
	    private global::ProtobufPacket._Quest m_Quest = null;
	    public global::ProtobufPacket._Quest Quest
	    {
	        get { return m_Quest; }
	        set 
			{ 
				m_Quest = value; 
				m_isHave_Quest = true;
			}
	    }
		
				
		public bool has_Quest
			{
				get{return m_isHave_Quest;}
			}
			
		
		    public static GC_UPDATE_TRAINING_QUEST Deserialize(global::System.IO.Stream stream)
		    {
		        GC_UPDATE_TRAINING_QUEST instance = new GC_UPDATE_TRAINING_QUEST();
		        Deserialize(stream, instance);
		        return instance;
		    }
		    public static GC_UPDATE_TRAINING_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream)
		    {
				GC_UPDATE_TRAINING_QUEST instance = new GC_UPDATE_TRAINING_QUEST();
				DeserializeLengthDelimited(stream, instance);
				return instance;
		    }
		    public static GC_UPDATE_TRAINING_QUEST DeserializeLength(global::System.IO.Stream stream, int length)
		   	{
		        GC_UPDATE_TRAINING_QUEST instance = new GC_UPDATE_TRAINING_QUEST();
		        DeserializeLength(stream, length, instance);
		        return instance;
		   	}
			
		
		    public static GC_UPDATE_TRAINING_QUEST Deserialize(byte[] buffer)
		    {
		        GC_UPDATE_TRAINING_QUEST instance = new GC_UPDATE_TRAINING_QUEST();
		        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
		            Deserialize(ms, instance);
		        return instance;
		    }	
		    /// <summary>
		    /// Fills the caller's instance, so a Quest already present is merged into rather than
		    /// replaced.
		    /// </summary>
		    public static GC_UPDATE_TRAINING_QUEST Deserialize(byte[] buffer, GC_UPDATE_TRAINING_QUEST instance)
			{
		        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
		            Deserialize(ms, instance);
		        return instance;
		    }		
		    /// <summary>
		    /// Reads until ReadByte returns -1, so the stream has to end exactly where the message
		    /// ends.
		    /// </summary>
		    public static GC_UPDATE_TRAINING_QUEST Deserialize(global::System.IO.Stream stream, GC_UPDATE_TRAINING_QUEST instance)
		    {
		        while (true)
		        {
					int field = stream.ReadByte ();
						if (field == -1)
							break;
					// Byte 10 encodes field 1 with the length-delimited wire type, since 1 << 3 is
					// 8 and 8 + 2 is 10. Other bytes start a multi-byte or unknown key, which
					// ReadKey completes and SkipKey steps over.
					switch (field)
					{
						case 10:
							// An existing Quest receives the new record's fields through the
							// instance-taking reader, so repeated field-1 records combine.
							if(instance.Quest == null)
								instance.Quest = global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream);
							else
								global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream, instance.Quest);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							// Protobuf never assigns field number 0, so decoding it signals that
							// the stream is out of step.
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
		        return instance;
		   	}
			public static GC_UPDATE_TRAINING_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_TRAINING_QUEST instance)
			{
				// End offset = prefix value + Position after the prefix. For a 3-byte body whose
				// one-byte prefix sits at offset 10, the loop runs while Position < 14. A prefix
				// of 0 skips the loop, and Quest stays as it was.
				long length = (long)ProtocolParser.ReadUInt32(stream);
		        length += stream.Position;                
		        while(length > stream.Position)
		        {
		            int field = stream.ReadByte();
					// Hitting end of stream inside the declared length means the data is shorter
					// than its prefix claims.
					if(field == -1)
						throw new global::System.IO.EndOfStreamException();	
					switch (field)
					{
						case 10:
							if(instance.Quest == null)
								instance.Quest = global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream);
							else
								global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream, instance.Quest);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
				
				// Landing past the end offset means a nested record ran over this message's
				// bounds, so the read is refused.
				if(stream.Position != length)
					throw new global::System.InvalidOperationException("Read past max limit");
		        return instance;
			}

			
			public static GC_UPDATE_TRAINING_QUEST DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_TRAINING_QUEST instance)
		   	{
		        // The length is given by the caller, so no prefix is read, and a length of 0 reads
		        // nothing.
		        long limit = stream.Position + length;
		        while(limit > stream.Position)
		        {
		           int field = stream.ReadByte();
				   if(field == -1)
						throw new global::System.IO.EndOfStreamException();
					switch (field)
					{
						case 10:
							if(instance.Quest == null)
								instance.Quest = global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream);
							else
								global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream, instance.Quest);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
				
				if(stream.Position != limit)
					throw new global::System.InvalidOperationException("Read past max limit");
		        return instance;
		   	}
		
		    public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_TRAINING_QUEST instance)
		    {
				// The null check stands in for a required field. has_Quest alone is not enough,
				// since the setter may have stored null.
				if(instance.Quest == null)
					throw new global::System.ArgumentNullException("Quest", "Required by proto specification.");
		
		        stream.WriteByte(10);
		        // Buffering the nested _Quest first gives its size for the varint written before
		        // it. Only the first _size bytes of the underlying buffer are valid.
		        using (var ms = new global::System.IO.MemoryStream())
		        {
		            global::ProtobufPacket._Quest.Serialize(ms, instance.Quest);
		            uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
		            stream.Write(ms.GetBuffer(), 0, (int)_size);
		        }
		    }
			
		
			public static byte[] SerializeToBytes(GC_UPDATE_TRAINING_QUEST instance)
			{
		        using (var ms = new global::System.IO.MemoryStream())
		        {
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Prefixes the serialized bytes with their count so that a length-delimited reader
			/// knows where this message stops.
			/// </summary>
			public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_TRAINING_QUEST instance)
			{
				byte[] buffer = GC_UPDATE_TRAINING_QUEST.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream,(global::System.UInt32)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
		
	}
	
}
