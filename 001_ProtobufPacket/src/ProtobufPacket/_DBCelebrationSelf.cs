/*
 * Holds four repeated integer lists, an optional integer Id and a repeated list of nested _Quest
 * messages, and reads and writes them in protobuf wire format through ProtocolParser. Fields 1 to
 * 4 are repeated varints written with one tag per element, field 5 is a single varint, and field 6
 * carries each _Quest as a length-prefixed sub-message. The Deserialize overloads all lead to
 * three stream readers, which first replace any null list with an empty one and then append what
 * they read. Reading into an existing instance therefore adds to its lists instead of replacing
 * them. Serialize writes fields in field-number order, but the readers accept them in any order.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBCelebrationSelf 
	{
		
		/// <summary>
		/// Each list starts non-null with its has flag false; only a setter assignment turns the
		/// flag true, and Serialize ignores these list flags, writing whatever non-null list is
		/// present.
		/// </summary>
		private List<int> m_SelfAwardIds = new List<int>();
		private bool m_isHave_SelfAwardIds = false; 
		
		private List<int> m_FamilyAwardIds = new List<int>();
		private bool m_isHave_FamilyAwardIds = false; 
		
		private List<int> m_RedBagIds = new List<int>();
		private bool m_isHave_RedBagIds = false; 
		
		private List<int> m_RedBagAwardTimes = new List<int>();
		private bool m_isHave_RedBagAwardTimes = false; 
		
		/// <summary>
		/// Id is the only scalar field, and unlike the lists, its has flag decides whether
		/// Serialize writes it.
		/// </summary>
		private int m_Id;
		private bool m_isHave_Id = false; 
		
		private List<_Quest> m_Quests = new List<_Quest>();
		private bool m_isHave_Quests = false; 
		
		public _DBCelebrationSelf()
		{
		}
		

		
		public static _DBCelebrationSelf Deserialize(Stream stream)
		{
			_DBCelebrationSelf instance = new _DBCelebrationSelf();
			_DBCelebrationSelf.Deserialize(stream, instance);
			return instance;
		}

		public static _DBCelebrationSelf DeserializeLengthDelimited(Stream stream)
		{
			_DBCelebrationSelf instance = new _DBCelebrationSelf();
			_DBCelebrationSelf.DeserializeLengthDelimited(stream, instance);
			return instance;
		}		
		
		public static _DBCelebrationSelf DeserializeLength(Stream stream, int length)
		{
			_DBCelebrationSelf instance = new _DBCelebrationSelf();
			_DBCelebrationSelf.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBCelebrationSelf Deserialize(byte[] buffer)
		{
			_DBCelebrationSelf instance = new _DBCelebrationSelf();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBCelebrationSelf Deserialize(byte[] buffer, _DBCelebrationSelf instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _DBCelebrationSelf Deserialize(Stream stream, _DBCelebrationSelf instance)
		{
		// Only a null list is replaced, but the replacement goes through the setter, so has_ for
		// that list becomes true even if nothing is then read into it.
		if(instance.SelfAwardIds == null) 
			instance.SelfAwardIds = new List<int>();
		if(instance.FamilyAwardIds == null) 
			instance.FamilyAwardIds = new List<int>();
		if(instance.RedBagIds == null) 
			instance.RedBagIds = new List<int>();
		if(instance.RedBagAwardTimes == null) 
			instance.RedBagAwardTimes = new List<int>();
		if(instance.Quests == null) 
			instance.Quests = new List<_Quest>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch(num)
				{

					// Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; each
					// occurrence appends one value, narrowed from 64 bits to int in an unchecked
					// context, keeping the low 32 bits.
					case 8:
						
						instance.SelfAwardIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						
						instance.FamilyAwardIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						
						instance.RedBagIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						
						instance.RedBagAwardTimes.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Tag 40 is field 5; unlike the lists it is a single value, so the last Id in
					// the stream wins.
					case 40:
						
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 50 is field 6 with wire type 2. The stream is handed over just after the
					// tag, where Serialize places the quest's length prefix, so the nested reader
					// is positioned at that prefix.
					case 50:
						instance.Quests.Add(_Quest.DeserializeLengthDelimited(stream));
						continue;
					default:
						// Unknown tags, including multi-byte keys, are decoded by ReadKey and
						// skipped by SkipKey, so unrecognized fields are dropped without error; a
						// field number of 0 aborts the read.
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			return instance;
		}

		public static _DBCelebrationSelf DeserializeLengthDelimited(Stream stream, _DBCelebrationSelf instance)
		{
			// The length prefix is read before the limit is computed, so the limit marks the end
			// of the body; Position requires a seekable stream.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;

		if(instance.SelfAwardIds == null) 
			instance.SelfAwardIds = new List<int>();
		if(instance.FamilyAwardIds == null) 
			instance.FamilyAwardIds = new List<int>();
		if(instance.RedBagIds == null) 
			instance.RedBagIds = new List<int>();
		if(instance.RedBagAwardTimes == null) 
			instance.RedBagAwardTimes = new List<int>();
		if(instance.Quests == null) 
			instance.Quests = new List<_Quest>();

		
			
			while (true)
			{
				// A varint or nested quest that crosses the limit is only noticed on the next
				// pass, when Position is already past it.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch(num)
				{

					case 8:
						
						instance.SelfAwardIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						
						instance.FamilyAwardIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						
						instance.RedBagIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						
						instance.RedBagAwardTimes.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.Quests.Add(_Quest.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			
		
			return instance;
		}		
	
		public static _DBCelebrationSelf DeserializeLength(Stream stream, int length, _DBCelebrationSelf instance)
		{
			// Here the caller gives the byte count and no prefix is read; otherwise the null-list
			// setup and field handling match the other readers.
			long limit = stream.Position + length;
			

		if(instance.SelfAwardIds == null) 
			instance.SelfAwardIds = new List<int>();
		if(instance.FamilyAwardIds == null) 
			instance.FamilyAwardIds = new List<int>();
		if(instance.RedBagIds == null) 
			instance.RedBagIds = new List<int>();
		if(instance.RedBagAwardTimes == null) 
			instance.RedBagAwardTimes = new List<int>();
		if(instance.Quests == null) 
			instance.Quests = new List<_Quest>();
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch(num)
				{

					case 8:
						
						instance.SelfAwardIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						
						instance.FamilyAwardIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						
						instance.RedBagIds.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						
						instance.RedBagAwardTimes.Add ((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						instance.Quests.Add(_Quest.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					
				}
			}
			
		
			return instance;
		}
		public static void Serialize(Stream stream, _DBCelebrationSelf instance)
		{
			// Each element gets its own tag, so SelfAwardIds [3, 7] becomes 08 03 08 07; an empty
			// or null list writes nothing.
			if(instance.SelfAwardIds != null)
			{
				foreach(var element in instance.SelfAwardIds)
				{

					
					stream.WriteByte((byte) 8);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				
				}
			}

			if(instance.FamilyAwardIds != null)
			{
				foreach(var element in instance.FamilyAwardIds)
				{

					
					stream.WriteByte((byte) 16);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				
				}
			}

			if(instance.RedBagIds != null)
			{
				foreach(var element in instance.RedBagIds)
				{

					
					stream.WriteByte((byte) 24);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				
				}
			}

			if(instance.RedBagAwardTimes != null)
			{
				foreach(var element in instance.RedBagAwardTimes)
				{

					
					stream.WriteByte((byte) 32);
					ProtocolParser.WriteUInt64(stream, (ulong) element);
				
				}
			}

			// Id is gated by its has flag, so a default instance writes no field 5 even though Id
			// reads as 0.
			if(instance.has_Id)
			{
				
				stream.WriteByte((byte) 40);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
			}
		if(instance.Quests != null)
			{
				foreach(_Quest element in instance.Quests)
				{
					stream.WriteByte((byte) 50);
					
					// Each quest is encoded into a scratch MemoryStream first because its length
					// prefix must precede its bytes.
					using (MemoryStream ms = new MemoryStream())
					{
						_Quest.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer exposes the stream's internal array, which can be longer than
						// the data, so only the first length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}

				}
			}
		}

		public static byte[] SerializeToBytes(_DBCelebrationSelf instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				_DBCelebrationSelf.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DBCelebrationSelf instance)
		{
			// The whole message is buffered to learn its length, then written as a varint byte
			// count followed by the bytes; a default instance yields the single byte 00.
			byte[] buffer = _DBCelebrationSelf.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}	
			
	
	  
				
		public bool has_SelfAwardIds
		{
			get{ return m_isHave_SelfAwardIds;}
		}
		
		public List<int> SelfAwardIds
		{
			get{ return m_SelfAwardIds;}
			set{ 
				m_SelfAwardIds  = value;
				m_isHave_SelfAwardIds  = true;
			}
		}
		  
				
		public bool has_FamilyAwardIds
		{
			get{ return m_isHave_FamilyAwardIds;}
		}
		
		public List<int> FamilyAwardIds
		{
			get{ return m_FamilyAwardIds;}
			set{ 
				m_FamilyAwardIds  = value;
				m_isHave_FamilyAwardIds  = true;
			}
		}
		  
				
		public bool has_RedBagIds
		{
			get{ return m_isHave_RedBagIds;}
		}
		
		public List<int> RedBagIds
		{
			get{ return m_RedBagIds;}
			set{ 
				m_RedBagIds  = value;
				m_isHave_RedBagIds  = true;
			}
		}
		  
				
		public bool has_RedBagAwardTimes
		{
			get{ return m_isHave_RedBagAwardTimes;}
		}
		
		public List<int> RedBagAwardTimes
		{
			get{ return m_RedBagAwardTimes;}
			set{ 
				m_RedBagAwardTimes  = value;
				m_isHave_RedBagAwardTimes  = true;
			}
		}
		  
				
		public bool has_Id
		{
			get{ return m_isHave_Id;}
		}
		
		public int Id
		{
			get{ return m_Id;}
			// Any assignment, including 0, marks Id present for Serialize.
			set{ 
				m_Id  = value;
				m_isHave_Id  = true;
			}
		}
		  
				
		public bool has_Quests
		{
			get{ return m_isHave_Quests;}
		}
		
		public List<_Quest> Quests
		{
			get{ return m_Quests;}
			// Assigning null is allowed: Serialize then skips field 6, and the next Deserialize
			// replaces the null with an empty list.
			set{ 
				m_Quests  = value;
				m_isHave_Quests  = true;
			}
		}

	}

}
