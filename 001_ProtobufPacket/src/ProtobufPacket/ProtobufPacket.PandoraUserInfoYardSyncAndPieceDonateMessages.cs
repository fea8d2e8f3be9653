/*
 * Three protocol buffer message classes, each pairing static readers and writers with properties
 * that record whether a value was ever assigned. The readers walk the stream one key at a time:
 * single-byte keys of known fields are decoded inline, and any other key is parsed and skipped
 * through ProtocolParser. Deserialize(Stream) reads until the stream ends, while DeserializeLength
 * stops at a byte limit and requires a stream with a usable Position. On the write side,
 * GC_PANDORA_GIVE_USERINFO and _DBPieceDonateUser emit only fields whose presence flag is set,
 * whereas CG_YARD_SYNC always emits both of its fields and rejects a null YardData.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
        /// <summary>
        /// Four varint fields numbered 1 to 4; each property setter also marks the field present so
        /// Serialize will emit it.
        /// </summary>
        [SerializableAttribute]
	public class GC_PANDORA_GIVE_USERINFO
	{
		public GC_PANDORA_GIVE_USERINFO() {}

		public static GC_PANDORA_GIVE_USERINFO Deserialize(Stream stream)
		{
			GC_PANDORA_GIVE_USERINFO instance = new GC_PANDORA_GIVE_USERINFO();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static GC_PANDORA_GIVE_USERINFO DeserializeLengthDelimited(Stream stream)
		{
			GC_PANDORA_GIVE_USERINFO instance = new GC_PANDORA_GIVE_USERINFO();
			GC_PANDORA_GIVE_USERINFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_PANDORA_GIVE_USERINFO DeserializeLength(Stream stream, int length)
		{
			GC_PANDORA_GIVE_USERINFO instance = new GC_PANDORA_GIVE_USERINFO();
			GC_PANDORA_GIVE_USERINFO.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_PANDORA_GIVE_USERINFO Deserialize(byte[] buffer)
		{
			GC_PANDORA_GIVE_USERINFO instance = new GC_PANDORA_GIVE_USERINFO();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the caller's instance, so fields absent from the buffer keep their earlier
		/// values and presence flags.
		/// </summary>
		public static GC_PANDORA_GIVE_USERINFO Deserialize(byte[] buffer, GC_PANDORA_GIVE_USERINFO instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// End of stream ends the message here, so a truncated final field is not caught by this
		/// loop and only surfaces if ProtocolParser fails mid-value.
		/// </summary>
		public static GC_PANDORA_GIVE_USERINFO Deserialize(Stream stream, GC_PANDORA_GIVE_USERINFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A key byte is the field number shifted left by three, ORed with the wire type,
				// so 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint).
				switch (keyByte)
				{
					case 8:
					// Reading as unsigned and casting back restores negatives written by
					// Serialize, since the bit pattern is kept across the two casts.
					instance.totalAmt = (long)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.createUserDays = (long)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					// A negative level is written sign-extended as a ten-byte varint; casting the
					// 64-bit result to int keeps the low 32 bits, so -1 reads back as -1.
					instance.userLevels = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.lastRechargeTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;

					// Keys of other fields, other wire types, or field numbers of 16 and above
					// (whose keys take more than one byte) land here; ReadKey completes the key
					// from this first byte.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 never occurs in valid protobuf data, so it is treated as
						// a corrupt stream rather than skipped.
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

		public static GC_PANDORA_GIVE_USERINFO DeserializeLengthDelimited(Stream stream, GC_PANDORA_GIVE_USERINFO instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_PANDORA_GIVE_USERINFO DeserializeLength(Stream stream, int length, GC_PANDORA_GIVE_USERINFO instance)
		{
			// Example: Position 5 and length 3 give a limit of 8, so reading stops once the stream
			// reaches byte 8.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a length-bounded message, running out of data before the limit means the
				// input was cut short, unlike the open-ended reader, which treats it as a normal
				// end.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					instance.totalAmt = (long)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.createUserDays = (long)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.userLevels = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.lastRechargeTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			// A field whose value straddles the limit leaves Position past it, for example at 9
			// with a limit of 8, and that overrun is reported here.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Assigning a property, even to 0, sets its flag, so totalAmt = 0 still produces bytes 08
		/// 00, while a never-assigned field produces nothing.
		/// </summary>
		public static void Serialize(Stream stream, GC_PANDORA_GIVE_USERINFO instance)
		{
			if(instance.has_totalAmt)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.totalAmt);
			}
			if(instance.has_createUserDays)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.createUserDays);
			}
			if(instance.has_userLevels)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.userLevels);
			}
			if(instance.has_lastRechargeTime)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.lastRechargeTime);
			}
		}

		/// <summary>
		/// ToArray copies only the bytes written, not the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_PANDORA_GIVE_USERINFO instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: with only totalAmt = 300 set, the body is 08 AC 02 (three bytes), so the output
		/// is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PANDORA_GIVE_USERINFO instance)
		{
			byte[] buffer = GC_PANDORA_GIVE_USERINFO.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// No member shown clears a presence flag; once set it stays true for the life of the
		/// instance.
		/// </summary>
		private bool m_isHave_totalAmt = false;
		private long m_totalAmt = default(long);
		public bool has_totalAmt    {
		  get{ return m_isHave_totalAmt; }
		}
		public long totalAmt
		{
			get { return this.m_totalAmt; }
			set { this.m_totalAmt = value; m_isHave_totalAmt = true; }
		}  
		private bool m_isHave_createUserDays = false;
		private long m_createUserDays = default(long);
		public bool has_createUserDays    {
		  get{ return m_isHave_createUserDays; }
		}
		public long createUserDays
		{
			get { return this.m_createUserDays; }
			set { this.m_createUserDays = value; m_isHave_createUserDays = true; }
		}  
		private bool m_isHave_userLevels = false;
		private int m_userLevels = default(int);
		public bool has_userLevels    {
		  get{ return m_isHave_userLevels; }
		}
		public int userLevels
		{
			get { return this.m_userLevels; }
			set { this.m_userLevels = value; m_isHave_userLevels = true; }
		}  
		private bool m_isHave_lastRechargeTime = false;
		private long m_lastRechargeTime = default(long);
		public bool has_lastRechargeTime    {
		  get{ return m_isHave_lastRechargeTime; }
		}
		public long lastRechargeTime
		{
			get { return this.m_lastRechargeTime; }
			set { this.m_lastRechargeTime = value; m_isHave_lastRechargeTime = true; }
		}  
	}
}
namespace ProtobufPacket
{
        /// <summary>
        /// Carries a nested _Yard message as field 1 (length-delimited) and a YardOp value as field
        /// 2 (varint).
        /// </summary>
        [SerializableAttribute]
	public class CG_YARD_SYNC
	{
		public CG_YARD_SYNC() {}

		public static CG_YARD_SYNC Deserialize(Stream stream)
		{
			CG_YARD_SYNC instance = new CG_YARD_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_YARD_SYNC DeserializeLengthDelimited(Stream stream)
		{
			CG_YARD_SYNC instance = new CG_YARD_SYNC();
			CG_YARD_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_YARD_SYNC DeserializeLength(Stream stream, int length)
		{
			CG_YARD_SYNC instance = new CG_YARD_SYNC();
			CG_YARD_SYNC.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_YARD_SYNC Deserialize(byte[] buffer)
		{
			CG_YARD_SYNC instance = new CG_YARD_SYNC();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_YARD_SYNC Deserialize(byte[] buffer, CG_YARD_SYNC instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same loop as the other messages, except that field 1 holds a nested message rather than
		/// a scalar.
		/// </summary>
		public static CG_YARD_SYNC Deserialize(Stream stream, CG_YARD_SYNC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (length-delimited); a repeated occurrence
					// merges into the existing YardData object instead of replacing it.
					case 10:
						if(instance.YardData == null)
							instance.YardData = _Yard.DeserializeLengthDelimited(stream);
						else
							_Yard.DeserializeLengthDelimited(stream, instance.YardData);
						continue;
					case 16:
					// Casting to an enum performs no range check, so a number with no matching
					// YardOp member is stored unchanged.
					instance.Operation = (YardOp)ProtocolParser.ReadUInt64(stream);
					continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

		public static CG_YARD_SYNC DeserializeLengthDelimited(Stream stream, CG_YARD_SYNC instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_YARD_SYNC DeserializeLength(Stream stream, int length, CG_YARD_SYNC instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						if(instance.YardData == null)
							instance.YardData = _Yard.DeserializeLengthDelimited(stream);
						else
							_Yard.DeserializeLengthDelimited(stream, instance.YardData);
						continue;
					case 16:
					instance.Operation = (YardOp)ProtocolParser.ReadUInt64(stream);
					continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		public static void Serialize(Stream stream, CG_YARD_SYNC instance)
		{
			// YardData is treated as mandatory; a null value throws before any byte is written to
			// the stream.
			if(instance.YardData == null)
				throw new ArgumentNullException("YardData", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is written into a scratch stream first because its byte length
			// must precede its body.
			using (var ms = new MemoryStream())
			{
				_Yard.Serialize(ms, instance.YardData);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				// GetBuffer can return an array larger than the data, so the write is bounded by
				// the measured length.
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			// Operation is written even when it was never assigned, in which case the default
			// YardOp value goes out.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Operation);
		}

		public static byte[] SerializeToBytes(CG_YARD_SYNC instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_YARD_SYNC instance)
		{
			byte[] buffer = CG_YARD_SYNC.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Reading field 1 assigns through this setter only when YardData is null; merging into an
		/// existing object leaves the flag as it was.
		/// </summary>
		private bool m_isHave_YardData = false;
		private _Yard m_YardData = null;
		public bool has_YardData    {
		  get{ return m_isHave_YardData; }
		}
		public _Yard YardData
		{
			get { return this.m_YardData; }
			set { this.m_YardData = value; m_isHave_YardData = true; }
		}  
		private bool m_isHave_Operation = false;
		private YardOp m_Operation = default(YardOp);
		public bool has_Operation    {
		  get{ return m_isHave_Operation; }
		}
		public YardOp Operation
		{
			get { return this.m_Operation; }
			set { this.m_Operation = value; m_isHave_Operation = true; }
		}  
	}
}
namespace ProtobufPacket
{
        /// <summary>
        /// Holds one optional varint field, TodayDonateNum, as field 1 (key byte 8).
        /// </summary>
        [SerializableAttribute]
	public class _DBPieceDonateUser
	{
		public _DBPieceDonateUser() {}

		public static _DBPieceDonateUser Deserialize(Stream stream)
		{
			_DBPieceDonateUser instance = new _DBPieceDonateUser();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBPieceDonateUser DeserializeLengthDelimited(Stream stream)
		{
			_DBPieceDonateUser instance = new _DBPieceDonateUser();
			_DBPieceDonateUser.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBPieceDonateUser DeserializeLength(Stream stream, int length)
		{
			_DBPieceDonateUser instance = new _DBPieceDonateUser();
			_DBPieceDonateUser.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBPieceDonateUser Deserialize(byte[] buffer)
		{
			_DBPieceDonateUser instance = new _DBPieceDonateUser();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBPieceDonateUser Deserialize(byte[] buffer, _DBPieceDonateUser instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Repeated key-8 entries overwrite one another, so the last value in the stream wins.
		/// </summary>
		public static _DBPieceDonateUser Deserialize(Stream stream, _DBPieceDonateUser instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
					instance.TodayDonateNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			
			return instance;
		}

		public static _DBPieceDonateUser DeserializeLengthDelimited(Stream stream, _DBPieceDonateUser instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static _DBPieceDonateUser DeserializeLength(Stream stream, int length, _DBPieceDonateUser instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					instance.TodayDonateNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");

			return instance;
		}

		/// <summary>
		/// Writes nothing when TodayDonateNum was never assigned, so an untouched instance
		/// serializes to zero bytes.
		/// </summary>
		public static void Serialize(Stream stream, _DBPieceDonateUser instance)
		{
			if(instance.has_TodayDonateNum)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TodayDonateNum);
			}
		}

		public static byte[] SerializeToBytes(_DBPieceDonateUser instance)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBPieceDonateUser instance)
		{
			byte[] buffer = _DBPieceDonateUser.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Like the other presence flags, this one is raised by any assignment, including one to 0.
		/// </summary>
		private bool m_isHave_TodayDonateNum = false;
		private int m_TodayDonateNum = default(int);
		public bool has_TodayDonateNum    {
		  get{ return m_isHave_TodayDonateNum; }
		}
		public int TodayDonateNum
		{
			get { return this.m_TodayDonateNum; }
			set { this.m_TodayDonateNum = value; m_isHave_TodayDonateNum = true; }
		}  
	}
}
