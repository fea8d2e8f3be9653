/*
 * Defines five protocol-buffer message classes, each converting between an object and its wire
 * bytes through static methods that rely on the SilentOrbit ProtocolParser helpers. Two classes
 * carry no fields; the other three each carry two varint fields numbered 1 and 2. Every
 * Deserialize overload ends in one of two loops: one reads until the stream ends, the other stops
 * at a byte limit. Each property setter records that its field was seen, so a decoded message can
 * report which fields arrived. Serialize always writes all fields, and the length-delimited forms
 * put the body's byte count in front as a varint.
 */
using pbc = global::SilentOrbit.ProtocolBuffers;
using pb = global::System;
using System;
using System.Linq;
using System.IO;
namespace ProtobufPacket
{
	#region CG_AUGUR_YUN_RECEIVE
	/// <summary>
	/// 求吉祥云领取
	/// </summary>
	[global::System.Serializable]
	public class CG_AUGUR_YUN_RECEIVE
	{
	    
	    public CG_AUGUR_YUN_RECEIVE() {}
	    
		/// <summary>
		/// 发云人guid
		/// </summary>
		private bool m_isHave_SenderGuid;
		private ulong m_SenderGuid;
		/// <summary>
		/// True once SenderGuid has been assigned, either by the setter or by decoding field 1. On
		/// a fresh instance it is false while the value reads as 0, which lets callers tell an
		/// absent field from a real zero.
		/// </summary>
		public bool has_SenderGuid
		{
			get { return m_isHave_SenderGuid; }
		}
		public ulong SenderGuid
		{
			get { return m_SenderGuid; }
			// Any assignment, including 0, marks the field present, and nothing in this class sets
			// the flag back to false.
			set { m_SenderGuid = value; m_isHave_SenderGuid = true; }
		}
		
		/// <summary>
		/// 云下标
		/// </summary>
		private bool m_isHave_YunIndex;
		private int m_YunIndex;
		public bool has_YunIndex
		{
			get { return m_isHave_YunIndex; }
		}
		/// <summary>
		/// The value is signed on the object but travels as a varint; Serialize and Deserialize
		/// below show how a negative value survives the round trip.
		/// </summary>
		public int YunIndex
		{
			get { return m_YunIndex; }
			set { m_YunIndex = value; m_isHave_YunIndex = true; }
		}
		
		/// <summary>
		/// Treats everything left in the stream as one message, because it stops only at end of
		/// stream, so it cannot be used when more data follows the message on the same stream.
		/// </summary>
		public static CG_AUGUR_YUN_RECEIVE Deserialize(Stream stream)
		{
			CG_AUGUR_YUN_RECEIVE instance = new CG_AUGUR_YUN_RECEIVE();
			Deserialize(stream, instance);
			return instance;
		}
	    
