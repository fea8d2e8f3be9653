/*
 * Holds a reply with two repeated fields and converts it to and from protobuf bytes. Field 1 is a
 * list of _ReplyLoanCardInfo embedded messages and field 2 is a list of ulong varints. Each
 * parsing overload first makes sure both lists exist, then appends every occurrence it meets, so
 * passing an existing instance adds to what its lists already hold. Serialize writes every element
 * of each non-null list under its own key and ignores the has_ flags, which only the property
 * setters raise.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_REP_GUILD_LOAN_CARD_LIST
	{
        
		private bool  m_isHave_CardList = false;
		/// <summary>
		/// Starts as an empty list, so a new reply serializes no entries and has_CardList stays
		/// false until the setter runs.
		/// </summary>
		private List<_ReplyLoanCardInfo> m_CardList = new List<_ReplyLoanCardInfo>();
        
		private bool  m_isHave_TodayBorrow = false;
		private List<ulong> m_TodayBorrow = new List<ulong>();
		public GC_REP_GUILD_LOAN_CARD_LIST()
		{
		}
		
        #region Deserialize
    	public static GC_REP_GUILD_LOAN_CARD_LIST Deserialize(Stream stream)
		{
      		GC_REP_GUILD_LOAN_CARD_LIST instance = new GC_REP_GUILD_LOAN_CARD_LIST();
			Deserialize(stream, instance);
      		return instance;
		}
        
		public static GC_REP_GUILD_LOAN_CARD_LIST DeserializeLengthDelimited(Stream stream)
		{
			GC_REP_GUILD_LOAN_CARD_LIST instance = new GC_REP_GUILD_LOAN_CARD_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        
		public static GC_REP_GUILD_LOAN_CARD_LIST DeserializeLength(Stream stream, int length)
		{
			GC_REP_GUILD_LOAN_CARD_LIST instance = new GC_REP_GUILD_LOAN_CARD_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
        
		public static GC_REP_GUILD_LOAN_CARD_LIST Deserialize(byte[] buffer)
		{
			GC_REP_GUILD_LOAN_CARD_LIST instance = new GC_REP_GUILD_LOAN_CARD_LIST();
            using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static GC_REP_GUILD_LOAN_CARD_LIST Deserialize(byte[] buffer, GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static GC_REP_GUILD_LOAN_CARD_LIST Deserialize(Stream stream, GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			// The setter can store null, so parsing recreates the list first. Doing that through
			// the setter also raises has_CardList.
			if(instance.CardList == null)
				instance.CardList = new List<_ReplyLoanCardInfo>();
			if(instance.TodayBorrow == null)
				instance.TodayBorrow = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					// Key byte 10 is field 1 with wire type 2 (1<<3 | 2). Each occurrence is one
					// length-prefixed entry, appended to the list.
					case 10:
						instance.CardList.Add(_ReplyLoanCardInfo.DeserializeLengthDelimited(stream));
						break;
					// Key byte 16 is field 2 with wire type 0 (2<<3 | 0), one varint per element.
					// A packed encoding of this field would start with byte 18 and is skipped by
					// the default branch.
					case 16:
						instance.TodayBorrow.Add(ProtocolParser.ReadUInt64(stream));
						break;
						
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static GC_REP_GUILD_LOAN_CARD_LIST DeserializeLengthDelimited(Stream stream, GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			if(instance.CardList == null)
				instance.CardList = new List<_ReplyLoanCardInfo>();
			if(instance.TodayBorrow == null)
				instance.TodayBorrow = new List<ulong>();
			// The limit is the absolute end of this message: the position after the varint prefix
			// plus the prefix value.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						instance.CardList.Add(_ReplyLoanCardInfo.DeserializeLengthDelimited(stream));
						break;
					case 16:
						instance.TodayBorrow.Add(ProtocolParser.ReadUInt64(stream));
						break;
						
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_REP_GUILD_LOAN_CARD_LIST DeserializeLength(Stream stream, int length, GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			if(instance.CardList == null)
				instance.CardList = new List<_ReplyLoanCardInfo>();
			if(instance.TodayBorrow == null)
				instance.TodayBorrow = new List<ulong>();
			// The caller gives the byte count, for a message whose length was read elsewhere.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						instance.CardList.Add(_ReplyLoanCardInfo.DeserializeLengthDelimited(stream));
						break;
					case 16:
						instance.TodayBorrow.Add(ProtocolParser.ReadUInt64(stream));
						break;
						
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		#endregion
		
        
		public static void Serialize(Stream stream, GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			if(instance.CardList != null)
			{
				// Each element gets its own key. A list of three entries writes byte 10 three
				// times, each followed by its length and bytes.
				foreach(_ReplyLoanCardInfo element_CardList in instance.CardList)
				{stream.WriteByte((byte)10);
				// The entry is written to a scratch stream first, because its length has to
				// precede it and is not known in advance.
				using(var ms = new MemoryStream())
				{
					_ReplyLoanCardInfo.Serialize(ms, element_CardList);
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// GetBuffer returns the scratch stream's whole internal array, which can be
					// longer than the data, so only msLen bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
				}
			}
			if(instance.TodayBorrow != null)
			{
				// Values are written unpacked. For example, elements 5 and 300 become bytes 16, 5,
				// 16, 172, 2.
				foreach(ulong element_TodayBorrow in instance.TodayBorrow)
				{stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, element_TodayBorrow);
				}
			}
			
		}
		
        
		public static byte[] SerializeToBytes(GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Serializes to a separate array first, so its length can go out as the varint prefix that
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_REP_GUILD_LOAN_CARD_LIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
        
		#region Properties
		
		/// <summary>
		/// True only after the CardList setter has run, including the null-list repair during
		/// parsing. Adding to the existing list leaves it false.
		/// </summary>
		public bool has_CardList
		{
			get{ return m_isHave_CardList;}
		}
		
		public List<_ReplyLoanCardInfo> CardList
		{
			get{ return m_CardList;}
			set
			{
				m_CardList = value;
				m_isHave_CardList = true;
			}
		}
		
		public bool has_TodayBorrow
		{
			get{ return m_isHave_TodayBorrow;}
		}
		
		public List<ulong> TodayBorrow
		{
			get{ return m_TodayBorrow;}
			set
			{
				m_TodayBorrow = value;
				m_isHave_TodayBorrow = true;
			}
		}
        
		#endregion
	}
}
