/*
 * Holds six repeated lists of _Quest messages, carried as protobuf fields 1 to 6, and reads and
 * writes them in the wire format with the SilentOrbit ProtocolParser helpers. Every reader first
 * makes sure each list exists. It then appends one decoded _Quest per record whose key byte
 * matches that list's field and skips records of other fields. The three readers differ only in
 * where they stop: end of stream, the end given by a varint length prefix, or the end given by a
 * caller-supplied length. Serialize writes the lists in field order, one key and length-prefixed
 * element at a time, and the byte-array and length-delimited writers wrap it.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _TrainingQuest
	{
		public _TrainingQuest() {}
		
	    /// <summary>
	    /// Starts false even though the list below starts out empty, and only the Quests setter
	    /// changes it. The other five lists follow the same pattern.
	    /// </summary>
	    private bool m_isHave_Quests = new bool();
	    /// <summary>
	    /// Starts as an empty list, so a fresh instance can be read into or serialized without any
	    /// setup.
	    /// </summary>
	    private List<global::ProtobufPacket._Quest> m_Quests = new List<global::ProtobufPacket._Quest>();
	    public List<global::ProtobufPacket._Quest> Quests
	    {
	        get { return m_Quests; }
	        set 
			{ 
				m_Quests = value; 
				m_isHave_Quests = true;
			}
	    }
		    private bool m_isHave_SecondQuests = new bool();
		    private List<global::ProtobufPacket._Quest> m_SecondQuests = new List<global::ProtobufPacket._Quest>();
		    public List<global::ProtobufPacket._Quest> SecondQuests
		    {
		        get { return m_SecondQuests; }
		        set 
				{ 
					m_SecondQuests = value; 
					m_isHave_SecondQuests = true;
				}
		    }
		    private bool m_isHave_ThirdQuests = new bool();
		    private List<global::ProtobufPacket._Quest> m_ThirdQuests = new List<global::ProtobufPacket._Quest>();
		    public List<global::ProtobufPacket._Quest> ThirdQuests
		    {
		        get { return m_ThirdQuests; }
		        set 
				{ 
					m_ThirdQuests = value; 
					m_isHave_ThirdQuests = true;
				}
		    }
		    private bool m_isHave_FourthQuests = new bool();
		    private List<global::ProtobufPacket._Quest> m_FourthQuests = new List<global::ProtobufPacket._Quest>();
		    public List<global::ProtobufPacket._Quest> FourthQuests
		    {
		        get { return m_FourthQuests; }
		        set 
				{ 
					m_FourthQuests = value; 
					m_isHave_FourthQuests = true;
				}
		    }
		    private bool m_isHave_FifhtQuests = new bool();
		    private List<global::ProtobufPacket._Quest> m_FifhtQuests = new List<global::ProtobufPacket._Quest>();
		    public List<global::ProtobufPacket._Quest> FifhtQuests
		    {
		        get { return m_FifhtQuests; }
		        set 
				{ 
					m_FifhtQuests = value; 
					m_isHave_FifhtQuests = true;
				}
		    }
		    private bool m_isHave_SixthQuests = new bool();
		    private List<global::ProtobufPacket._Quest> m_SixthQuests = new List<global::ProtobufPacket._Quest>();
		    public List<global::ProtobufPacket._Quest> SixthQuests
		    {
		        get { return m_SixthQuests; }
		        set 
				{ 
					m_SixthQuests = value; 
					m_isHave_SixthQuests = true;
				}
		    }
				
		/// <summary>
		/// Each has_ flag reports whether its setter has run, not whether the list holds items. The
		/// readers append to the existing list, so a fresh instance that reads quests still reports
		/// false, unless its list was null and the reader replaced it through the setter.
		/// </summary>
		public bool has_Quests
			{
				get{return m_isHave_Quests;}
			}
			public bool has_SecondQuests
			{
				get{return m_isHave_SecondQuests;}
			}
			public bool has_ThirdQuests
			{
				get{return m_isHave_ThirdQuests;}
			}
			public bool has_FourthQuests
			{
				get{return m_isHave_FourthQuests;}
			}
			public bool has_FifhtQuests
			{
				get{return m_isHave_FifhtQuests;}
			}
			public bool has_SixthQuests
			{
				get{return m_isHave_SixthQuests;}
			}
			
		
		    public static _TrainingQuest Deserialize(global::System.IO.Stream stream)
		    {
		        _TrainingQuest instance = new _TrainingQuest();
		        Deserialize(stream, instance);
		        return instance;
		    }
		    public static _TrainingQuest DeserializeLengthDelimited(global::System.IO.Stream stream)
		    {
				_TrainingQuest instance = new _TrainingQuest();
				DeserializeLengthDelimited(stream, instance);
				return instance;
		    }
		    public static _TrainingQuest DeserializeLength(global::System.IO.Stream stream, int length)
		   	{
		        _TrainingQuest instance = new _TrainingQuest();
		        DeserializeLength(stream, length, instance);
		        return instance;
		   	}
			
		
		    /// <summary>
		    /// Creates a fresh instance, so the lists contain only what this buffer holds.
		    /// </summary>
		    public static _TrainingQuest Deserialize(byte[] buffer)
		    {
		        _TrainingQuest instance = new _TrainingQuest();
		        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
		            Deserialize(ms, instance);
		        return instance;
		    }	
		    /// <summary>
		    /// Appends to the lists already in instance, so reusing one instance collects quests
		    /// from several buffers.
		    /// </summary>
		    public static _TrainingQuest Deserialize(byte[] buffer, _TrainingQuest instance)
			{
		        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
		            Deserialize(ms, instance);
		        return instance;
		    }		
		    public static _TrainingQuest Deserialize(global::System.IO.Stream stream, _TrainingQuest instance)
		    {
		        // A caller can set a list to null through its setter. These guards put back an
		        // empty list through the setter, which also sets that list's has_ flag, so the Add
		        // calls below never meet null.
		        if (instance.Quests == null)                instance.Quests= new List<global::ProtobufPacket._Quest>();
				if(instance.SecondQuests == null) instance.SecondQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.ThirdQuests == null) instance.ThirdQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.FourthQuests == null) instance.FourthQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.FifhtQuests == null) instance.FifhtQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.SixthQuests == null) instance.SixthQuests= new List<global::ProtobufPacket._Quest>();
				while (true)
		        {
					int field = stream.ReadByte ();
						if (field == -1)
							break;
					// Length-delimited keys are (field << 3) | 2, so 10, 18, 26, 34, 42 and 50 are
					// fields 1 to 6. Each record is one whole _Quest. Three quests in SecondQuests
					// therefore arrive as three records keyed 18 and are appended in stream order.
					switch (field)
					{
						case 10:
							// The nested reader consumes the element's own length prefix and body,
							// which leaves the stream at the next key.
							instance.Quests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 18:
							instance.SecondQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 26:
							instance.ThirdQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 34:
							instance.FourthQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 42:
							instance.FifhtQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 50:
							instance.SixthQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						default:
							// Any other byte is decoded in full by ReadKey, starting from the byte
							// already consumed. Its payload is skipped, so fields this class does
							// not know do not stop parsing.
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
		        return instance;
		   	}
			public static _TrainingQuest DeserializeLengthDelimited(global::System.IO.Stream stream, _TrainingQuest instance)
			{
		        // The same null guards as the unbounded reader. They run before the prefix is
		        // read, so they apply even to an empty message.
		        if (instance.Quests == null)                instance.Quests= new List<global::ProtobufPacket._Quest>();
				if(instance.SecondQuests == null) instance.SecondQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.ThirdQuests == null) instance.ThirdQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.FourthQuests == null) instance.FourthQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.FifhtQuests == null) instance.FifhtQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.SixthQuests == null) instance.SixthQuests= new List<global::ProtobufPacket._Quest>();
				// The end offset is the position after the varint prefix plus its value. For
				// example, a one-byte prefix of 12 read at offset 40 leaves Position at 41, so the
				// end is 53. A prefix of 0 skips the loop and leaves the lists unchanged.
				long length = (long)ProtocolParser.ReadUInt32(stream);
		        length += stream.Position;                
		        while(length > stream.Position)
		        {
		            int field = stream.ReadByte();
					// End of stream before the end offset means the prefix claimed more bytes than
					// exist.
					if(field == -1)
						throw new global::System.IO.EndOfStreamException();	
					switch (field)
					{
						case 10:
							instance.Quests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 18:
							instance.SecondQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 26:
							instance.ThirdQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 34:
							instance.FourthQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 42:
							instance.FifhtQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 50:
							instance.SixthQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
				
				// Position beyond the end means the last _Quest record ran past this message's
				// bounds.
				if(stream.Position != length)
					throw new global::System.InvalidOperationException("Read past max limit");
		        return instance;
			}

			
			public static _TrainingQuest DeserializeLength(global::System.IO.Stream stream, int length, _TrainingQuest instance)
		   	{
		        if (instance.Quests == null)                instance.Quests= new List<global::ProtobufPacket._Quest>();
				if(instance.SecondQuests == null) instance.SecondQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.ThirdQuests == null) instance.ThirdQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.FourthQuests == null) instance.FourthQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.FifhtQuests == null) instance.FifhtQuests= new List<global::ProtobufPacket._Quest>();
				if(instance.SixthQuests == null) instance.SixthQuests= new List<global::ProtobufPacket._Quest>();
		        // The caller supplies the byte count, so nothing is read before the loop, and a
		        // length of 0 consumes no bytes.
		        long limit = stream.Position + length;
		        while(limit > stream.Position)
		        {
		           int field = stream.ReadByte();
				   if(field == -1)
						throw new global::System.IO.EndOfStreamException();
					switch (field)
					{
						case 10:
							instance.Quests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 18:
							instance.SecondQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 26:
							instance.ThirdQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 34:
							instance.FourthQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 42:
							instance.FifhtQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						case 50:
							instance.SixthQuests.Add(global::ProtobufPacket._Quest.DeserializeLengthDelimited(stream));
							continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)field, stream);
							if (key.Field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
		        }
				
				// The same bound check as the prefixed reader, here against the caller's length.
				if(stream.Position != limit)
					throw new global::System.InvalidOperationException("Read past max limit");
		        return instance;
		   	}
		
		    public static void Serialize(global::System.IO.Stream stream, _TrainingQuest instance)
		    {
				// Null lists are skipped and empty lists write nothing, so after a round trip both
				// come back as empty lists.
				if (instance.Quests != null)
				{
		            foreach(var i in instance.Quests)
		            {
		                // Every element gets its own key byte, which matches the per-record Add in
		                // the readers.
		                stream.WriteByte(10);
		                // Each element is serialized into a scratch stream so that its length is
		                // known before its bytes are written. Only _size bytes of GetBuffer are
		                // copied because the buffer can be larger than the data.
		                using (var ms = new global::System.IO.MemoryStream())
		                {
		                    global::ProtobufPacket._Quest.Serialize(ms, i);
		                    uint _size = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, _size);
		                    stream.Write(ms.GetBuffer(), 0, (int)_size);
		                }
		            }
				}
				// The lists are written in field order 1 to 6. The readers route every record by
				// its key byte, so they do not rely on this order. Only the order within one list
				// is kept.
				if(instance.SecondQuests != null)
				{
		            foreach(var i in instance.SecondQuests)
		            {
		                stream.WriteByte(18);
		                using (var ms = new global::System.IO.MemoryStream())
		                {
		                    global::ProtobufPacket._Quest.Serialize(ms, i);
		                    uint _size = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, _size);
		                    stream.Write(ms.GetBuffer(), 0, (int)_size);
		                }
		            }
				}
				if(instance.ThirdQuests != null)
				{
		            foreach(var i in instance.ThirdQuests)
		            {
		                stream.WriteByte(26);
		                using (var ms = new global::System.IO.MemoryStream())
		                {
		                    global::ProtobufPacket._Quest.Serialize(ms, i);
		                    uint _size = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, _size);
		                    stream.Write(ms.GetBuffer(), 0, (int)_size);
		                }
		            }
				}
				if(instance.FourthQuests != null)
				{
		            foreach(var i in instance.FourthQuests)
		            {
		                stream.WriteByte(34);
		                using (var ms = new global::System.IO.MemoryStream())
		                {
		                    global::ProtobufPacket._Quest.Serialize(ms, i);
		                    uint _size = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, _size);
		                    stream.Write(ms.GetBuffer(), 0, (int)_size);
		                }
		            }
				}
				if(instance.FifhtQuests != null)
				{
		            foreach(var i in instance.FifhtQuests)
		            {
		                stream.WriteByte(42);
		                using (var ms = new global::System.IO.MemoryStream())
		                {
		                    global::ProtobufPacket._Quest.Serialize(ms, i);
		                    uint _size = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, _size);
		                    stream.Write(ms.GetBuffer(), 0, (int)_size);
		                }
		            }
				}
				if(instance.SixthQuests != null)
				{
		            foreach(var i in instance.SixthQuests)
		            {
		                stream.WriteByte(50);
		                using (var ms = new global::System.IO.MemoryStream())
		                {
		                    global::ProtobufPacket._Quest.Serialize(ms, i);
		                    uint _size = (uint)ms.Length;
							ProtocolParser.WriteUInt32(stream, _size);
		                    stream.Write(ms.GetBuffer(), 0, (int)_size);
		                }
		            }
				}
		    }
			
		
			/// <summary>
			/// ToArray returns exactly Length bytes, unlike the GetBuffer copy used for nested
			/// elements.
			/// </summary>
			public static byte[] SerializeToBytes(_TrainingQuest instance)
			{
		        using (var ms = new global::System.IO.MemoryStream())
		        {
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			
			/// <summary>
			/// Serializes the whole message to count its bytes, then writes that count as a varint
			/// before them. This is the framing DeserializeLengthDelimited reads back.
			/// </summary>
			public static void SerializeLengthDelimited(global::System.IO.Stream stream, _TrainingQuest instance)
			{
				byte[] buffer = _TrainingQuest.SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream,(global::System.UInt32)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
		
	}
	
}
