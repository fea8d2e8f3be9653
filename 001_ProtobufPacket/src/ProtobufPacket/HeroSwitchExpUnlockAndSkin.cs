/*
 * Defines five message types that each carry one or two integer fields and convert themselves to
 * and from the protocol buffer wire format through the SilentOrbit ProtocolParser helpers. Every
 * field pairs a private value with a private has-flag that only its property setter turns on, so
 * the flag records whether the field was ever assigned. The Deserialize overloads that take no
 * instance create a fresh one and pass it to the overload that fills a supplied instance, wrapping
 * byte arrays in a MemoryStream first. Reading goes one key byte at a time: the known varint
 * fields are matched directly, and any other key is decoded and skipped. Writing emits a one-byte
 * key and then the value as a varint, and the length-delimited writer serializes to a buffer first
 * so it can put the size in front.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Carries a single integer HeroId, encoded as field 1 with the varint wire type.
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_SWITCH
	{
		
		/// <summary>
		/// Becomes true the first time HeroId is assigned, including by a decoder, and nothing in
		/// the class sets it back to false.
		/// </summary>
		private bool m_isHave_HeroId;
		private int m_HeroId;

		public GC_HERO_SWITCH()
		{
		}
		
		/// <summary>
		/// Reads fields until the stream ends, so the stream must hold this message and nothing
		/// after it; any trailing bytes would be parsed as more fields of this one.
		/// </summary>
		public static GC_HERO_SWITCH Deserialize(global::System.IO.Stream stream)
		{
			GC_HERO_SWITCH instance = new GC_HERO_SWITCH();
			GC_HERO_SWITCH.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message, in the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static GC_HERO_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_HERO_SWITCH instance = new GC_HERO_SWITCH();
			GC_HERO_SWITCH.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count here, so no prefix is read from the stream.
		/// </summary>
		public static GC_HERO_SWITCH DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_HERO_SWITCH instance = new GC_HERO_SWITCH();
			GC_HERO_SWITCH.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream is disposed once decoding finishes, and the returned instance holds
		/// only the integers read from it.
		/// </summary>
		public static GC_HERO_SWITCH Deserialize(byte[] buffer)
		{
			GC_HERO_SWITCH instance = new GC_HERO_SWITCH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_SWITCH.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-owned instance, so any field absent from the buffer keeps the value and
		/// has-flag the instance already had.
		/// </summary>
		public static GC_HERO_SWITCH Deserialize(byte[] buffer, GC_HERO_SWITCH instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_SWITCH.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Ends normally when ReadByte returns -1, unlike the bounded readers below, where -1
		/// throws. If a field appears twice, the last value wins.
		/// </summary>
		public static GC_HERO_SWITCH Deserialize(global::System.IO.Stream stream, GC_HERO_SWITCH instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// The switch compares only the raw first key byte. A key is the field number
				// shifted left three bits, ORed with the wire type, so 8 is field 1 as a varint
				// (1<<3|0). Keys for these low field numbers fit in one byte, so they need no full
				// key decode.
				switch (keyByte)
				{
					
						
					case 8:
						// The value is read as a 64-bit varint and cast to int, which keeps the
						// low 32 bits. A negative HeroId such as -1, written as ten varint bytes,
						// therefore comes back as -1 in the default unchecked context.
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						// Any other byte is taken as the start of a key, and ReadKey reads the
						// rest (field numbers above 15 need more than one byte). This path also
						// catches field 1 when it arrives with a wire type other than varint, so
						// that value is skipped rather than stored.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is reserved in the wire format, so seeing it means the
						// reader has lost its place in the data.
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// SkipKey consumes the value according to the key's wire type, which
						// leaves the stream on the next key.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		public static GC_HERO_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_SWITCH instance)
		{
			// The prefix is a byte count, and adding the position after it gives the absolute end.
			// For example, reading prefix 0x02 at position 0 leaves Position at 1, so the end is
			// 3; the body 08 05 then sets HeroId to 5 and stops exactly at 3. Reading Position
			// requires a stream that supports it.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Within the declared length the bytes must still be present, so end of stream
				// here is an error and not the end of the message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// The loop stops once Position reaches or passes the end, so a value whose bytes ran
			// past the declared length shows up here as Position greater than length.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_HERO_SWITCH DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_SWITCH instance)
		{
			// A length of 0 reads nothing and returns the instance unchanged. A negative length
			// puts the limit behind the current position, so the loop is skipped and the check
			// after it throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		
		/// <summary>
		/// HeroId is written whether or not it was assigned, so an untouched instance encodes as 08
		/// 00 and reads back with has_HeroId true and the value 0. For example, HeroId 150 becomes
		/// 08 96 01, and the ulong cast sign-extends negative values, so -1 takes ten varint bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_HERO_SWITCH instance)
		{
			
						
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
		}

		/// <summary>
		/// Writes into a growable MemoryStream and copies its contents out with ToArray.
		/// </summary>
		public static byte[] SerializeToBytes(GC_HERO_SWITCH instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_HERO_SWITCH.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is serialized to a buffer first because its byte count has to be written
		/// ahead of it. For example, HeroId 5 gives the body 08 05, so 02 08 05 goes to the stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_SWITCH instance)
		{
			byte[] buffer = GC_HERO_SWITCH.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		/// <summary>
		/// Reports whether HeroId has been assigned; until then the HeroId getter returns 0, the
		/// same as an assigned 0.
		/// </summary>
		public bool has_HeroId
		{
			get
			{
				return m_isHave_HeroId;
			}
		}
		
		
		/// <summary>
		/// Assigning any value, 0 included, marks the field present.
		/// </summary>
		public int HeroId
		{
			get { return m_HeroId; }
			set 
			{ 
				m_HeroId= value;
				m_isHave_HeroId = true;
			}
		}
		
	}
}


namespace ProtobufPacket
{

	/// <summary>
	/// Carries Exp as field 1 and Level as field 2, both varint integers.
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_ADDEXP
	{
		
		private bool m_isHave_Exp;
		private int m_Exp;
		private bool m_isHave_Level;
		private int m_Level;

		public GC_HERO_ADDEXP()
		{
		}
		
		public static GC_HERO_ADDEXP Deserialize(global::System.IO.Stream stream)
		{
			GC_HERO_ADDEXP instance = new GC_HERO_ADDEXP();
			GC_HERO_ADDEXP.Deserialize(stream, instance);
			return instance;
		}

		public static GC_HERO_ADDEXP DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_HERO_ADDEXP instance = new GC_HERO_ADDEXP();
			GC_HERO_ADDEXP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_HERO_ADDEXP DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_HERO_ADDEXP instance = new GC_HERO_ADDEXP();
			GC_HERO_ADDEXP.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_HERO_ADDEXP Deserialize(byte[] buffer)
		{
			GC_HERO_ADDEXP instance = new GC_HERO_ADDEXP();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_ADDEXP.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_ADDEXP Deserialize(byte[] buffer, GC_HERO_ADDEXP instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_ADDEXP.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_ADDEXP Deserialize(global::System.IO.Stream stream, GC_HERO_ADDEXP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fields may arrive in any order, so Level can be read before Exp, and a missing
				// key simply leaves its has-flag false on a fresh instance.
				switch (keyByte)
				{
					
						
					case 8:
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					
						
					// Key byte 16 is field 2 with the varint wire type (2<<3|0).
					case 16:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		public static GC_HERO_ADDEXP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_ADDEXP instance)
		{
			// Length-prefixed reading works as in GC_HERO_SWITCH; only the set of recognised key
			// bytes differs.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					
						
					case 16:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_HERO_ADDEXP DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_ADDEXP instance)
		{
			// The stream must already be positioned at the first key of the message, because no
			// prefix is consumed here.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.Exp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					
						
					case 16:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		
		/// <summary>
		/// Exp is always written, but Level is written only when has_Level is true. An instance
		/// with only Exp set to 3 therefore encodes as 08 03 and decodes with has_Level false.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_HERO_ADDEXP instance)
		{
			
						
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Exp);
			
			// Leaving out an unset Level lets a reader tell an absent Level from a Level of 0
			// through has_Level.
			if(instance.has_Level)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
		}

		public static byte[] SerializeToBytes(GC_HERO_ADDEXP instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_HERO_ADDEXP.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// For example, Exp 3 and Level 2 give the body 08 03 10 02, so the prefix written before
		/// it is 04.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_ADDEXP instance)
		{
			byte[] buffer = GC_HERO_ADDEXP.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_Exp
		{
			get
			{
				return m_isHave_Exp;
			}
		}
		
		
		public int Exp
		{
			get { return m_Exp; }
			set 
			{ 
				m_Exp= value;
				m_isHave_Exp = true;
			}
		}
		
	
		/// <summary>
		/// False after decoding when the data held no key 16, which is what Serialize produces for
		/// an unset Level.
		/// </summary>
		public bool has_Level
		{
			get
			{
				return m_isHave_Level;
			}
		}
		
		
		public int Level
		{
			get { return m_Level; }
			set 
			{ 
				m_Level= value;
				m_isHave_Level = true;
			}
		}
		
	}
}


namespace ProtobufPacket
{

	/// <summary>
	/// Has the same layout and encoding as GC_HERO_SWITCH: one integer HeroId at field 1.
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_UNLOCK
	{
		
		private bool m_isHave_HeroId;
		private int m_HeroId;

		public GC_HERO_UNLOCK()
		{
		}
		
		public static GC_HERO_UNLOCK Deserialize(global::System.IO.Stream stream)
		{
			GC_HERO_UNLOCK instance = new GC_HERO_UNLOCK();
			GC_HERO_UNLOCK.Deserialize(stream, instance);
			return instance;
		}

		public static GC_HERO_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_HERO_UNLOCK instance = new GC_HERO_UNLOCK();
			GC_HERO_UNLOCK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_HERO_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_HERO_UNLOCK instance = new GC_HERO_UNLOCK();
			GC_HERO_UNLOCK.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_HERO_UNLOCK Deserialize(byte[] buffer)
		{
			GC_HERO_UNLOCK instance = new GC_HERO_UNLOCK();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_UNLOCK.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_UNLOCK Deserialize(byte[] buffer, GC_HERO_UNLOCK instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_UNLOCK.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_UNLOCK Deserialize(global::System.IO.Stream stream, GC_HERO_UNLOCK instance)
		{
			// An empty stream makes the first read return -1, so the instance comes back with
			// has_HeroId false.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		public static GC_HERO_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_UNLOCK instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// If the last value overran the declared end, the reader is left past the limit;
			// callers catching this exception cannot assume where the stream is.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_HERO_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_UNLOCK instance)
		{
			// Because the bound comes from the stream's current Position, the caller must not move
			// the stream between computing the length and this call.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		
		/// <summary>
		/// For example, HeroId 300 is written as 08 AC 02: the low seven bits go first with the
		/// continuation bit set, then the remaining 2.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_HERO_UNLOCK instance)
		{
			
						
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
		}

		public static byte[] SerializeToBytes(GC_HERO_UNLOCK instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_HERO_UNLOCK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_UNLOCK instance)
		{
			byte[] buffer = GC_HERO_UNLOCK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_HeroId
		{
			get
			{
				return m_isHave_HeroId;
			}
		}
		
		
		public int HeroId
		{
			get { return m_HeroId; }
			set 
			{ 
				m_HeroId= value;
				m_isHave_HeroId = true;
			}
		}
		
	}
}


namespace ProtobufPacket
{

	/// <summary>
	/// Carries one integer SkinId as field 1. Its key byte 8 matches the HeroId key in the
	/// one-field types, so the bytes alone do not tell which of these types they encode.
	/// </summary>
	[global::System.Serializable]
	public class CG_HERO_SKIN_BUY
	{
		
		private bool m_isHave_SkinId;
		private int m_SkinId;

		public CG_HERO_SKIN_BUY()
		{
		}
		
		public static CG_HERO_SKIN_BUY Deserialize(global::System.IO.Stream stream)
		{
			CG_HERO_SKIN_BUY instance = new CG_HERO_SKIN_BUY();
			CG_HERO_SKIN_BUY.Deserialize(stream, instance);
			return instance;
		}

		public static CG_HERO_SKIN_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_HERO_SKIN_BUY instance = new CG_HERO_SKIN_BUY();
			CG_HERO_SKIN_BUY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_BUY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_HERO_SKIN_BUY instance = new CG_HERO_SKIN_BUY();
			CG_HERO_SKIN_BUY.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_BUY Deserialize(byte[] buffer)
		{
			CG_HERO_SKIN_BUY instance = new CG_HERO_SKIN_BUY();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				CG_HERO_SKIN_BUY.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_BUY Deserialize(byte[] buffer, CG_HERO_SKIN_BUY instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				CG_HERO_SKIN_BUY.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_BUY Deserialize(global::System.IO.Stream stream, CG_HERO_SKIN_BUY instance)
		{
			// Bytes written by GC_HERO_SWITCH or GC_HERO_UNLOCK decode here without error, and
			// their HeroId lands in SkinId.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		public static CG_HERO_SKIN_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_SKIN_BUY instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// Example of reaching this check: a prefix of 01 followed by 08 05 sets the end to 2.
			// The key is read at position 1, but ReadUInt64 still consumes the 05 at position 2,
			// leaving Position at 3, so this throws.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_HERO_SKIN_BUY DeserializeLength(global::System.IO.Stream stream, int length, CG_HERO_SKIN_BUY instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		
		/// <summary>
		/// For example, SkinId 1 encodes as 08 01.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_HERO_SKIN_BUY instance)
		{
			
						
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
		}

		public static byte[] SerializeToBytes(CG_HERO_SKIN_BUY instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_HERO_SKIN_BUY.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_SKIN_BUY instance)
		{
			byte[] buffer = CG_HERO_SKIN_BUY.SerializeToBytes(instance);
			// The cast to uint keeps the count unchanged, since a MemoryStream buffer length is
			// never negative.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_SkinId
		{
			get
			{
				return m_isHave_SkinId;
			}
		}
		
		
		public int SkinId
		{
			get { return m_SkinId; }
			set 
			{ 
				m_SkinId= value;
				m_isHave_SkinId = true;
			}
		}
		
	}
}


namespace ProtobufPacket
{

	/// <summary>
	/// Carries HeroId as field 1 and SkinId as field 2, both varint integers.
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_SKIN_ADD
	{
		
		private bool m_isHave_HeroId;
		private int m_HeroId;
		private bool m_isHave_SkinId;
		private int m_SkinId;

		public GC_HERO_SKIN_ADD()
		{
		}
		
		public static GC_HERO_SKIN_ADD Deserialize(global::System.IO.Stream stream)
		{
			GC_HERO_SKIN_ADD instance = new GC_HERO_SKIN_ADD();
			GC_HERO_SKIN_ADD.Deserialize(stream, instance);
			return instance;
		}

		public static GC_HERO_SKIN_ADD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_HERO_SKIN_ADD instance = new GC_HERO_SKIN_ADD();
			GC_HERO_SKIN_ADD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_HERO_SKIN_ADD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_HERO_SKIN_ADD instance = new GC_HERO_SKIN_ADD();
			GC_HERO_SKIN_ADD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_HERO_SKIN_ADD Deserialize(byte[] buffer)
		{
			GC_HERO_SKIN_ADD instance = new GC_HERO_SKIN_ADD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_SKIN_ADD.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_SKIN_ADD Deserialize(byte[] buffer, GC_HERO_SKIN_ADD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_HERO_SKIN_ADD.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_SKIN_ADD Deserialize(global::System.IO.Stream stream, GC_HERO_SKIN_ADD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Unknown keys before, between or after the two fields are skipped, so data
				// carrying extra fields still yields these two values.
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					
						
					case 16:
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		
		public static GC_HERO_SKIN_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_SKIN_ADD instance)
		{
			// The same wire bytes as GC_HERO_ADDEXP decode here, with Exp becoming HeroId and
			// Level becoming SkinId, because the key bytes are identical.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					
						
					case 16:
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_HERO_SKIN_ADD DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_SKIN_ADD instance)
		{
			// Adding an int length to a long position cannot overflow for any ordinary stream
			// position, so the limit is exact.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
						
					case 8:
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					
						
					case 16:
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		
		/// <summary>
		/// Unlike GC_HERO_ADDEXP, both fields are written without checking their has-flags, so
		/// unset ones go out as 0 and decode as present. For example, HeroId 1 and SkinId 2 give 08
		/// 01 10 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_HERO_SKIN_ADD instance)
		{
			
						
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
			
						
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
		}

		public static byte[] SerializeToBytes(GC_HERO_SKIN_ADD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_HERO_SKIN_ADD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_SKIN_ADD instance)
		{
			// That four-byte example body is written after the prefix 04.
			byte[] buffer = GC_HERO_SKIN_ADD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_HeroId
		{
			get
			{
				return m_isHave_HeroId;
			}
		}
		
		
		public int HeroId
		{
			get { return m_HeroId; }
			set 
			{ 
				m_HeroId= value;
				m_isHave_HeroId = true;
			}
		}
		
	
		/// <summary>
		/// After Serialize and a decode, this is always true, because Serialize always emits key
		/// 16.
		/// </summary>
		public bool has_SkinId
		{
			get
			{
				return m_isHave_SkinId;
			}
		}
		
		
		public int SkinId
		{
			get { return m_SkinId; }
			set 
			{ 
				m_SkinId= value;
				m_isHave_SkinId = true;
			}
		}
		
	}
}