		/// <summary>
		/// Expects a varint byte count before the body, which is the framing
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static CG_AUGUR_YUN_RECEIVE DeserializeLengthDelimited(Stream stream)
		{
			CG_AUGUR_YUN_RECEIVE instance = new CG_AUGUR_YUN_RECEIVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body length, so no prefix is read, and the stream must report
		/// Position.
		/// </summary>
		public static CG_AUGUR_YUN_RECEIVE DeserializeLength(Stream stream, int length)
		{
			CG_AUGUR_YUN_RECEIVE instance = new CG_AUGUR_YUN_RECEIVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		// 反序列化实体体
		public static CG_AUGUR_YUN_RECEIVE Deserialize(byte[] buffer)
		{
			// Wraps the whole buffer in a MemoryStream, so the end of the buffer marks the end of
			// the message.
			CG_AUGUR_YUN_RECEIVE instance = new CG_AUGUR_YUN_RECEIVE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-owned instance instead of a new one. Fields absent from the buffer keep
		/// their earlier values and has_ flags, so decoding into a reused object merges rather than
		/// replaces.
		/// </summary>
		public static CG_AUGUR_YUN_RECEIVE Deserialize(byte[] buffer, CG_AUGUR_YUN_RECEIVE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		/// <summary>
		/// Reads key by key until ReadByte returns -1. Hitting end of stream at a key boundary is
		/// the normal finish; running out inside a value is left to the ProtocolParser readers.
		/// </summary>
		public static CG_AUGUR_YUN_RECEIVE Deserialize(Stream stream, CG_AUGUR_YUN_RECEIVE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key 8 is field 1 with wire type 0 ((1 << 3) | 0), a varint. Matching the raw
					// byte works because keys for field numbers up to 15 fit in one byte.
					case 8:
						instance.SenderGuid = (ulong) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits.
						// A YunIndex of -1 arrives as the sign-extended 0xFFFFFFFFFFFFFFFF and
						// casts back to -1.
						instance.YunIndex = (int) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					default: 
						// Any other byte starts the key of an unlisted field. ReadKey decodes the
						// full key from this byte onward; for example, 0x18 gives field 3 with
						// varint type. SkipKey then moves past the value, so extra fields are
						// ignored.
						pbc.Key ktmp2 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp2 = (uint)ktmp2.Field;
                        // Field 0 is not a legal protobuf field number, so a key that decodes to
                        // it (for example byte 0x00) means the reader has lost its place, and
                        // everything after it would be misread.
                        if (field_tmp2 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp2);
						continue;
				}
			}
		
			
			return instance;
		}
		
        
		public static CG_AUGUR_YUN_RECEIVE DeserializeLengthDelimited(Stream stream, CG_AUGUR_YUN_RECEIVE instance)
		{
			long length = pbc.ProtocolParser.ReadUInt32(stream);
			// A prefix above int.MaxValue becomes negative when cast to int. The limit then lies
			// behind Position, and the first check in DeserializeLength throws.
			return DeserializeLength(stream, (int)length, instance);
		}
        
		public static CG_AUGUR_YUN_RECEIVE DeserializeLength(Stream stream, int length, CG_AUGUR_YUN_RECEIVE instance)
		{
			// The limit is an absolute position, so Position must be at the body's first byte when
			// this method is called.
			long limit = stream.Position + length;
			while(true)
			{
				// The limit is checked before each key, not after each value, so a value that
				// overruns it is still stored before the next pass throws. Example: length 3 over
				// bytes 08 01 10 02 sets SenderGuid = 1 (Position 2), then reads key 16 and
				// YunIndex = 2, ending at Position 4, and the next check throws "Read past max
				// limit".
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded loop, end of stream here is an error: the declared length
				// promised more bytes than the stream holds.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.SenderGuid = (ulong) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.YunIndex = (int) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					default: 
						pbc.Key ktmp2 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp2 = (uint)ktmp2.Field;
                        if (field_tmp2 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp2);
						continue;
				}
			}
		
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes both fields without checking the has_ flags, so an unset field goes out as 0 and
		/// the decoder above will mark it present. For SenderGuid = 1 and YunIndex = 2 the output
		/// is 08 01 10 02.
		/// </summary>
		public static void Serialize(Stream stream, CG_AUGUR_YUN_RECEIVE instance)
		{
			stream.WriteByte((byte) 8);
			pbc.ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
			stream.WriteByte((byte) 16);
			// The int is widened to ulong with sign extension, so a negative index costs ten bytes
			// on the wire, while a non-negative one uses the usual short varint.
			pbc.ProtocolParser.WriteUInt64(stream, (ulong) instance.YunIndex);
		}
		
		public static byte[] SerializeToBytes(CG_AUGUR_YUN_RECEIVE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray is called before the using block disposes the stream and returns exactly
				// the bytes written.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_YUN_RECEIVE instance)
		{
			// The body is built first because its length must be written before it; for the
			// four-byte example above the output is 04 08 01 10 02.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	#endregion
	
	#region GC_AUGUR_YUN_RECEIVE
	/// <summary>
	/// 求吉祥云领取成功
	/// </summary>
	[global::System.Serializable]
	public class GC_AUGUR_YUN_RECEIVE
	{
	    
	    public GC_AUGUR_YUN_RECEIVE() {}
		
		public static GC_AUGUR_YUN_RECEIVE Deserialize(Stream stream)
		{
			GC_AUGUR_YUN_RECEIVE instance = new GC_AUGUR_YUN_RECEIVE();
			Deserialize(stream, instance);
			return instance;
		}
	    
		public static GC_AUGUR_YUN_RECEIVE DeserializeLengthDelimited(Stream stream)
		{
			GC_AUGUR_YUN_RECEIVE instance = new GC_AUGUR_YUN_RECEIVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_AUGUR_YUN_RECEIVE DeserializeLength(Stream stream, int length)
		{
			GC_AUGUR_YUN_RECEIVE instance = new GC_AUGUR_YUN_RECEIVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		// 反序列化实体体
		public static GC_AUGUR_YUN_RECEIVE Deserialize(byte[] buffer)
		{
			GC_AUGUR_YUN_RECEIVE instance = new GC_AUGUR_YUN_RECEIVE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_AUGUR_YUN_RECEIVE Deserialize(byte[] buffer, GC_AUGUR_YUN_RECEIVE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		/// <summary>
		/// With no declared fields, every key falls to the default branch and is skipped.
		/// Well-formed input therefore yields a plain new instance, and only a field-0 key or a
		/// parser error makes it fail.
		/// </summary>
		public static GC_AUGUR_YUN_RECEIVE Deserialize(Stream stream, GC_AUGUR_YUN_RECEIVE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					default: 
						pbc.Key ktmp0 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp0 = (uint)ktmp0.Field;
                        if (field_tmp0 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp0);
						continue;
				}
			}
		
			
			return instance;
		}
		
        
		public static GC_AUGUR_YUN_RECEIVE DeserializeLengthDelimited(Stream stream, GC_AUGUR_YUN_RECEIVE instance)
		{
			long length = pbc.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
        
		public static GC_AUGUR_YUN_RECEIVE DeserializeLength(Stream stream, int length, GC_AUGUR_YUN_RECEIVE instance)
		{
			// A length of 0 passes the equality check on the first pass and returns without
			// reading, which matches what SerializeLengthDelimited writes for this message.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					default: 
						pbc.Key ktmp0 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp0 = (uint)ktmp0.Field;
                        if (field_tmp0 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp0);
						continue;
				}
			}
		
			
			return instance;
		}
		
		
		/// <summary>
		/// Writes nothing because the message has no fields; the instance argument is never read,
		/// so even null passes through here.
		/// </summary>
		public static void Serialize(Stream stream, GC_AUGUR_YUN_RECEIVE instance)
		{
		}
		
		/// <summary>
		/// Always returns an empty array, because Serialize writes no bytes.
		/// </summary>
		public static byte[] SerializeToBytes(GC_AUGUR_YUN_RECEIVE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_AUGUR_YUN_RECEIVE instance)
		{
			// Only the varint length 0, a single 0x00 byte, reaches the stream.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	#endregion
	
	#region GC_AUGUR_LUCKBAG_ADD
	/// <summary>
	/// 求吉祥红包添加成功通知
	/// </summary>
	[global::System.Serializable]
	public class GC_AUGUR_LUCKBAG_ADD
	{
	    
	    public GC_AUGUR_LUCKBAG_ADD() {}
		
		/// <summary>
		/// 吉祥值
		/// </summary>
		private bool m_isHave_Luck;
		private int m_Luck;
		/// <summary>
		/// Set by the Luck setter, including by decoding field 1. The same pattern holds for
		/// has_Count with field 2.
		/// </summary>
		public bool has_Luck
		{
			get { return m_isHave_Luck; }
		}
		public int Luck
		{
			get { return m_Luck; }
			set { m_Luck = value; m_isHave_Luck = true; }
		}
		
		/// <summary>
		/// 数量
		/// </summary>
		private bool m_isHave_Count;
		private int m_Count;
		public bool has_Count
		{
			get { return m_isHave_Count; }
		}
		public int Count
		{
			get { return m_Count; }
			set { m_Count = value; m_isHave_Count = true; }
		}
		
		public static GC_AUGUR_LUCKBAG_ADD Deserialize(Stream stream)
		{
			GC_AUGUR_LUCKBAG_ADD instance = new GC_AUGUR_LUCKBAG_ADD();
			Deserialize(stream, instance);
			return instance;
		}
	    
		public static GC_AUGUR_LUCKBAG_ADD DeserializeLengthDelimited(Stream stream)
		{
			GC_AUGUR_LUCKBAG_ADD instance = new GC_AUGUR_LUCKBAG_ADD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_AUGUR_LUCKBAG_ADD DeserializeLength(Stream stream, int length)
		{
			GC_AUGUR_LUCKBAG_ADD instance = new GC_AUGUR_LUCKBAG_ADD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		// 反序列化实体体
		public static GC_AUGUR_LUCKBAG_ADD Deserialize(byte[] buffer)
		{
			GC_AUGUR_LUCKBAG_ADD instance = new GC_AUGUR_LUCKBAG_ADD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_AUGUR_LUCKBAG_ADD Deserialize(byte[] buffer, GC_AUGUR_LUCKBAG_ADD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static GC_AUGUR_LUCKBAG_ADD Deserialize(Stream stream, GC_AUGUR_LUCKBAG_ADD instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					// Luck and Count use the same layout as the first class: key 8 for field 1 and
					// key 16 for field 2, both varints truncated to int.
					case 8:
						instance.Luck = (int) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// If a field appears twice in the input, each read overwrites the previous
						// one, so the last occurrence wins.
						instance.Count = (int) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					default: 
						pbc.Key ktmp2 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp2 = (uint)ktmp2.Field;
                        if (field_tmp2 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp2);
						continue;
				}
			}
		
			
			return instance;
		}
		
        
		public static GC_AUGUR_LUCKBAG_ADD DeserializeLengthDelimited(Stream stream, GC_AUGUR_LUCKBAG_ADD instance)
		{
			long length = pbc.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
        
		public static GC_AUGUR_LUCKBAG_ADD DeserializeLength(Stream stream, int length, GC_AUGUR_LUCKBAG_ADD instance)
		{
			// When the stream ends early, EndOfStreamException propagates after any fields already
			// read have been written into the passed instance.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Luck = (int) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					default: 
						pbc.Key ktmp2 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp2 = (uint)ktmp2.Field;
                        if (field_tmp2 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp2);
						continue;
				}
			}
		
			
			return instance;
		}
		
		
		/// <summary>
		/// Example: Luck = 300 and Count = 1 give 08 AC 02 10 01, because 300 needs two varint
		/// bytes: 0xAC (low seven bits with the continuation bit) then 0x02.
		/// </summary>
		public static void Serialize(Stream stream, GC_AUGUR_LUCKBAG_ADD instance)
		{
			stream.WriteByte((byte) 8);
			pbc.ProtocolParser.WriteUInt64(stream, (ulong) instance.Luck);
			stream.WriteByte((byte) 16);
			pbc.ProtocolParser.WriteUInt64(stream, (ulong) instance.Count);
		}
		
		public static byte[] SerializeToBytes(GC_AUGUR_LUCKBAG_ADD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_AUGUR_LUCKBAG_ADD instance)
		{
			// The prefix for that five-byte body is the single byte 05.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	#endregion
	
	#region CG_AUGUR_LUCKBAG_SEND
	/// <summary>
	/// 求吉祥红包发送
	/// </summary>
	[global::System.Serializable]
	public class CG_AUGUR_LUCKBAG_SEND
	{
	    
	    public CG_AUGUR_LUCKBAG_SEND() {}
	    
		/// <summary>
		/// 吉祥红包guid
		/// </summary>
		private bool m_isHave_LuckBagGuid;
		private ulong m_LuckBagGuid;
		public bool has_LuckBagGuid
		{
			get { return m_isHave_LuckBagGuid; }
		}
		public ulong LuckBagGuid
		{
			get { return m_LuckBagGuid; }
			set { m_LuckBagGuid = value; m_isHave_LuckBagGuid = true; }
		}
		
		/// <summary>
		/// 接收者guid
		/// </summary>
		private bool m_isHave_ReceiverGuid;
		private ulong m_ReceiverGuid;
		/// <summary>
		/// Both guid fields follow the flag pattern above: the setter or decoding marks the field
		/// present, and the flag never clears.
		/// </summary>
		public bool has_ReceiverGuid
		{
			get { return m_isHave_ReceiverGuid; }
		}
		public ulong ReceiverGuid
		{
			get { return m_ReceiverGuid; }
			set { m_ReceiverGuid = value; m_isHave_ReceiverGuid = true; }
		}
		
		public static CG_AUGUR_LUCKBAG_SEND Deserialize(Stream stream)
		{
			CG_AUGUR_LUCKBAG_SEND instance = new CG_AUGUR_LUCKBAG_SEND();
			Deserialize(stream, instance);
			return instance;
		}
	    
		public static CG_AUGUR_LUCKBAG_SEND DeserializeLengthDelimited(Stream stream)
		{
			CG_AUGUR_LUCKBAG_SEND instance = new CG_AUGUR_LUCKBAG_SEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_AUGUR_LUCKBAG_SEND DeserializeLength(Stream stream, int length)
		{
			CG_AUGUR_LUCKBAG_SEND instance = new CG_AUGUR_LUCKBAG_SEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		// 反序列化实体体
		public static CG_AUGUR_LUCKBAG_SEND Deserialize(byte[] buffer)
		{
			CG_AUGUR_LUCKBAG_SEND instance = new CG_AUGUR_LUCKBAG_SEND();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_AUGUR_LUCKBAG_SEND Deserialize(byte[] buffer, CG_AUGUR_LUCKBAG_SEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static CG_AUGUR_LUCKBAG_SEND Deserialize(Stream stream, CG_AUGUR_LUCKBAG_SEND instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						// Both fields are ulong, so the 64-bit varint is stored as read, with no
						// truncation, unlike the int fields of the other messages.
						instance.LuckBagGuid = (ulong) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = (ulong) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					default: 
						pbc.Key ktmp2 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp2 = (uint)ktmp2.Field;
                        if (field_tmp2 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp2);
						continue;
				}
			}
		
			
			return instance;
		}
		
        
		public static CG_AUGUR_LUCKBAG_SEND DeserializeLengthDelimited(Stream stream, CG_AUGUR_LUCKBAG_SEND instance)
		{
			long length = pbc.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
        
		public static CG_AUGUR_LUCKBAG_SEND DeserializeLength(Stream stream, int length, CG_AUGUR_LUCKBAG_SEND instance)
		{
			// Framing rules are the same as the first class's DeserializeLength: the limit is
			// absolute, overrun throws InvalidOperationException, and an early end throws
			// EndOfStreamException.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.LuckBagGuid = (ulong) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ReceiverGuid = (ulong) pbc.ProtocolParser.ReadUInt64(stream);
						continue;
					default: 
						pbc.Key ktmp2 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp2 = (uint)ktmp2.Field;
                        if (field_tmp2 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp2);
						continue;
				}
			}
		
			
			return instance;
		}
		
		
		/// <summary>
		/// Both guids are written as full 64-bit varints: 0 takes one byte and the largest ulong
		/// takes ten.
		/// </summary>
		public static void Serialize(Stream stream, CG_AUGUR_LUCKBAG_SEND instance)
		{
			stream.WriteByte((byte) 8);
			pbc.ProtocolParser.WriteUInt64(stream, instance.LuckBagGuid);
			stream.WriteByte((byte) 16);
			pbc.ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
		}
		
		public static byte[] SerializeToBytes(CG_AUGUR_LUCKBAG_SEND instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_LUCKBAG_SEND instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	#endregion
	
	#region CG_AUGUR_LUCKBAG_ROB
	/// <summary>
	/// 求吉祥红包领取
	/// </summary>
	[global::System.Serializable]
	public class CG_AUGUR_LUCKBAG_ROB
	{
	    
	    public CG_AUGUR_LUCKBAG_ROB() {}
		
		public static CG_AUGUR_LUCKBAG_ROB Deserialize(Stream stream)
		{
			CG_AUGUR_LUCKBAG_ROB instance = new CG_AUGUR_LUCKBAG_ROB();
			Deserialize(stream, instance);
			return instance;
		}
	    
		public static CG_AUGUR_LUCKBAG_ROB DeserializeLengthDelimited(Stream stream)
		{
			CG_AUGUR_LUCKBAG_ROB instance = new CG_AUGUR_LUCKBAG_ROB();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_AUGUR_LUCKBAG_ROB DeserializeLength(Stream stream, int length)
		{
			CG_AUGUR_LUCKBAG_ROB instance = new CG_AUGUR_LUCKBAG_ROB();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		// 反序列化实体体
		public static CG_AUGUR_LUCKBAG_ROB Deserialize(byte[] buffer)
		{
			CG_AUGUR_LUCKBAG_ROB instance = new CG_AUGUR_LUCKBAG_ROB();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_AUGUR_LUCKBAG_ROB Deserialize(byte[] buffer, CG_AUGUR_LUCKBAG_ROB instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		/// <summary>
		/// Every key is skipped, as in the other fieldless message, and the instance comes back
		/// unchanged.
		/// </summary>
		public static CG_AUGUR_LUCKBAG_ROB Deserialize(Stream stream, CG_AUGUR_LUCKBAG_ROB instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch(keyByte)
				{
					default: 
						pbc.Key ktmp0 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp0 = (uint)ktmp0.Field;
                        if (field_tmp0 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp0);
						continue;
				}
			}
		
			
			return instance;
		}
		
        
		public static CG_AUGUR_LUCKBAG_ROB DeserializeLengthDelimited(Stream stream, CG_AUGUR_LUCKBAG_ROB instance)
		{
			long length = pbc.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
        
		public static CG_AUGUR_LUCKBAG_ROB DeserializeLength(Stream stream, int length, CG_AUGUR_LUCKBAG_ROB instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new pb::InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					default: 
						pbc.Key ktmp0 = pbc.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_tmp0 = (uint)ktmp0.Field;
                        if (field_tmp0 == 0)
                            throw new pb::Exception("Invalid field id: 0, something went wrong in the stream");
						pbc.ProtocolParser.SkipKey(stream, ktmp0);
						continue;
				}
			}
		
			
			return instance;
		}
		
		
		/// <summary>
		/// Produces no bytes. Decoding an empty array with Deserialize(byte[]) returns at once,
		/// because the first ReadByte gives -1.
		/// </summary>
		public static void Serialize(Stream stream, CG_AUGUR_LUCKBAG_ROB instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_AUGUR_LUCKBAG_ROB instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_LUCKBAG_ROB instance)
		{
			// Framing still works for an empty body: the reader gets prefix 0, and
			// DeserializeLength stops without consuming any further bytes.
			byte[] buffer = SerializeToBytes(instance);
			pbc.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	#endregion
	
}
