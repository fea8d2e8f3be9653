/*
 * Carries one nested _TrainingQuest message as protobuf field 1 and converts it to and from the
 * protocol buffer wire format using the SilentOrbit ProtocolParser helpers. The convenience
 * Deserialize overloads either create a fresh instance or wrap a byte array in a MemoryStream,
 * then pass control to one of three readers. One reader stops at end of stream, one reads a varint
 * length prefix first, and one takes the length from the caller. Serialize writes the single field
 * and needs it to be non-null; SerializeToBytes and SerializeLengthDelimited are built on it.
 */
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_TRAINING_QUEST
	{
		public GC_SYNC_TRAINING_QUEST() {}
		
	    /// <summary>
	    /// Only the TrainingQuests setter assigns this, so it becomes true once any value, null
	    /// included, has been assigned. Nothing resets it to false.
	    /// </summary>
	    private bool m_isHave_TrainingQuests = new bool();
	    private global::ProtobufPacket._TrainingQuest m_TrainingQuests = null;
	    public global::ProtobufPacket._TrainingQuest TrainingQuests
	    {
	        get { return m_TrainingQuests; }
	        set 
			{ 
				m_TrainingQuests = value; 
				m_isHave_TrainingQuests = true;
			}
	    }
		
				
		public bool has_TrainingQuests
			{
				get{return m_isHave_TrainingQuests;}
			}
			
		
		    public static GC_SYNC_TRAINING_QUEST Deserialize(global::System.IO.Stream stream)
		    {
		        GC_SYNC_TRAINING_QUEST instance = new GC_SYNC_TRAINING_QUEST();
		        Deserialize(stream, instance);
		        return instance;
		    }
		    public static GC_SYNC_TRAINING_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream)
		    {
				GC_SYNC_TRAINING_QUEST instance = new GC_SYNC_TRAINING_QUEST();
				DeserializeLengthDelimited(stream, instance);
				return instance;
		    }
		    public static GC_SYNC_TRAINING_QUEST DeserializeLength(global::System.IO.Stream stream, int length)
		   	{
		        GC_SYNC_TRAINING_QUEST instance = new GC_SYNC_TRAINING_QUEST();
		        DeserializeLength(stream, length, instance);
		        return instance;
		   	}
			
		
		    public static GC_SYNC_TRAINING_QUEST Deserialize(byte[] buffer)
		    {
		        GC_SYNC_TRAINING_QUEST instance = new GC_SYNC_TRAINING_QUEST();
		        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
		            Deserialize(ms, instance);
		        return instance;
		    }	
		    /// <summary>
		    /// Merges into the given instance instead of creating one. The MemoryStream is disposed
		    /// as soon as reading ends.
		    /// </summary>
		    public static GC_SYNC_TRAINING_QUEST Deserialize(byte[] buffer, GC_SYNC_TRAINING_QUEST instance)
			{
		        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
		            Deserialize(ms, instance);
		        return instance;
		    }		
		    /// <summary>
		    /// Treats everything up to end of stream as this one message, so the stream must hold a
		    /// single message with no length prefix.
		    /// </summary>
		    public static GC_SYNC_TRAINING_QUEST Deserialize(global::System.IO.Stream stream, GC_SYNC_TRAINING_QUEST instance)
		    {
		        while (true)
		        {
					int field = stream.ReadByte ();
						if (field == -1)
							break;
					// Key byte 10 is (1 << 3) | 2, meaning protobuf field 1 with wire type 2
					// (length-delimited). Any other byte is passed to ReadKey as the first byte of
					// a key, and that field is skipped.
					switch (field)
					{
						case 10:
							// A second field-1 record merges into the object already read instead
							// of replacing it. A non-null value can only have come through the
							// setter, so has_TrainingQuests is already true here.
							if(instance.TrainingQuests == null)
								instance.TrainingQuests = global::ProtobufPacket._TrainingQuest.DeserializeLengthDelimited(stream);
							else
								global::ProtobufPacket._TrainingQuest.DeserializeLengthDelimited(stream, instance.TrainingQuests);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							// Field number 0 is not valid in protobuf, so a key that decodes to it
							// means the stream is misaligned.
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
		        return instance;
		   	}
			public static GC_SYNC_TRAINING_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TRAINING_QUEST instance)
			{
				// The varint prefix counts bytes, and adding the position after it gives the
				// absolute end offset. Example: a prefix of 5 read at offset 0 leaves Position at
				// 1, so reading stops at offset 6. The stream must support Position.
				long length = (long)ProtocolParser.ReadUInt32(stream);
		        length += stream.Position;                
		        while(length > stream.Position)
		        {
		            int field = stream.ReadByte();
					if(field == -1)
						throw new global::System.IO.EndOfStreamException();	
					switch (field)
					{
						case 10:
							if(instance.TrainingQuests == null)
								instance.TrainingQuests = global::ProtobufPacket._TrainingQuest.DeserializeLengthDelimited(stream);
							else
								global::ProtobufPacket._TrainingQuest.DeserializeLengthDelimited(stream, instance.TrainingQuests);
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
				
				// A nested read that crosses the end offset leaves Position past it. This check
				// rejects such a message instead of returning one with broken framing.
				if(stream.Position != length)
					throw new global::System.InvalidOperationException("Read past max limit");
		        return instance;
			}

			
			public static GC_SYNC_TRAINING_QUEST DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_TRAINING_QUEST instance)
		   	{
		        // Works the same as the prefixed reader, except that the byte count comes from the
		        // caller and no prefix is consumed.
		        long limit = stream.Position + length;
		        while(limit > stream.Position)
		        {
		           int field = stream.ReadByte();
				   if(field == -1)
						throw new global::System.IO.EndOfStreamException();
					switch (field)
					{
						case 10:
							if(instance.TrainingQuests == null)
								instance.TrainingQuests = global::ProtobufPacket._TrainingQuest.DeserializeLengthDelimited(stream);
							else
								global::ProtobufPacket._TrainingQuest.DeserializeLengthDelimited(stream, instance.TrainingQuests);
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
		
		    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_TRAINING_QUEST instance)
		    {
				// This tests the reference, not has_TrainingQuests, so a message that was never
				// given a value fails here.
				if(instance.TrainingQuests == null)
					throw new global::System.ArgumentNullException("TrainingQuests", "Required by proto specification.");
		
		        stream.WriteByte(10);
		        // The nested message goes to a scratch stream first because its byte length has to
		        // be written before its bytes. GetBuffer can be longer than Length, so only _size
		        // bytes are copied.
		        using (var ms = new global::System.IO.MemoryStream())
		        {
		            global::ProtobufPacket._TrainingQuest.Serialize(ms, instance.TrainingQuests);
		            uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
		            stream.Write(ms.GetBuffer(), 0, (int)_size);
		        }
		    }
			
		
			public static byte[] SerializeToBytes(GC_SYNC_TRAINING_QUEST instance)
			{
		        using (var ms = new global::System.IO.MemoryStream())
		        {
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Writes the whole message's length as a varint in front of it, which is the framing
			/// DeserializeLengthDelimited expects.
			/// </summary>
			public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TRAINING_QUEST instance)
			{
				byte[] buffer = GC_SYNC_TRAINING_QUEST.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream,(global::System.UInt32)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
		
	}
	
}
