/*
 * Encodes and decodes four protocol-buffer messages using the SilentOrbit ProtocolParser helpers
 * for varints, keys and skipping. The messages are a request with four varint fields and a string,
 * a two-field reply, a message holding one nested _DBExchangeGiftData and a repeated ulong list,
 * and a single-ulong message. Each class pairs every field with a has-flag that only the property
 * setter raises. Serialize writes the scalar fields only when their flag is set, but writes
 * Content, GiftData and DelInfos whenever they are not null. The convenience overloads create an
 * instance and pass it to the stream-and-instance overloads. Of those, Deserialize reads to end of
 * stream, DeserializeLength stops at a byte limit, and DeserializeLengthDelimited first reads a
 * varint length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds fields 1 to 5. Any assignment raises the matching has-flag, even an assignment of the
	/// default value, so the flag rather than the value decides whether Serialize emits each scalar
	/// field.
	/// </summary>
	[global::System.Serializable]
	public class CG_EXCHANGE_GIFT_OPT
	{
		
		/// <summary>
		/// The m_isHave_ flags are set only by the setters and are never cleared here. A field
		/// assigned once stays flagged, including across later Deserialize calls on the same
		/// instance.
		/// </summary>
		private bool m_isHave_OpType = false;
		private int m_OpType = default(int);
		private bool m_isHave_ShopType = false;
		private int m_ShopType = default(int);
		private bool m_isHave_CommodityId = false;
		private int m_CommodityId = default(int);
		private bool m_isHave_TargetGuid = false;
		private ulong m_TargetGuid = default(ulong);
		private bool m_isHave_Content = false;
		private string m_Content = default(string);
		
		public CG_EXCHANGE_GIFT_OPT()
		{
			
		}
				
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this one message and nothing
		/// after it. Any bytes that follow are decoded into the same instance.
		/// </summary>
		public static CG_EXCHANGE_GIFT_OPT Deserialize(Stream stream){
            CG_EXCHANGE_GIFT_OPT instance = new CG_EXCHANGE_GIFT_OPT();
            Deserialize(stream,instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_OPT DeserializeLengthDelimited(Stream stream)
		{
            CG_EXCHANGE_GIFT_OPT instance = new CG_EXCHANGE_GIFT_OPT();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_OPT DeserializeLength(Stream stream, int length)
		{
            CG_EXCHANGE_GIFT_OPT instance = new CG_EXCHANGE_GIFT_OPT();
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		/// <summary>
		/// Wraps the whole array. An empty array yields an instance with every has-flag false.
		/// </summary>
		public static CG_EXCHANGE_GIFT_OPT Deserialize(byte[] buffer)
		{
            CG_EXCHANGE_GIFT_OPT instance = new CG_EXCHANGE_GIFT_OPT();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into the caller's instance, so fields absent from the buffer keep the values and
		/// flags they already had.
		/// </summary>
		public static CG_EXCHANGE_GIFT_OPT Deserialize(byte[] buffer, CG_EXCHANGE_GIFT_OPT instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_OPT Deserialize(Stream stream, CG_EXCHANGE_GIFT_OPT instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				// Each case matches a one-byte key of the form (field << 3) | wire type: 8, 16, 24
				// and 32 are fields 1 to 4 as varints, and 42 is field 5 with wire type 2 (5*8+2).
				// Fields may arrive in any order, and a repeated scalar key overwrites the earlier
				// value.
				switch(keyByte)
				{
                    // The varint is read as 64 bits and truncated to int. For example, -1 is
                    // written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, and casting that back
                    // to int gives -1 again.
                    case 8: instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 16: instance.ShopType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 24: instance.CommodityId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 32: instance.TargetGuid = ProtocolParser.ReadUInt64(stream);
						continue;
                    // Reads a length-prefixed UTF-8 string. A zero length gives an empty string
                    // but still flags Content.
                    case 42: instance.Content = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Keys with no matching case land here with their first byte already
						// consumed. These include unknown fields and field numbers above 15, whose
						// keys take more than one varint byte. ReadKey finishes the key from that
						// byte, and SkipKey then discards the value by its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 never occurs in valid protobuf data, so a zero here means
						// the reader has lost its place in the byte sequence.
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_OPT DeserializeLengthDelimited(Stream stream, CG_EXCHANGE_GIFT_OPT instance)
		{
			// Reads the varint byte count written by SerializeLengthDelimited, then decodes
			// exactly that many bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_EXCHANGE_GIFT_OPT DeserializeLength(Stream stream, int length, CG_EXCHANGE_GIFT_OPT instance)
		{
			// Needs a stream that reports Position. For example, Position 20 with length 6 gives a
			// limit of 26, and bytes from 26 onward are left for the caller.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike Deserialize, reaching end of stream here is an error, because the length
				// promised more bytes.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
                    case 8: instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 16: instance.ShopType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 24: instance.CommodityId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 32: instance.TargetGuid = ProtocolParser.ReadUInt64(stream);
						continue;
                    case 42: instance.Content = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A value that crosses the limit leaves Position past it. With limit 26, a string
			// ending at 28 ends the loop at 28 and throws here.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

        public static void Serialize(Stream stream, CG_EXCHANGE_GIFT_OPT instance)
		{
			// Fields are written in ascending field order. A field assigned its default value is
			// still written: OpType = 0 emits key 8 followed by a single 0 byte.
			if(instance.has_OpType)
			{
				stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);
			}
			if(instance.has_ShopType)
			{
				stream.WriteByte((byte)16);
                // Casting an int to ulong sign-extends it, so a negative value takes ten varint
                // bytes. The (int) cast on read restores it.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ShopType);
			}
			if(instance.has_CommodityId)
			{
				stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CommodityId);
			}
			if(instance.has_TargetGuid)
			{
				stream.WriteByte((byte)32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetGuid);
			}
			// This checks for null, not has_Content. Assigning null raises the flag but writes
			// nothing. An empty string writes key 42 followed by a zero length.
			if (instance.Content != null)
			{
				stream.WriteByte((byte)42);
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
			}
		}
		
		/// <summary>
		/// MemoryStream.ToArray copies only the written bytes, so the result is the bare encoded
		/// message with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CG_EXCHANGE_GIFT_OPT instance)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes first to learn the size, then writes the varint length followed by the body,
		/// which is the shape DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_EXCHANGE_GIFT_OPT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_OpType
		{    
			get{ return m_isHave_OpType; }
		}
 		
		/// <summary>
		/// The getter returns 0 both when the field is unset and when it holds 0. Check has_OpType
		/// to tell the two apart.
		/// </summary>
		public int OpType
		{
			get{ return m_OpType; }
			set 
            { 
                m_OpType = value;
                m_isHave_OpType = true;
            }
		}
		
		public bool has_ShopType
		{    
			get{ return m_isHave_ShopType; }
		}
 		
		public int ShopType
		{
			get{ return m_ShopType; }
			set 
            { 
                m_ShopType = value;
                m_isHave_ShopType = true;
            }
		}
		
		public bool has_CommodityId
		{    
			get{ return m_isHave_CommodityId; }
		}
 		
		public int CommodityId
		{
			get{ return m_CommodityId; }
			set 
            { 
                m_CommodityId = value;
                m_isHave_CommodityId = true;
            }
		}
		
		public bool has_TargetGuid
		{    
			get{ return m_isHave_TargetGuid; }
		}
 		
		public ulong TargetGuid
		{
			get{ return m_TargetGuid; }
			set 
            { 
                m_TargetGuid = value;
                m_isHave_TargetGuid = true;
            }
		}
		
		public bool has_Content
		{    
			get{ return m_isHave_Content; }
		}
 		
		public string Content
		{
			get{ return m_Content; }
			set 
            { 
                m_Content = value;
                m_isHave_Content = true;
            }
		}
	}
	
	/// <summary>
	/// Has two varint fields: key 8 is field 1 as an int, and key 16 is field 2 as a ulong. Reading
	/// and writing follow the same pattern as the class above.
	/// </summary>
	[global::System.Serializable]
	public class CG_EXCHANGE_GIFT_REPLY
	{
		
		private bool m_isHave_OpType = false;
		private int m_OpType = default(int);
		private bool m_isHave_Guid = false;
		private ulong m_Guid = default(ulong);
		
		public CG_EXCHANGE_GIFT_REPLY()
		{
			
		}
				
		public static CG_EXCHANGE_GIFT_REPLY Deserialize(Stream stream){
            CG_EXCHANGE_GIFT_REPLY instance = new CG_EXCHANGE_GIFT_REPLY();
            Deserialize(stream,instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_REPLY DeserializeLengthDelimited(Stream stream)
		{
            CG_EXCHANGE_GIFT_REPLY instance = new CG_EXCHANGE_GIFT_REPLY();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_REPLY DeserializeLength(Stream stream, int length)
		{
            CG_EXCHANGE_GIFT_REPLY instance = new CG_EXCHANGE_GIFT_REPLY();
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		public static CG_EXCHANGE_GIFT_REPLY Deserialize(byte[] buffer)
		{
            CG_EXCHANGE_GIFT_REPLY instance = new CG_EXCHANGE_GIFT_REPLY();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_REPLY Deserialize(byte[] buffer, CG_EXCHANGE_GIFT_REPLY instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_REPLY Deserialize(Stream stream, CG_EXCHANGE_GIFT_REPLY instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
                    case 8: instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    // Guid keeps all 64 bits of the varint. Only OpType is truncated to int.
                    case 16: instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static CG_EXCHANGE_GIFT_REPLY DeserializeLengthDelimited(Stream stream, CG_EXCHANGE_GIFT_REPLY instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_EXCHANGE_GIFT_REPLY DeserializeLength(Stream stream, int length, CG_EXCHANGE_GIFT_REPLY instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
                    case 8: instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 16: instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

        public static void Serialize(Stream stream, CG_EXCHANGE_GIFT_REPLY instance)
		{
			if(instance.has_OpType)
			{
				stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);
			}
			// An assigned Guid of 0 is still written, as key 16 followed by one 0 byte.
			if(instance.has_Guid)
			{
				stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
			}
		}
		
		public static byte[] SerializeToBytes(CG_EXCHANGE_GIFT_REPLY instance)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_EXCHANGE_GIFT_REPLY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_OpType
		{    
			get{ return m_isHave_OpType; }
		}
 		
		public int OpType
		{
			get{ return m_OpType; }
			set 
            { 
                m_OpType = value;
                m_isHave_OpType = true;
            }
		}
		
		public bool has_Guid
		{    
			get{ return m_isHave_Guid; }
		}
 		
		public ulong Guid
		{
			get{ return m_Guid; }
			set 
            { 
                m_Guid = value;
                m_isHave_Guid = true;
            }
		}
	}
	
	/// <summary>
	/// Field 1 is an embedded message decoded by _DBExchangeGiftData, and field 2 is a repeated
	/// ulong.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_EXCHANGE_GIFT
	{
		
		private bool m_isHave_GiftData = false;
		private _DBExchangeGiftData m_GiftData = default(_DBExchangeGiftData);
		private bool m_isHave_DelInfos = false;
		/// <summary>
		/// The field initializer creates the list without going through the setter, so has_DelInfos
		/// stays false until something assigns DelInfos.
		/// </summary>
		private List<ulong> m_DelInfos = new List<ulong>();
		
		public GC_SYNC_EXCHANGE_GIFT()
		{
			
		}
				
		public static GC_SYNC_EXCHANGE_GIFT Deserialize(Stream stream){
            GC_SYNC_EXCHANGE_GIFT instance = new GC_SYNC_EXCHANGE_GIFT();
            Deserialize(stream,instance);
			return instance;
		}
		
		public static GC_SYNC_EXCHANGE_GIFT DeserializeLengthDelimited(Stream stream)
		{
            GC_SYNC_EXCHANGE_GIFT instance = new GC_SYNC_EXCHANGE_GIFT();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static GC_SYNC_EXCHANGE_GIFT DeserializeLength(Stream stream, int length)
		{
            GC_SYNC_EXCHANGE_GIFT instance = new GC_SYNC_EXCHANGE_GIFT();
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		public static GC_SYNC_EXCHANGE_GIFT Deserialize(byte[] buffer)
		{
            GC_SYNC_EXCHANGE_GIFT instance = new GC_SYNC_EXCHANGE_GIFT();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_EXCHANGE_GIFT Deserialize(byte[] buffer, GC_SYNC_EXCHANGE_GIFT instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_EXCHANGE_GIFT Deserialize(Stream stream, GC_SYNC_EXCHANGE_GIFT instance)
		{
            // Replaces a null list so that case 16 can call Add directly. Because the setter is
            // used, this also raises has_DelInfos.
            if(instance.DelInfos == null)
                instance.DelInfos = new List<ulong>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
                    // Key 10 is field 1 with wire type 2. If GiftData already exists, the nested
                    // bytes are merged into that object instead of replacing it, so its earlier
                    // values survive unless the new bytes overwrite them.
                    case 10: 
						if(instance.GiftData == null)
							instance.GiftData = _DBExchangeGiftData.DeserializeLengthDelimited(stream);
						else
							_DBExchangeGiftData.DeserializeLengthDelimited(stream, instance.GiftData);
						continue;
                    // Each key-16 entry appends one id, and the list is never cleared first. A
                    // reused instance holding [5], decoding ids 7 and 9, ends with [5, 7, 9].
                    case 16: instance.DelInfos.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_SYNC_EXCHANGE_GIFT DeserializeLengthDelimited(Stream stream, GC_SYNC_EXCHANGE_GIFT instance)
		{
            if(instance.DelInfos == null)
                instance.DelInfos = new List<ulong>();
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_SYNC_EXCHANGE_GIFT DeserializeLength(Stream stream, int length, GC_SYNC_EXCHANGE_GIFT instance)
		{
            if(instance.DelInfos == null)
                instance.DelInfos = new List<ulong>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
                    case 10: 
						if(instance.GiftData == null)
							instance.GiftData = _DBExchangeGiftData.DeserializeLengthDelimited(stream);
						else
							_DBExchangeGiftData.DeserializeLengthDelimited(stream, instance.GiftData);
						continue;
                    case 16: instance.DelInfos.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

        public static void Serialize(Stream stream, GC_SYNC_EXCHANGE_GIFT instance)
		{
			// This tests GiftData for null rather than has_GiftData, so assigning null writes
			// nothing even though the flag is set.
			if(instance.GiftData != null)
			{
				stream.WriteByte((byte)10);
				// The nested message is encoded into a scratch stream first, because its length
				// prefix has to be written before its bytes.
				using (MemoryStream ms = new MemoryStream())
				{
					_DBExchangeGiftData.Serialize(ms, instance.GiftData);
					uint size = (uint)ms.Length;
                	ProtocolParser.WriteUInt32(stream, size);
					// GetBuffer returns the stream's internal array, which can be longer than the
					// data written, so size bounds the copy. For example, 5 bytes written into a
					// 256-byte buffer copies just those 5.
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}
			}
			if (instance.DelInfos != null)
			{
				// Each id gets its own key 16 rather than a packed block. An empty list writes no
				// field 2 at all, so it decodes the same as a list that was never sent.
				foreach(ulong element in instance.DelInfos)
				{
					stream.WriteByte((byte)16);
                    ProtocolParser.WriteUInt64(stream, element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_EXCHANGE_GIFT instance)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_EXCHANGE_GIFT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_GiftData
		{    
			get{ return m_isHave_GiftData; }
		}
 		
		/// <summary>
		/// A null assignment still raises has_GiftData, but Serialize checks the value, not this
		/// flag.
		/// </summary>
		public _DBExchangeGiftData GiftData
		{
			get{ return m_GiftData; }
			set 
            { 
                m_GiftData = value;
                m_isHave_GiftData = true;
            }
		}
		
		public bool has_DelInfos
		{    
			get{ return m_isHave_DelInfos; }
		}
 		
		public global::System.Collections.Generic.List<ulong> DelInfos
		{
			get{ return m_DelInfos; }
			set 
            { 
                m_DelInfos = value;
                m_isHave_DelInfos = true;
            }
		}
	}
	
	/// <summary>
	/// Carries one ulong as field 1, with key 8.
	/// </summary>
	[global::System.Serializable]
	public class GC_CARD_UPDATE_ROGUELIKE
	{
		
		private bool m_isHave_RoguelikeCardGuid = false;
		private ulong m_RoguelikeCardGuid = default(ulong);
		
		public GC_CARD_UPDATE_ROGUELIKE()
		{
			
		}
				
		public static GC_CARD_UPDATE_ROGUELIKE Deserialize(Stream stream){
            GC_CARD_UPDATE_ROGUELIKE instance = new GC_CARD_UPDATE_ROGUELIKE();
            Deserialize(stream,instance);
			return instance;
		}
		
		public static GC_CARD_UPDATE_ROGUELIKE DeserializeLengthDelimited(Stream stream)
		{
            GC_CARD_UPDATE_ROGUELIKE instance = new GC_CARD_UPDATE_ROGUELIKE();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static GC_CARD_UPDATE_ROGUELIKE DeserializeLength(Stream stream, int length)
		{
            GC_CARD_UPDATE_ROGUELIKE instance = new GC_CARD_UPDATE_ROGUELIKE();
			DeserializeLength(stream, length, instance);
			return instance;
		}		
		
		public static GC_CARD_UPDATE_ROGUELIKE Deserialize(byte[] buffer)
		{
            GC_CARD_UPDATE_ROGUELIKE instance = new GC_CARD_UPDATE_ROGUELIKE();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CARD_UPDATE_ROGUELIKE Deserialize(byte[] buffer, GC_CARD_UPDATE_ROGUELIKE instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CARD_UPDATE_ROGUELIKE Deserialize(Stream stream, GC_CARD_UPDATE_ROGUELIKE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch(keyByte)
				{
                    // Stored at its full 64 bits, with no narrowing.
                    case 8: instance.RoguelikeCardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_CARD_UPDATE_ROGUELIKE DeserializeLengthDelimited(Stream stream, GC_CARD_UPDATE_ROGUELIKE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_CARD_UPDATE_ROGUELIKE DeserializeLength(Stream stream, int length, GC_CARD_UPDATE_ROGUELIKE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
                    case 8: instance.RoguelikeCardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}

        public static void Serialize(Stream stream, GC_CARD_UPDATE_ROGUELIKE instance)
		{
			// With the flag unset, nothing is written. SerializeToBytes then returns an empty
			// array, and SerializeLengthDelimited writes a single 0 byte as the length prefix.
			if(instance.has_RoguelikeCardGuid)
			{
				stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeCardGuid);
			}
		}
		
		public static byte[] SerializeToBytes(GC_CARD_UPDATE_ROGUELIKE instance)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_CARD_UPDATE_ROGUELIKE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_RoguelikeCardGuid
		{    
			get{ return m_isHave_RoguelikeCardGuid; }
		}
 		
		/// <summary>
		/// Assigning 0 still flags the field, so Serialize emits key 8 followed by a 0 byte. Only
		/// an instance never assigned encodes as empty.
		/// </summary>
		public ulong RoguelikeCardGuid
		{
			get{ return m_RoguelikeCardGuid; }
			set 
            { 
                m_RoguelikeCardGuid = value;
                m_isHave_RoguelikeCardGuid = true;
            }
		}
	}
}
