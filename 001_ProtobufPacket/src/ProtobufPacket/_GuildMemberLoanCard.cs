/*
 * Maps a message with an optional int (field 1, varint) and a repeated list of _CARD entries
 * (field 2, embedded messages) to and from protobuf bytes. Parsing assigns the int through its
 * setter, so a parsed value raises has_TotalEarnToday, and each card is appended to the existing
 * list. Serialize writes the int only when that flag is set. It writes every card of a non-null
 * list as a key byte, a varint length and the bytes from _CARD.Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class _GuildMemberLoanCard
	{
        
		private bool  m_isHave_TotalEarnToday = false;
		/// <summary>
		/// Holds 0 until set. Because the flag, not the value, decides whether it is written, an
		/// explicitly set 0 is still written.
		/// </summary>
		private int m_TotalEarnToday = default(int);
        
		private bool  m_isHave_Cards = false;
		private List<_CARD> m_Cards = new List<_CARD>();
		public _GuildMemberLoanCard()
		{
		}
		
        #region Deserialize
    	public static _GuildMemberLoanCard Deserialize(Stream stream)
		{
      		_GuildMemberLoanCard instance = new _GuildMemberLoanCard();
			Deserialize(stream, instance);
      		return instance;
		}
        
		public static _GuildMemberLoanCard DeserializeLengthDelimited(Stream stream)
		{
			_GuildMemberLoanCard instance = new _GuildMemberLoanCard();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        
		public static _GuildMemberLoanCard DeserializeLength(Stream stream, int length)
		{
			_GuildMemberLoanCard instance = new _GuildMemberLoanCard();
			DeserializeLength(stream, length, instance);
			return instance;
		}
        
		public static _GuildMemberLoanCard Deserialize(byte[] buffer)
		{
			_GuildMemberLoanCard instance = new _GuildMemberLoanCard();
            using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static _GuildMemberLoanCard Deserialize(byte[] buffer, _GuildMemberLoanCard instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static _GuildMemberLoanCard Deserialize(Stream stream, _GuildMemberLoanCard instance)
		{
			// Cards is replaced only when null, so an instance passed in keeps its cards and
			// parsed ones are appended after them.
			if(instance.Cards == null)
				instance.Cards = new List<_CARD>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					// Key byte 8 is field 1 with wire type 0. The varint is read as 64 bits and
					// cast to int, which keeps the low 32 bits. A value of -1 arrives as ten bytes
					// decoding to 0xFFFFFFFFFFFFFFFF and casts back to -1.
					case 8:
						
						instance.TotalEarnToday = (int)ProtocolParser.ReadUInt64(stream);
						break;
					// Key byte 18 is field 2 with wire type 2. _CARD's length-delimited reader
					// consumes both the prefix and the card bytes.
					case 18:
						instance.Cards.Add(_CARD.DeserializeLengthDelimited(stream));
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
		
		public static _GuildMemberLoanCard DeserializeLengthDelimited(Stream stream, _GuildMemberLoanCard instance)
		{
			if(instance.Cards == null)
				instance.Cards = new List<_CARD>();
			// Absolute end of this message: the position after the prefix plus the prefix value.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.TotalEarnToday = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 18:
						instance.Cards.Add(_CARD.DeserializeLengthDelimited(stream));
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
		
		public static _GuildMemberLoanCard DeserializeLength(Stream stream, int length, _GuildMemberLoanCard instance)
		{
			if(instance.Cards == null)
				instance.Cards = new List<_CARD>();
			// The caller supplies the length, so no prefix is read here.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.TotalEarnToday = (int)ProtocolParser.ReadUInt64(stream);
						break;
					case 18:
						instance.Cards.Add(_CARD.DeserializeLengthDelimited(stream));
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
		
        
		public static void Serialize(Stream stream, _GuildMemberLoanCard instance)
		{
			// Casting to ulong sign-extends negatives, so a negative value takes the full ten
			// varint bytes, while 300 takes two (172, 2).
			if(instance.has_TotalEarnToday)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalEarnToday);
			}
			if(instance.Cards != null)
			{
				foreach(_CARD element_Cards in instance.Cards)
				{stream.WriteByte((byte)18);
				// The card is written to a scratch stream first, so its length is known before the
				// prefix.
				using(var ms = new MemoryStream())
				{
					_CARD.Serialize(ms, element_Cards);
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// GetBuffer may return a larger array than the data, so the copy stops at
					// msLen.
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
				}
			}
			
		}
		
        
		public static byte[] SerializeToBytes(_GuildMemberLoanCard instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		public static void SerializeLengthDelimited(Stream stream, _GuildMemberLoanCard instance)
		{
			// Produces the prefix-then-bytes layout that DeserializeLengthDelimited expects.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
        
		#region Properties
		
		public bool has_TotalEarnToday
		{
			get{ return m_isHave_TotalEarnToday;}
		}
		
		/// <summary>
		/// The setter always raises the flag and nothing lowers it, so once set, the value is
		/// written by every later Serialize.
		/// </summary>
		public int TotalEarnToday
		{
			get{ return m_TotalEarnToday;}
			set
			{
				m_TotalEarnToday = value;
				m_isHave_TotalEarnToday = true;
			}
		}
		
		public bool has_Cards
		{
			get{ return m_isHave_Cards;}
		}
		
		/// <summary>
		/// has_Cards changes only through this setter. Parsing and Serialize both work on the list
		/// directly.
		/// </summary>
		public List<_CARD> Cards
		{
			get{ return m_Cards;}
			set
			{
				m_Cards = value;
				m_isHave_Cards = true;
			}
		}
        
		#endregion
	}
}
