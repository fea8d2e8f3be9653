/*
 * Converts four message types to and from the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. Each class keeps a value field and a has-flag for each message field.
 * Property setters raise the flag, and Serialize checks it to decide what to write, except for Id
 * in the first class. Every Deserialize overload ends up in one of three loops: read to end of
 * stream, read a varint length prefix and then a bounded body, or read a length the caller gives.
 * Each loop matches single-byte keys for known fields, hands other key bytes to ReadKey and
 * SkipKey, and rejects field number 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds one int field, Id, sent as field 1 with the varint wire type, so its key byte is
	/// 1&lt;&lt;3|0 = 8.
	/// </summary>
	[global::System.Serializable]
	public class CG_HERO_TRAIT_SKILL_EXCHANGE
	{
		public CG_HERO_TRAIT_SKILL_EXCHANGE() {}
		
		/// <summary>
		/// The Id setter raises this flag and nothing clears it. has_Id reports it, but Serialize
		/// in this class does not consult it.
		/// </summary>
		private bool m_isHave_Id;
		private int m_Id = default(int);
		
		/// <summary>
		/// Reads from the current position until ReadByte returns -1, so the stream must end
		/// exactly where the message ends. Any bytes after it would be parsed as more fields.
		/// </summary>
		public static CG_HERO_TRAIT_SKILL_EXCHANGE Deserialize(Stream stream)
		{
			CG_HERO_TRAIT_SKILL_EXCHANGE instance = new CG_HERO_TRAIT_SKILL_EXCHANGE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix before the body, as written by SerializeLengthDelimited.
		/// It stops at the end of that body, leaving the stream on whatever follows.
		/// </summary>
		public static CG_HERO_TRAIT_SKILL_EXCHANGE DeserializeLengthDelimited(Stream stream)
		{
			CG_HERO_TRAIT_SKILL_EXCHANGE instance = new CG_HERO_TRAIT_SKILL_EXCHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length instead of a prefix being read. The stream must
		/// support Position.
		/// </summary>
		public static CG_HERO_TRAIT_SKILL_EXCHANGE DeserializeLength(Stream stream, int length)
		{
			CG_HERO_TRAIT_SKILL_EXCHANGE instance = new CG_HERO_TRAIT_SKILL_EXCHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream, so reading ends at the buffer's end. A null buffer
		/// makes the MemoryStream constructor throw ArgumentNullException.
		/// </summary>
		public static CG_HERO_TRAIT_SKILL_EXCHANGE Deserialize(byte[] buffer)
		{
			CG_HERO_TRAIT_SKILL_EXCHANGE instance = new CG_HERO_TRAIT_SKILL_EXCHANGE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an instance the caller owns instead of a new one. Nothing is reset first, so
		/// fields absent from the buffer keep their earlier values and has-flags.
		/// </summary>
		public static CG_HERO_TRAIT_SKILL_EXCHANGE Deserialize(byte[] buffer, CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reaching end of stream before a key is the normal exit here. An empty stream therefore
		/// yields an instance with has_Id false and Id 0.
		/// </summary>
		public static CG_HERO_TRAIT_SKILL_EXCHANGE Deserialize(Stream stream, CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					return instance;
				
				switch (keyByte)
				{
					
					// Key byte 8 is field 1, wire type 0. The 64-bit varint is truncated to int,
					// so -1, written as a ten-byte sign-extended varint, reads back as -1. If
					// field 1 repeats, each occurrence overwrites the last, so the final one wins.
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other byte may start a multi-byte key, or be a known field number with
					// an unexpected wire type, such as 10 for field 1 length-delimited. ReadKey
					// completes the key and SkipKey consumes its value, so unknown fields are
					// passed over. Field 0 cannot occur in valid protocol buffer data, so it is
					// treated as corrupt input.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		public static CG_HERO_TRAIT_SKILL_EXCHANGE DeserializeLengthDelimited(Stream stream, CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			// The prefix counts bytes from the position just after it, and adding Position turns
			// it into an absolute end offset. Example: prefix 02 read at offset 0 leaves Position
			// at 1, so limit is 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit is success. Overshooting means a value crossed the
				// declared boundary, for instance a varint whose continuation bytes run past it.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				// Inside a bounded body, end of stream before the limit means the input is
				// truncated, unlike the unbounded loop where it is the normal end.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		public static CG_HERO_TRAIT_SKILL_EXCHANGE DeserializeLength(Stream stream, int length, CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			// Bounds the body the same way as the length-delimited reader, but computes the end
			// offset from the caller's length. A length of 0 returns the instance at once without
			// reading.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		
		/// <summary>
		/// Writes Id whether or not it was set, so a fresh instance serializes as 08 00. Id 300
		/// becomes 08 AC 02. A negative Id is sign-extended when cast to ulong and takes ten varint
		/// bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
		}
		
		/// <summary>
		/// Returns only the message body, with no length prefix, which is the form the byte[]
		/// Deserialize overloads read.
		/// </summary>
		public static byte[] SerializeToBytes(CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a buffer first because the varint prefix must hold the body length before
		/// the body is written. Example: a two-byte body is emitted as 02 followed by those two
		/// bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_HERO_TRAIT_SKILL_EXCHANGE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; m_isHave_Id = true; }
		}
		public bool has_Id { get{ return m_isHave_Id; }}
		
	}
	

	/// <summary>
	/// Holds two long fields, each with its own has-flag: save_amt as field 1 (key byte 8) and
	/// recharge_amt as field 2 (key byte 16 = 2&lt;&lt;3|0).
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_CHARGE_AMT
	{
		public GC_SYNC_CHARGE_AMT() {}
		
		private bool m_isHave_save_amt;
		private long m_save_amt = default(long);
		private bool m_isHave_recharge_amt;
		private long m_recharge_amt = default(long);
		
		public static GC_SYNC_CHARGE_AMT Deserialize(Stream stream)
		{
			GC_SYNC_CHARGE_AMT instance = new GC_SYNC_CHARGE_AMT();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_CHARGE_AMT DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_CHARGE_AMT instance = new GC_SYNC_CHARGE_AMT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_CHARGE_AMT DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_CHARGE_AMT instance = new GC_SYNC_CHARGE_AMT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_CHARGE_AMT Deserialize(byte[] buffer)
		{
			GC_SYNC_CHARGE_AMT instance = new GC_SYNC_CHARGE_AMT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_CHARGE_AMT Deserialize(byte[] buffer, GC_SYNC_CHARGE_AMT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_CHARGE_AMT Deserialize(Stream stream, GC_SYNC_CHARGE_AMT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					return instance;
				
				switch (keyByte)
				{
					
					case 8:
						// The varint is reinterpreted as long, so a negative amount written
						// through Serialize's ulong cast round-trips unchanged.
						instance.save_amt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 16 is field 2 with the varint wire type. A single key byte like
					// this covers field numbers only up to 15; larger field numbers would arrive
					// through the default branch.
					case 16:
						instance.recharge_amt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		/// <summary>
		/// Bounded like the other length-delimited readers, using the same key bytes as the
		/// unbounded loop. All three loops must be changed together when a field is added.
		/// </summary>
		public static GC_SYNC_CHARGE_AMT DeserializeLengthDelimited(Stream stream, GC_SYNC_CHARGE_AMT instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.save_amt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.recharge_amt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		public static GC_SYNC_CHARGE_AMT DeserializeLength(Stream stream, int length, GC_SYNC_CHARGE_AMT instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.save_amt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.recharge_amt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		
		/// <summary>
		/// Writes only fields whose has-flag is set, in field-number order. Example: save_amt 5
		/// alone gives 08 05. If recharge_amt is also set to 0, the output is 08 05 10 00, because
		/// a zero that was set is still written.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_CHARGE_AMT instance)
		{
			if(instance.has_save_amt)
			{
			
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.save_amt);
			}
			if(instance.has_recharge_amt)
			{
			
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.recharge_amt);
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_CHARGE_AMT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// With only save_amt set to 5, this writes 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_CHARGE_AMT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		public long save_amt
		{
			get { return m_save_amt; }
			set { m_save_amt = value; m_isHave_save_amt = true; }
		}
		public bool has_save_amt { get{ return m_isHave_save_amt; }}
		
		
		public long recharge_amt
		{
			get { return m_recharge_amt; }
			set { m_recharge_amt = value; m_isHave_recharge_amt = true; }
		}
		public bool has_recharge_amt { get{ return m_isHave_recharge_amt; }}
		
	}
	

	/// <summary>
	/// Pairs an int titleID (field 1) with a ulong cardGuid (field 2), both encoded as varints.
	/// </summary>
	[global::System.Serializable]
	public class CG_INTIMACY_TITLE
	{
		public CG_INTIMACY_TITLE() {}
		
		private bool m_isHave_titleID;
		private int m_titleID = default(int);
		private bool m_isHave_cardGuid;
		private ulong m_cardGuid = default(ulong);
		
		public static CG_INTIMACY_TITLE Deserialize(Stream stream)
		{
			CG_INTIMACY_TITLE instance = new CG_INTIMACY_TITLE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_INTIMACY_TITLE DeserializeLengthDelimited(Stream stream)
		{
			CG_INTIMACY_TITLE instance = new CG_INTIMACY_TITLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_INTIMACY_TITLE DeserializeLength(Stream stream, int length)
		{
			CG_INTIMACY_TITLE instance = new CG_INTIMACY_TITLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_INTIMACY_TITLE Deserialize(byte[] buffer)
		{
			CG_INTIMACY_TITLE instance = new CG_INTIMACY_TITLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_INTIMACY_TITLE Deserialize(byte[] buffer, CG_INTIMACY_TITLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_INTIMACY_TITLE Deserialize(Stream stream, CG_INTIMACY_TITLE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					return instance;
				
				switch (keyByte)
				{
					
					case 8:
						// titleID is truncated from 64 bits to int, so only the low 32 bits of the
						// varint are kept.
						instance.titleID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// cardGuid is unsigned 64-bit, so the value read is stored without a cast.
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		public static CG_INTIMACY_TITLE DeserializeLengthDelimited(Stream stream, CG_INTIMACY_TITLE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.titleID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		/// <summary>
		/// A length shorter than the encoded fields makes a varint cross the limit, which the next
		/// check reports as "Read past max limit".
		/// </summary>
		public static CG_INTIMACY_TITLE DeserializeLength(Stream stream, int length, CG_INTIMACY_TITLE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.titleID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		
		public static void Serialize(Stream stream, CG_INTIMACY_TITLE instance)
		{
			if(instance.has_titleID)
			{
			
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.titleID);
			}
			// cardGuid is written without conversion. Values at or above 2^63 still fit because
			// the varint is unsigned and uses up to ten bytes.
			if(instance.has_cardGuid)
			{
			
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.cardGuid);
			}
		}
		
		public static byte[] SerializeToBytes(CG_INTIMACY_TITLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_INTIMACY_TITLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		/// <summary>
		/// An unset instance returns 0 here, and has_titleID is what tells that apart from an
		/// explicit 0.
		/// </summary>
		public int titleID
		{
			get { return m_titleID; }
			set { m_titleID = value; m_isHave_titleID = true; }
		}
		public bool has_titleID { get{ return m_isHave_titleID; }}
		
		
		public ulong cardGuid
		{
			get { return m_cardGuid; }
			set { m_cardGuid = value; m_isHave_cardGuid = true; }
		}
		public bool has_cardGuid { get{ return m_isHave_cardGuid; }}
		
	}
	

	/// <summary>
	/// Has no fields. Every reader only validates and skips keys, and writing produces no bytes.
	/// </summary>
	[global::System.Serializable]
	public class GC_INTIMACY_TITLE_INFO
	{
		public GC_INTIMACY_TITLE_INFO() {}
		
		
		public static GC_INTIMACY_TITLE_INFO Deserialize(Stream stream)
		{
			GC_INTIMACY_TITLE_INFO instance = new GC_INTIMACY_TITLE_INFO();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_INTIMACY_TITLE_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_INTIMACY_TITLE_INFO instance = new GC_INTIMACY_TITLE_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_INTIMACY_TITLE_INFO DeserializeLength(Stream stream, int length)
		{
			GC_INTIMACY_TITLE_INFO instance = new GC_INTIMACY_TITLE_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_INTIMACY_TITLE_INFO Deserialize(byte[] buffer)
		{
			GC_INTIMACY_TITLE_INFO instance = new GC_INTIMACY_TITLE_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_INTIMACY_TITLE_INFO Deserialize(byte[] buffer, GC_INTIMACY_TITLE_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Every key goes to the default branch, so the fields of any input message are read past
		/// and discarded, while field 0 is still rejected.
		/// </summary>
		public static GC_INTIMACY_TITLE_INFO Deserialize(Stream stream, GC_INTIMACY_TITLE_INFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					return instance;
				
				switch (keyByte)
				{
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		/// <summary>
		/// The prefix still bounds the skipping, so a caller can step over this message inside a
		/// larger stream and land on the byte after it.
		/// </summary>
		public static GC_INTIMACY_TITLE_INFO DeserializeLengthDelimited(Stream stream, GC_INTIMACY_TITLE_INFO instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		public static GC_INTIMACY_TITLE_INFO DeserializeLength(Stream stream, int length, GC_INTIMACY_TITLE_INFO instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		
		/// <summary>
		/// Left empty because the message has no fields.
		/// </summary>
		public static void Serialize(Stream stream, GC_INTIMACY_TITLE_INFO instance)
		{
		}
		
		public static byte[] SerializeToBytes(GC_INTIMACY_TITLE_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is empty, so this writes only a zero length prefix, the byte 00.
		/// DeserializeLengthDelimited then sets limit to the current position and returns at once.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_INTIMACY_TITLE_INFO instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
	}
	
}
