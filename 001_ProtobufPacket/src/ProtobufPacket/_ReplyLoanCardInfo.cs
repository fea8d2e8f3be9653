/*
 * Converts a message holding two optional embedded messages to and from protobuf bytes: an owner
 * (_DBUserInfoShort, field 1) and a card (_CARD, field 2). When a field appears and its property
 * is null, parsing builds a new nested object through the setter. When the property already holds
 * one, the new bytes are read into that object, so repeated occurrences or a reused instance merge
 * instead of replacing. Serialize writes each non-null nested object as a key, a varint length and
 * the bytes from that type's Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class _ReplyLoanCardInfo
	{
        
		private bool  m_isHave_Owner = false;
		/// <summary>
		/// Null means absent when serializing. has_Owner is tracked separately and can be true
		/// while this is null, if null was assigned.
		/// </summary>
		private _DBUserInfoShort m_Owner = null;
        
		private bool  m_isHave_Card = false;
		private _CARD m_Card = null;
		public _ReplyLoanCardInfo()
		{
		}
		
        #region Deserialize
    	public static _ReplyLoanCardInfo Deserialize(Stream stream)
		{
      		_ReplyLoanCardInfo instance = new _ReplyLoanCardInfo();
			Deserialize(stream, instance);
      		return instance;
		}
        
		public static _ReplyLoanCardInfo DeserializeLengthDelimited(Stream stream)
		{
			_ReplyLoanCardInfo instance = new _ReplyLoanCardInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        
		public static _ReplyLoanCardInfo DeserializeLength(Stream stream, int length)
		{
			_ReplyLoanCardInfo instance = new _ReplyLoanCardInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
        
		public static _ReplyLoanCardInfo Deserialize(byte[] buffer)
		{
			_ReplyLoanCardInfo instance = new _ReplyLoanCardInfo();
            using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static _ReplyLoanCardInfo Deserialize(byte[] buffer, _ReplyLoanCardInfo instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static _ReplyLoanCardInfo Deserialize(Stream stream, _ReplyLoanCardInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 10:
						// On the first occurrence the nested reader creates the owner and the
						// setter raises has_Owner. A later occurrence is read into the existing
						// object, following protobuf's merge rule for a singular message field
						// seen twice.
						if(instance.Owner == null)
							instance.Owner = _DBUserInfoShort.DeserializeLengthDelimited(stream);
						else
							_DBUserInfoShort.DeserializeLengthDelimited(stream, instance.Owner);
						break;
					// Key byte 18 is field 2 with wire type 2. It gets the same create-or-merge
					// handling as the owner.
					case 18:
						if(instance.Card == null)
							instance.Card = _CARD.DeserializeLengthDelimited(stream);
						else
							_CARD.DeserializeLengthDelimited(stream, instance.Card);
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
		
		public static _ReplyLoanCardInfo DeserializeLengthDelimited(Stream stream, _ReplyLoanCardInfo instance)
		{
			// Nested readers below are bounded by their own prefixes, so after each one the
			// position should be at or before this limit.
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
						if(instance.Owner == null)
							instance.Owner = _DBUserInfoShort.DeserializeLengthDelimited(stream);
						else
							_DBUserInfoShort.DeserializeLengthDelimited(stream, instance.Owner);
						break;
					case 18:
						if(instance.Card == null)
							instance.Card = _CARD.DeserializeLengthDelimited(stream);
						else
							_CARD.DeserializeLengthDelimited(stream, instance.Card);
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
		
		public static _ReplyLoanCardInfo DeserializeLength(Stream stream, int length, _ReplyLoanCardInfo instance)
		{
			// Bounded by a caller-given length instead of a prefix read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						if(instance.Owner == null)
							instance.Owner = _DBUserInfoShort.DeserializeLengthDelimited(stream);
						else
							_DBUserInfoShort.DeserializeLengthDelimited(stream, instance.Owner);
						break;
					case 18:
						if(instance.Card == null)
							instance.Card = _CARD.DeserializeLengthDelimited(stream);
						else
							_CARD.DeserializeLengthDelimited(stream, instance.Card);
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
		
        
		public static void Serialize(Stream stream, _ReplyLoanCardInfo instance)
		{
			// Tests the reference rather than has_Owner, so an owner assigned null is left out of
			// the output.
			if(instance.Owner != null)
			{
				stream.WriteByte((byte)10);
				// The nested message goes to a scratch stream so its length is known before the
				// prefix is written.
				using(var ms = new MemoryStream())
				{
					_DBUserInfoShort.Serialize(ms, instance.Owner);
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					// Only the first msLen bytes of GetBuffer's array are data.
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			if(instance.Card != null)
			{
				stream.WriteByte((byte)18);
				using(var ms = new MemoryStream())
				{
					// Same scratch-stream layout as the owner, under key byte 18.
					_CARD.Serialize(ms, instance.Card);
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			
		}
		
        
		public static byte[] SerializeToBytes(_ReplyLoanCardInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Produces the same prefix-and-bytes layout that a parent's Serialize builds with its
		/// scratch stream. GC_REP_GUILD_LOAN_CARD_LIST reads either form with
		/// DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _ReplyLoanCardInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
        
		#region Properties
		
		/// <summary>
		/// Raised by any assignment to Owner, including the one parsing makes on first sight of
		/// field 1. Never lowered.
		/// </summary>
		public bool has_Owner
		{
			get{ return m_isHave_Owner;}
		}
		
		public _DBUserInfoShort Owner
		{
			get{ return m_Owner;}
			set
			{
				m_Owner = value;
				m_isHave_Owner = true;
			}
		}
		
		public bool has_Card
		{
			get{ return m_isHave_Card;}
		}
		
		/// <summary>
		/// Parsing assigns this only when it is null. Otherwise it merges into the existing card,
		/// so the flag reflects the first assignment only.
		/// </summary>
		public _CARD Card
		{
			get{ return m_Card;}
			set
			{
				m_Card = value;
				m_isHave_Card = true;
			}
		}
        
		#endregion
	}
}
