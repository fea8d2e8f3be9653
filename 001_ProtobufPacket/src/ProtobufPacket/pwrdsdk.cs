/*
 * Defines two protocol-buffer message classes: a recharge order and a brief order record. Each
 * holds typed properties paired with presence flags that every setter raises. Static Deserialize
 * overloads read wire-format keys from a stream and route each key to a property setter, reading
 * either to the stream's end, up to a varint length prefix, or up to a byte count the caller
 * gives; the byte-array overloads wrap a MemoryStream around the same stream path. Serialize
 * writes fields in field-number order, SerializeToBytes buffers that output in memory, and
 * SerializeLengthDelimited prefixes the buffered bytes with their length so
 * DeserializeLengthDelimited can read them back. Presence flags are never cleared, so an instance
 * reused for a second Deserialize keeps any field the new input lacks.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	/// <summary>
	/// Recharge order message with nineteen fields. Fields 1 to 15 fit in a one-byte key and fields
	/// 16 to 19 need a two-byte key, which is why the readers match the first group on the raw key
	/// byte and decode the second group through ReadKey.
	/// </summary>
	[global::System.Serializable]
	public class _PWRDSDK_RECHARGEORDER 
	{
		/// <summary>
		/// Presence flag for product. Only the setter sets it, even when the assigned value is
		/// null, and nothing in the class clears it; every other has_ flag below follows the same
		/// pattern.
		/// </summary>
		private bool  m_isHave_product = false;
		public bool has_product
		{
			get{return this.m_isHave_product;}
		}
		private string  m_product;
		public string product
		{
			get{return this.m_product;}
			set{this.m_product = value;this.m_isHave_product=true;}
		}
		private bool  m_isHave_oprid = false;
		public bool has_oprid
		{
			get{return this.m_isHave_oprid;}
		}
		private int  m_oprid;
		public int oprid
		{
			get{return this.m_oprid;}
			set{this.m_oprid = value;this.m_isHave_oprid=true;}
		}
		private bool  m_isHave_orderNo = false;
		public bool has_orderNo
		{
			get{return this.m_isHave_orderNo;}
		}
		private string  m_orderNo;
		public string orderNo
		{
			get{return this.m_orderNo;}
			set{this.m_orderNo = value;this.m_isHave_orderNo=true;}
		}
		private bool  m_isHave_prodNo = false;
		public bool has_prodNo
		{
			get{return this.m_isHave_prodNo;}
		}
		private string  m_prodNo;
		public string prodNo
		{
			get{return this.m_prodNo;}
			set{this.m_prodNo = value;this.m_isHave_prodNo=true;}
		}
		private bool  m_isHave_uid = false;
		public bool has_uid
		{
			get{return this.m_isHave_uid;}
		}
		private string  m_uid;
		public string uid
		{
			get{return this.m_uid;}
			set{this.m_uid = value;this.m_isHave_uid=true;}
		}
		private bool  m_isHave_sid = false;
		public bool has_sid
		{
			get{return this.m_isHave_sid;}
		}
		private int  m_sid;
		public int sid
		{
			get{return this.m_sid;}
			set{this.m_sid = value;this.m_isHave_sid=true;}
		}
		private bool  m_isHave_shopId = false;
		public bool has_shopId
		{
			get{return this.m_isHave_shopId;}
		}
		private int  m_shopId;
		public int shopId
		{
			get{return this.m_shopId;}
			set{this.m_shopId = value;this.m_isHave_shopId=true;}
		}
		private bool  m_isHave_num = false;
		public bool has_num
		{
			get{return this.m_isHave_num;}
		}
		private int  m_num;
		public int num
		{
			get{return this.m_num;}
			set{this.m_num = value;this.m_isHave_num=true;}
		}
		private bool  m_isHave_currency = false;
		public bool has_currency
		{
			get{return this.m_isHave_currency;}
		}
		private string  m_currency;
		public string currency
		{
			get{return this.m_currency;}
			set{this.m_currency = value;this.m_isHave_currency=true;}
		}
		private bool  m_isHave_money = false;
		public bool has_money
		{
			get{return this.m_isHave_money;}
		}
		private string  m_money;
		public string money
		{
			get{return this.m_money;}
			set{this.m_money = value;this.m_isHave_money=true;}
		}
		private bool  m_isHave_virAmount = false;
		public bool has_virAmount
		{
			get{return this.m_isHave_virAmount;}
		}
		private long  m_virAmount;
		public long virAmount
		{
			get{return this.m_virAmount;}
			set{this.m_virAmount = value;this.m_isHave_virAmount=true;}
		}
		private bool  m_isHave_token = false;
		public bool has_token
		{
			get{return this.m_isHave_token;}
		}
		private long  m_token;
		public long token
		{
			get{return this.m_token;}
			set{this.m_token = value;this.m_isHave_token=true;}
		}
		private bool  m_isHave_metadata = false;
		public bool has_metadata
		{
			get{return this.m_isHave_metadata;}
		}
		private ulong  m_metadata;
		public ulong metadata
		{
			get{return this.m_metadata;}
			set{this.m_metadata = value;this.m_isHave_metadata=true;}
		}
		private bool  m_isHave_payState = false;
		public bool has_payState
		{
			get{return this.m_isHave_payState;}
		}
		private string  m_payState;
		public string payState
		{
			get{return this.m_payState;}
			set{this.m_payState = value;this.m_isHave_payState=true;}
		}
		private bool  m_isHave_time = false;
		public bool has_time
		{
			get{return this.m_isHave_time;}
		}
		private long  m_time;
		public long time
		{
			get{return this.m_time;}
			set{this.m_time = value;this.m_isHave_time=true;}
		}
		private bool  m_isHave_testState = false;
		public bool has_testState
		{
			get{return this.m_isHave_testState;}
		}
		private int  m_testState;
		public int testState
		{
			get{return this.m_testState;}
			set{this.m_testState = value;this.m_isHave_testState=true;}
		}
		private bool  m_isHave_sign = false;
		public bool has_sign
		{
			get{return this.m_isHave_sign;}
		}
		private string  m_sign;
		public string sign
		{
			get{return this.m_sign;}
			set{this.m_sign = value;this.m_isHave_sign=true;}
		}
		private bool  m_isHave_ordertype = false;
		public bool has_ordertype
		{
			get{return this.m_isHave_ordertype;}
		}
		private int  m_ordertype;
		public int ordertype
		{
			get{return this.m_ordertype;}
			set{this.m_ordertype = value;this.m_isHave_ordertype=true;}
		}
		/// <summary>
		/// The flag and backing field carry an extra m_ because the property itself is named
		/// m_connId; the property is what wire field 19 maps to.
		/// </summary>
		private bool  m_isHave_m_connId = false;
		public bool has_m_connId
		{
			get{return this.m_isHave_m_connId;}
		}
		private long  m_m_connId;
		public long m_connId
		{
			get{return this.m_m_connId;}
			set{this.m_m_connId = value;this.m_isHave_m_connId=true;}
		}
		public _PWRDSDK_RECHARGEORDER()
		{
		}
		/// <summary>
		/// Reads a new instance from the current position to the end of the stream, so every
		/// remaining byte is parsed as part of this one message.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER Deserialize(Stream stream)
		{
			_PWRDSDK_RECHARGEORDER instance = new _PWRDSDK_RECHARGEORDER();
			Deserialize(stream, instance);
            return instance;
        }
        
		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes into a new instance, so
		/// several messages can follow one another in one stream.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER DeserializeLengthDelimited(Stream stream)
		{
			_PWRDSDK_RECHARGEORDER instance = new _PWRDSDK_RECHARGEORDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position into a new instance, for callers
		/// that already know the message size.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER DeserializeLength(Stream stream, int length)
		{
			_PWRDSDK_RECHARGEORDER instance = new _PWRDSDK_RECHARGEORDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses the whole buffer as one message through the stream overload; the using statement
		/// disposes the MemoryStream once parsing returns.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER Deserialize(byte[] buffer)
		{
			_PWRDSDK_RECHARGEORDER instance = new _PWRDSDK_RECHARGEORDER();
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
        
		/// <summary>
		/// Fills the caller's instance rather than a new one. Fields absent from the buffer keep
		/// whatever the instance already held, except ordertype and m_connId, which the stream
		/// reader resets to -1.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER Deserialize(byte[] buffer, _PWRDSDK_RECHARGEORDER instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Core reader for an unbounded message. It loops until ReadByte reports end of stream with
		/// -1, so an empty stream yields an instance with only the two defaults below set.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER Deserialize(Stream stream, _PWRDSDK_RECHARGEORDER instance)
		{
			// The defaults go through the setters, so has_ordertype and has_m_connId become true
			// even when the input lacks fields 18 and 19; Serialize then writes both as -1.
			instance.ordertype = (int)-1;
			instance.m_connId = (long)-1;
			while (true)
			{
				// For fields 1 to 15 this single byte is the whole key: the field number shifted
				// left three bits, plus the wire type.
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					// Key 10 is field 1 with wire type 2, (1 << 3) | 2. ReadString takes a varint
					// byte count and then that many UTF-8 bytes.
					case 10:
					instance.product = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					// Key 16 is field 2 as a varint. The cast narrows the 64-bit value to int, so
					// a negative int written as a ten-byte varint comes back unchanged; for
					// example, 0xFFFFFFFFFFFFFFFF becomes -1.
					case 16:
					instance.oprid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
					instance.orderNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.prodNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 42:
					instance.uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 48:
					instance.sid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 56:
					instance.shopId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 64:
					instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 74:
					instance.currency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 82:
					instance.money = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					// Key 88 is field 11, (11 << 3) | 0. The ulong-to-long cast keeps all 64 bits,
					// so negative values round-trip unchanged.
					case 88:
					instance.virAmount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 96:
					instance.token = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 104:
					instance.metadata = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 114:
					instance.payState = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 120:
					instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					// Any byte not matched above begins a multi-byte key or an unknown one.
					// ReadKey combines it with the following varint bytes to recover the field
					// number and wire type.
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						switch (key.Field)
						{
							// Field number 0 is not legal in protocol buffers, so it is treated as
							// corrupt input rather than skipped.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Field 16 arrives as the two-byte key 128, 1; its value is read only
							// when the wire type is varint.
							case 16:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.testState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							// Field 17 must be length-delimited, the wire type used for strings.
							case 17:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							break;
						instance.sign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
							case 18:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.ordertype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							case 19:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.m_connId = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							// Unknown field numbers are consumed according to their wire type by
							// SkipKey, so later fields still parse.
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}

			
			return instance;
		}
        
		/// <summary>
		/// Bounded form of the reader above. A varint prefix gives the byte count, which is added
		/// to the position reached after the prefix. For example, a prefix of 5 read from position
		/// 0 leaves Position at 1, giving a limit of 6.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER DeserializeLengthDelimited(Stream stream, _PWRDSDK_RECHARGEORDER instance)
		{
			instance.ordertype = (int)-1;
			instance.m_connId = (long)-1;
			// The prefix is held in a long so that adding the position is done in 64 bits. Reading
			// Position requires a stream that supports it.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Overshooting means a value ran
				// past the declared length, and that is reported as an error instead of reading on
				// into the next message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit is an error here, unlike the unbounded
				// reader, where -1 is the normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					instance.product = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 16:
					instance.oprid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
					instance.orderNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.prodNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 42:
					instance.uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 48:
					instance.sid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 56:
					instance.shopId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 64:
					instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 74:
					instance.currency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 82:
					instance.money = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 88:
					instance.virAmount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 96:
					instance.token = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 104:
					instance.metadata = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 114:
					instance.payState = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 120:
					instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.testState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							case 17:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							break;
						instance.sign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
							case 18:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.ordertype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							case 19:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.m_connId = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, except that the caller supplies the
		/// byte count and no prefix is read.
		/// </summary>
		public static _PWRDSDK_RECHARGEORDER DeserializeLength(Stream stream, int length, _PWRDSDK_RECHARGEORDER instance)
		{
			instance.ordertype = (int)-1;
			instance.m_connId = (long)-1;
			// For example, Position 20 and length 12 give a limit of 32.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					instance.product = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 16:
					instance.oprid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
					instance.orderNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 34:
					instance.prodNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 42:
					instance.uid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 48:
					instance.sid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 56:
					instance.shopId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 64:
					instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 74:
					instance.currency = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 82:
					instance.money = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 88:
					instance.virAmount = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 96:
					instance.token = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 104:
					instance.metadata = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 114:
					instance.payState = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 120:
					instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.testState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							case 17:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							break;
						instance.sign = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
							case 18:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.ordertype = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							case 19:
						if(key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							break;
						instance.m_connId = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		
        
        
        
		/// <summary>
		/// Writes fields 1 to 17 unconditionally in field-number order, and fields 18 and 19 only
		/// when their presence flags are set. Each null check runs just before its own field, so a
		/// null string throws ArgumentNullException after the earlier fields are already on the
		/// stream.
		/// </summary>
		public static void Serialize(Stream stream, _PWRDSDK_RECHARGEORDER instance)
		{
			if(instance.product == null)
				throw new ArgumentNullException("product", "Required by proto specification.");
			stream.WriteByte(10);
			// Strings are UTF-8 encoded and written by WriteBytes as a varint length followed by
			// the bytes, matching ReadString on the way in.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.product));
			stream.WriteByte(16);
			// Integer fields are written whatever their presence flag says, so an unset oprid goes
			// out as 0. Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte
			// varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.oprid);
			if(instance.orderNo == null)
				throw new ArgumentNullException("orderNo", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.orderNo));
			if(instance.prodNo == null)
				throw new ArgumentNullException("prodNo", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.prodNo));
			if(instance.uid == null)
				throw new ArgumentNullException("uid", "Required by proto specification.");
			stream.WriteByte(42);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.uid));
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.sid);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.shopId);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.num);
			if(instance.currency == null)
				throw new ArgumentNullException("currency", "Required by proto specification.");
			stream.WriteByte(74);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.currency));
			if(instance.money == null)
				throw new ArgumentNullException("money", "Required by proto specification.");
			stream.WriteByte(82);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.money));
			stream.WriteByte(88);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.virAmount);
			stream.WriteByte(96);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.token);
			stream.WriteByte(104);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.metadata);
			if(instance.payState == null)
				throw new ArgumentNullException("payState", "Required by proto specification.");
			stream.WriteByte(114);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.payState));
			stream.WriteByte(120);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
		// Field 16 with wire type 0 gives key 128. As a varint that takes two bytes: 0x80 with the
		// continuation bit set, then 0x01.
		stream.Write(new byte[2]{128, 1}, 0, 2);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.testState);
			if(instance.sign == null)
				throw new ArgumentNullException("sign", "Required by proto specification.");
		// Field 17 with wire type 2 gives (17 << 3) | 2 = 138, encoded as 0x8A, 0x01.
		stream.Write(new byte[2]{138, 1}, 0, 2);
		ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.sign));
			// Only the two optional fields consult presence flags. After any Deserialize call
			// these flags are true, so a decoded order re-serializes fields 18 and 19.
			if(instance.has_ordertype)
			{
		// Key (18 << 3) | 0 = 144, encoded as 0x90, 0x01.
		stream.Write(new byte[2]{144, 1}, 0, 2);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.ordertype);
			}
			if(instance.has_m_connId)
			{
		// Key (19 << 3) | 0 = 152, encoded as 0x98, 0x01.
		stream.Write(new byte[2]{152, 1}, 0, 2);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.m_connId);
			}
		}
		/// <summary>
		/// Buffers the Serialize output in a MemoryStream and returns its contents as an array. If
		/// Serialize throws, the partial buffer is dropped along with the stream.
		/// </summary>
		public static byte[] SerializeToBytes(_PWRDSDK_RECHARGEORDER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Serializes to a byte array first because the length prefix must be written before the
		/// body. The prefix is a varint of the body size, which DeserializeLengthDelimited reads
		/// back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _PWRDSDK_RECHARGEORDER instance)
		{
			byte[] data = _PWRDSDK_RECHARGEORDER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
        
        
	}
	
	/// <summary>
	/// Brief order message with createTime as field 1 and appOrderId as field 2. Both are optional
	/// on the wire.
	/// </summary>
	[global::System.Serializable]
	public class _RECHARGEORDER_BRIEF 
	{
		private bool  m_isHave_createTime = false;
		public bool has_createTime
		{
			get{return this.m_isHave_createTime;}
		}
		private long  m_createTime;
		public long createTime
		{
			get{return this.m_createTime;}
			set{this.m_createTime = value;this.m_isHave_createTime=true;}
		}
		private bool  m_isHave_appOrderId = false;
		public bool has_appOrderId
		{
			get{return this.m_isHave_appOrderId;}
		}
		private string  m_appOrderId;
		public string appOrderId
		{
			get{return this.m_appOrderId;}
			set{this.m_appOrderId = value;this.m_isHave_appOrderId=true;}
		}
		public _RECHARGEORDER_BRIEF()
		{
		}
		public static _RECHARGEORDER_BRIEF Deserialize(Stream stream)
		{
			_RECHARGEORDER_BRIEF instance = new _RECHARGEORDER_BRIEF();
			Deserialize(stream, instance);
            return instance;
        }
        
		public static _RECHARGEORDER_BRIEF DeserializeLengthDelimited(Stream stream)
		{
			_RECHARGEORDER_BRIEF instance = new _RECHARGEORDER_BRIEF();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _RECHARGEORDER_BRIEF DeserializeLength(Stream stream, int length)
		{
			_RECHARGEORDER_BRIEF instance = new _RECHARGEORDER_BRIEF();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _RECHARGEORDER_BRIEF Deserialize(byte[] buffer)
		{
			_RECHARGEORDER_BRIEF instance = new _RECHARGEORDER_BRIEF();
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
        
		public static _RECHARGEORDER_BRIEF Deserialize(byte[] buffer, _RECHARGEORDER_BRIEF instance)
		{
			using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Unbounded reader for the brief message. It sets no defaults, so a field missing from the
		/// input leaves the property and its presence flag as they were.
		/// </summary>
		public static _RECHARGEORDER_BRIEF Deserialize(Stream stream, _RECHARGEORDER_BRIEF instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					// Key 8 is field 1 as a varint, (1 << 3) | 0; key 18 is field 2
					// length-delimited, (2 << 3) | 2.
					case 8:
					instance.createTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					instance.appOrderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					default:
						// Every other key, including multi-byte ones, is decoded and then skipped
						// because this message has no fields above 2; field 0 still throws first.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			
			return instance;
		}
        
		/// <summary>
		/// Bounded by a varint length prefix added to the position after it, the same way as the
		/// recharge order reader.
		/// </summary>
		public static _RECHARGEORDER_BRIEF DeserializeLengthDelimited(Stream stream, _RECHARGEORDER_BRIEF instance)
		{
			// The prefix is read into a long so the position sum is computed in 64 bits.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends the message, and passing it raises
				// InvalidOperationException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.createTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					instance.appOrderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Bounded by a caller-given byte count counted from the current position, with no prefix
		/// read.
		/// </summary>
		public static _RECHARGEORDER_BRIEF DeserializeLength(Stream stream, int length, _RECHARGEORDER_BRIEF instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.createTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					instance.appOrderId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
        
        
        
		/// <summary>
		/// Both fields are optional. createTime is written only once its setter has run, while
		/// appOrderId is tested for null rather than by its flag, so assigning null leaves it out.
		/// </summary>
		public static void Serialize(Stream stream, _RECHARGEORDER_BRIEF instance)
		{
			if(instance.has_createTime)
			{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.createTime);
			}
			if(instance.appOrderId != null)
			{
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.appOrderId));
			}
		}
		/// <summary>
		/// Buffers the Serialize output in memory and returns it as an array.
		/// </summary>
		public static byte[] SerializeToBytes(_RECHARGEORDER_BRIEF instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Writes a varint of the body length followed by the body, the layout that
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _RECHARGEORDER_BRIEF instance)
		{
			byte[] data = _RECHARGEORDER_BRIEF.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
        
        
	}
	
}
