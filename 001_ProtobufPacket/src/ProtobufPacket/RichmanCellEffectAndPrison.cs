/*
 * Converts three message classes to and from the protocol buffer wire format, using the
 * SilentOrbit ProtocolParser for varints, keys and skipping. Each class pairs every value with a
 * presence flag that its property setter raises, and Serialize writes only the flagged values. The
 * stream deserializers match the first key byte against fixed tags and pass over any field they do
 * not know. Three reading modes exist: to end of stream, after a varint length prefix, or for a
 * length the caller supplies. The nested drop list inside the cell effect message is written and
 * read with a length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with ten fields: nine ints on varint field numbers 1 and 3 to 10, and a nested
	/// _DROP_LIST on field 2.
	/// </summary>
	[global::System.Serializable]
	public class GC_RICHMAN_CELLEFFECT
	{
		/// <summary>
		/// A flag goes true only through the matching property setter and nothing resets it. A
		/// fresh instance therefore serializes to zero bytes until something is assigned.
		/// </summary>
		private bool m_isHave_CellType=false;//该字段标记在解包时是否有值
		private int m_CellType;
		private bool m_isHave_DropList=false;//该字段标记在解包时是否有值
		/// <summary>
		/// Serialize tests this reference for null and does not consult m_isHave_DropList.
		/// </summary>
		private _DROP_LIST m_DropList;
		private bool m_isHave_AddScore=false;//该字段标记在解包时是否有值
		private int m_AddScore;
		private bool m_isHave_AddMagicId=false;//该字段标记在解包时是否有值
		private int m_AddMagicId;
		private bool m_isHave_AddMagicCount=false;//该字段标记在解包时是否有值
		private int m_AddMagicCount;
		private bool m_isHave_PrisonStop=false;//该字段标记在解包时是否有值
		private int m_PrisonStop;
		private bool m_isHave_CavePrisonCell=false;//该字段标记在解包时是否有值
		private int m_CavePrisonCell;
		private bool m_isHave_WheelId=false;//该字段标记在解包时是否有值
		private int m_WheelId;
		private bool m_isHave_CaveId=false;//该字段标记在解包时是否有值
		private int m_CaveId;
		private bool m_isHave_CaveAwardIndex=false;//该字段标记在解包时是否有值
		private int m_CaveAwardIndex;
		public GC_RICHMAN_CELLEFFECT()
		{
		}
		/// <summary>
		/// Default serializer.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT Deserialize(Stream stream)
		{
			// A new instance starts with every flag false, so after parsing, the has_ properties
			// show exactly which fields the stream carried.
			var instance = new GC_RICHMAN_CELLEFFECT();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Length delimited deserializer.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_RICHMAN_CELLEFFECT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserializer that reads exactly to but not past the length bytes on the stream.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_RICHMAN_CELLEFFECT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Given a T, creates clone object.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT Deserialize(byte[] buffer)
		{
			GC_RICHMAN_CELLEFFECT instance;
			// The whole buffer is parsed as one message, because Deserialize(stream, instance)
			// reads until the stream has no more bytes.
			using(MemoryStream stream = new MemoryStream(buffer))
				instance = Deserialize(stream);
			return instance;
		}
		/// <summary>
		/// Given a T, creates clone object and merges it with the object passed.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT Deserialize(byte[] buffer, GC_RICHMAN_CELLEFFECT instance)
		{
			// Merges into the caller's object: fields absent from the buffer keep their earlier
			// values and flags, and a present DropList is merged into the existing list rather
			// than replaced.
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Also known as DataContractSerialize.
		/// Deserializes data into an existing instance.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT Deserialize(Stream stream, GC_RICHMAN_CELLEFFECT instance)
		{
			// Ends only when ReadByte returns -1, so this overload consumes everything left in the
			// stream. Use a length-delimited variant when the stream holds several messages.
			while (true)
			{
				// For field numbers 1 to 15 the whole key fits in one byte, so a single byte is
				// enough to pick the case for every known field.
				int tag = stream.ReadByte();
				if(tag == -1)
					break;
				switch (tag)
				{
					default:
						{
							// ReadKey rebuilds the full key from this first byte plus any
							// continuation bytes. SkipKey then steps over the value according to
							// its wire type, so unknown fields are ignored instead of failing.
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							// Field number 0 is not valid in the protocol buffer format and can
							// only come from a misaligned or corrupt stream.
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							// This break leaves only the switch; the while loop goes on to the
							// next key.
							break;
						}
					// Tag 8 is (1 << 3) | 0, field 1 as a varint. The ulong is truncated by the
					// cast, so a negative value sent as the ten-byte varint 0xFFFFFFFFFFFFFFFF
					// reads back as -1.
					case 8:
						instance.CellType = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					// Tag 18 is (2 << 3) | 2, field 2 as a length-delimited value. The nested
					// reader reads its own length prefix and stops at the end of it.
					case 18:
						{
							// A list that already exists is filled in place, so repeated field-2
							// entries or a merge into an existing instance add to the list and do
							// not discard it.
							if(instance.DropList == null)
								instance.DropList = _DROP_LIST.DeserializeLengthDelimited(stream);
							else
								_DROP_LIST.DeserializeLengthDelimited(stream, instance.DropList);
							continue;
						}
					// The remaining varint fields follow the same rule: field n has tag n * 8,
					// giving 24 for field 3 up to 80 for field 10.
					case 24:
						instance.AddScore = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 32:
						instance.AddMagicId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						instance.AddMagicCount = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						instance.PrisonStop = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						instance.CavePrisonCell = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						instance.WheelId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						instance.CaveId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 80:
						instance.CaveAwardIndex = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Length delimited deserializer.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT DeserializeLengthDelimited(Stream stream, GC_RICHMAN_CELLEFFECT instance)
		{
			// The varint prefix is turned into an absolute end position. Example: if the stream is
			// at 10 and the one-byte prefix holds 6, reading it moves to 11, so the end is 17. The
			// stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			
			while (stream.Position < length)
			{
				int tag = stream.ReadByte();
				// Unlike the read-to-end overload, running out of bytes before the declared end is
				// an error here.
				if(tag == -1)
					throw new EndOfStreamException();
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.CellType = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 18:
						{
							if(instance.DropList == null)
								instance.DropList = _DROP_LIST.DeserializeLengthDelimited(stream);
							else
								_DROP_LIST.DeserializeLengthDelimited(stream, instance.DropList);
							continue;
						}
					case 24:
						instance.AddScore = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 32:
						instance.AddMagicId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						instance.AddMagicCount = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						instance.PrisonStop = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						instance.CavePrisonCell = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						instance.WheelId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						instance.CaveId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 80:
						instance.CaveAwardIndex = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}

			// A value that began before the end but ran across it leaves Position beyond length.
			// That mismatch is rejected instead of being returned as a short message.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Deserializer that reads exactly to but not past the length bytes on the stream.
		/// </summary>
		public static GC_RICHMAN_CELLEFFECT DeserializeLength(Stream stream, int length, GC_RICHMAN_CELLEFFECT instance)
		{
			// No prefix is read here; the caller supplies the byte count, for example from a
			// length it has already decoded itself.
			long endPosition = stream.Position + length;
			
			while (stream.Position < endPosition)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					throw new EndOfStreamException();
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.CellType = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 18:
						{
							if(instance.DropList == null)
								instance.DropList = _DROP_LIST.DeserializeLengthDelimited(stream);
							else
								_DROP_LIST.DeserializeLengthDelimited(stream, instance.DropList);
							continue;
						}
					case 24:
						instance.AddScore = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 32:
						instance.AddMagicId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						instance.AddMagicCount = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						instance.PrisonStop = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						instance.CavePrisonCell = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						instance.WheelId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						instance.CaveId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 80:
						instance.CaveAwardIndex = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}
			
			// Same overrun check as the prefixed reader, against the caller's count.
			if (stream.Position != endPosition)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Fields are written in ascending field order and only when flagged or non-null. The
		/// readers accept any order, so this order is not required for decoding.
		/// </summary>
		public static void Serialize(Stream stream, GC_RICHMAN_CELLEFFECT instance)
		{
			if(instance.has_CellType == true)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so for example -1 is written as
				// a ten-byte varint. The (int) cast in the readers restores it.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CellType);
			}
			if(instance.DropList != null)
			{
				stream.WriteByte(18);
				// The nested list is first serialized into a scratch stream, because its byte
				// length has to be written before its content.
				using(var ms = new MemoryStream())
				{
					_DROP_LIST.Serialize(ms, instance.DropList);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the internal array, which can be longer than the data
					// written, so only the first length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.has_AddScore == true)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AddScore);
			}
			if(instance.has_AddMagicId == true)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AddMagicId);
			}
			if(instance.has_AddMagicCount == true)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AddMagicCount);
			}
			if(instance.has_PrisonStop == true)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PrisonStop);
			}
			if(instance.has_CavePrisonCell == true)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CavePrisonCell);
			}
			if(instance.has_WheelId == true)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WheelId);
			}
			if(instance.has_CaveId == true)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CaveId);
			}
			if(instance.has_CaveAwardIndex == true)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CaveAwardIndex);
			}
		}
		
		/// <summary>
		/// ToArray copies just the written bytes, so the result has exactly the serialized length.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RICHMAN_CELLEFFECT instance)
		{
			using(var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a varint byte count and then the body. This is the layout
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_CELLEFFECT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_CellType{
			get{ return m_isHave_CellType;}
		}
		/// <summary>
		/// The setter raises the flag for any value, including 0, so an explicitly assigned zero is
		/// still written by Serialize.
		/// </summary>
		public int CellType{
			get{return m_CellType;}
			set{
				m_CellType = value;
				m_isHave_CellType = true;
			}
		}
		public bool has_DropList{
			get{ return m_isHave_DropList;}
		}
		/// <summary>
		/// Assigning null still raises has_DropList.
		/// </summary>
		public _DROP_LIST DropList{
			get{return m_DropList;}
			set{
				m_DropList = value;
				m_isHave_DropList = true;
			}
		}
		public bool has_AddScore{
			get{ return m_isHave_AddScore;}
		}
		public int AddScore{
			get{return m_AddScore;}
			set{
				m_AddScore = value;
				m_isHave_AddScore = true;
			}
		}
		public bool has_AddMagicId{
			get{ return m_isHave_AddMagicId;}
		}
		public int AddMagicId{
			get{return m_AddMagicId;}
			set{
				m_AddMagicId = value;
				m_isHave_AddMagicId = true;
			}
		}
		public bool has_AddMagicCount{
			get{ return m_isHave_AddMagicCount;}
		}
		public int AddMagicCount{
			get{return m_AddMagicCount;}
			set{
				m_AddMagicCount = value;
				m_isHave_AddMagicCount = true;
			}
		}
		public bool has_PrisonStop{
			get{ return m_isHave_PrisonStop;}
		}
		public int PrisonStop{
			get{return m_PrisonStop;}
			set{
				m_PrisonStop = value;
				m_isHave_PrisonStop = true;
			}
		}
		public bool has_CavePrisonCell{
			get{ return m_isHave_CavePrisonCell;}
		}
		public int CavePrisonCell{
			get{return m_CavePrisonCell;}
			set{
				m_CavePrisonCell = value;
				m_isHave_CavePrisonCell = true;
			}
		}
		public bool has_WheelId{
			get{ return m_isHave_WheelId;}
		}
		public int WheelId{
			get{return m_WheelId;}
			set{
				m_WheelId = value;
				m_isHave_WheelId = true;
			}
		}
		public bool has_CaveId{
			get{ return m_isHave_CaveId;}
		}
		public int CaveId{
			get{return m_CaveId;}
			set{
				m_CaveId = value;
				m_isHave_CaveId = true;
			}
		}
		public bool has_CaveAwardIndex{
			get{ return m_isHave_CaveAwardIndex;}
		}
		public int CaveAwardIndex{
			get{return m_CaveAwardIndex;}
			set{
				m_CaveAwardIndex = value;
				m_isHave_CaveAwardIndex = true;
			}
		}
	}
	/// <summary>
	/// Message with two varint fields: Id on field 1 (tag 8) and Count on field 2 (tag 16).
	/// </summary>
	[global::System.Serializable]
	public class _RichmanMagic
	{
		private bool m_isHave_Id=false;//该字段标记在解包时是否有值
		private int m_Id;
		private bool m_isHave_Count=false;//该字段标记在解包时是否有值
		private int m_Count;
		public _RichmanMagic()
		{
		}
		/// <summary>
		/// Default serializer.
		/// </summary>
		public static _RichmanMagic Deserialize(Stream stream)
		{
			var instance = new _RichmanMagic();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Length delimited deserializer.
		/// </summary>
		public static _RichmanMagic DeserializeLengthDelimited(Stream stream)
		{
			var instance = new _RichmanMagic();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserializer that reads exactly to but not past the length bytes on the stream.
		/// </summary>
		public static _RichmanMagic DeserializeLength(Stream stream, int length)
		{
			var instance = new _RichmanMagic();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Given a T, creates clone object.
		/// </summary>
		public static _RichmanMagic Deserialize(byte[] buffer)
		{
			_RichmanMagic instance;
			using(MemoryStream stream = new MemoryStream(buffer))
				instance = Deserialize(stream);
			return instance;
		}
		/// <summary>
		/// Given a T, creates clone object and merges it with the object passed.
		/// </summary>
		public static _RichmanMagic Deserialize(byte[] buffer, _RichmanMagic instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Also known as DataContractSerialize.
		/// Deserializes data into an existing instance.
		/// </summary>
		public static _RichmanMagic Deserialize(Stream stream, _RichmanMagic instance)
		{
			// Reads until end of stream, so the buffer or stream must hold exactly one
			// _RichmanMagic.
			while (true)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					break;
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					// Tag 16 is (2 << 3) | 0, field 2 as a varint.
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Length delimited deserializer.
		/// </summary>
		public static _RichmanMagic DeserializeLengthDelimited(Stream stream, _RichmanMagic instance)
		{
			// Example: a prefix of 4 followed by 08 03 10 01 gives an end four bytes past the
			// prefix, and the loop stops there having set Id to 3 and Count to 1.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			
			while (stream.Position < length)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					throw new EndOfStreamException();
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}

			// If a varint ran past the prefixed end, Position will not equal length and the read
			// fails.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Deserializer that reads exactly to but not past the length bytes on the stream.
		/// </summary>
		public static _RichmanMagic DeserializeLength(Stream stream, int length, _RichmanMagic instance)
		{
			// The count is measured from the current position, so the stream must already sit on
			// the first key byte.
			long endPosition = stream.Position + length;
			
			while (stream.Position < endPosition)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					throw new EndOfStreamException();
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}
			
			if (stream.Position != endPosition)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// With Id 3 and Count 1 this writes 08 03 10 01. With neither assigned it writes nothing.
		/// </summary>
		public static void Serialize(Stream stream, _RichmanMagic instance)
		{
			if(instance.has_Id == true)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
			if(instance.has_Count == true)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
			}
		}
		
		public static byte[] SerializeToBytes(_RichmanMagic instance)
		{
			using(var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// Body is built first by SerializeToBytes so its length is known before the prefix is
		/// written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _RichmanMagic instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_Id{
			get{ return m_isHave_Id;}
		}
		public int Id{
			get{return m_Id;}
			set{
				m_Id = value;
				m_isHave_Id = true;
			}
		}
		public bool has_Count{
			get{ return m_isHave_Count;}
		}
		public int Count{
			get{return m_Count;}
			set{
				m_Count = value;
				m_isHave_Count = true;
			}
		}
	}
	/// <summary>
	/// Message with two varint fields: StopTimes on field 1 (tag 8) and DiceNum on field 2 (tag
	/// 16).
	/// </summary>
	[global::System.Serializable]
	public class GC_RICHMAN_PRISON
	{
		private bool m_isHave_StopTimes=false;//该字段标记在解包时是否有值
		private int m_StopTimes;
		private bool m_isHave_DiceNum=false;//该字段标记在解包时是否有值
		private int m_DiceNum;
		public GC_RICHMAN_PRISON()
		{
		}
		/// <summary>
		/// Default serializer.
		/// </summary>
		public static GC_RICHMAN_PRISON Deserialize(Stream stream)
		{
			var instance = new GC_RICHMAN_PRISON();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Length delimited deserializer.
		/// </summary>
		public static GC_RICHMAN_PRISON DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_RICHMAN_PRISON();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Deserializer that reads exactly to but not past the length bytes on the stream.
		/// </summary>
		public static GC_RICHMAN_PRISON DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_RICHMAN_PRISON();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Given a T, creates clone object.
		/// </summary>
		public static GC_RICHMAN_PRISON Deserialize(byte[] buffer)
		{
			GC_RICHMAN_PRISON instance;
			using(MemoryStream stream = new MemoryStream(buffer))
				instance = Deserialize(stream);
			return instance;
		}
		/// <summary>
		/// Given a T, creates clone object and merges it with the object passed.
		/// </summary>
		public static GC_RICHMAN_PRISON Deserialize(byte[] buffer, GC_RICHMAN_PRISON instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Also known as DataContractSerialize.
		/// Deserializes data into an existing instance.
		/// </summary>
		public static GC_RICHMAN_PRISON Deserialize(Stream stream, GC_RICHMAN_PRISON instance)
		{
			// Consumes the remaining stream; any unknown keys are skipped by the default case
			// below.
			while (true)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					break;
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.StopTimes = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.DiceNum = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}

			
			return instance;
		}
		/// <summary>
		/// Length delimited deserializer.
		/// </summary>
		public static GC_RICHMAN_PRISON DeserializeLengthDelimited(Stream stream, GC_RICHMAN_PRISON instance)
		{
			// The length is read as a 32-bit varint, then widened to long before the current
			// position is added, so the sum cannot overflow an int.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			
			while (stream.Position < length)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					throw new EndOfStreamException();
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.StopTimes = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.DiceNum = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}

			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Deserializer that reads exactly to but not past the length bytes on the stream.
		/// </summary>
		public static GC_RICHMAN_PRISON DeserializeLength(Stream stream, int length, GC_RICHMAN_PRISON instance)
		{
			// The end is fixed before the loop, so the reads inside it cannot shift the limit.
			long endPosition = stream.Position + length;
			
			while (stream.Position < endPosition)
			{
				int tag = stream.ReadByte();
				if(tag == -1)
					throw new EndOfStreamException();
				switch (tag)
				{
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)tag, stream);
							uint field = key.Field;
							if(field == 0)
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							
							ProtocolParser.SkipKey(stream, key);
							break;
						}
					case 8:
						instance.StopTimes = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.DiceNum = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
			}
			
			// A varint that crossed the caller's limit leaves Position past endPosition and is
			// rejected here.
			if (stream.Position != endPosition)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// With StopTimes 2 and DiceNum 5 this writes 08 02 10 05, and Deserialize of those bytes
		/// restores both values with both flags set.
		/// </summary>
		public static void Serialize(Stream stream, GC_RICHMAN_PRISON instance)
		{
			if(instance.has_StopTimes == true)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StopTimes);
			}
			if(instance.has_DiceNum == true)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DiceNum);
			}
		}
		
		public static byte[] SerializeToBytes(GC_RICHMAN_PRISON instance)
		{
			using(var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// For the same values the output is 04 08 02 10 05: the one-byte count 4 followed by the
		/// four body bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_PRISON instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_StopTimes{
			get{ return m_isHave_StopTimes;}
		}
		public int StopTimes{
			get{return m_StopTimes;}
			set{
				m_StopTimes = value;
				m_isHave_StopTimes = true;
			}
		}
		public bool has_DiceNum{
			get{ return m_isHave_DiceNum;}
		}
		/// <summary>
		/// Like StopTimes, assigning here is the only way the flag becomes true, and it stays true
		/// for the life of the object.
		/// </summary>
		public int DiceNum{
			get{return m_DiceNum;}
			set{
				m_DiceNum = value;
				m_isHave_DiceNum = true;
			}
		}
	}
	
}
