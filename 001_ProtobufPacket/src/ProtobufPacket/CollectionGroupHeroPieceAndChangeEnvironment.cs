/*
 * Defines five Protocol Buffers message classes, each with static methods that read and write its
 * fields on a Stream in the protobuf wire format through the SilentOrbit ProtocolParser helpers.
 * Each class has three read modes: read to end of stream, read a varint length prefix and stop
 * there, or stop after a length the caller gives. The overloads without an instance, and those
 * taking a byte array, create or wrap one and pass it to the mode that fills an existing instance.
 * Writing runs the other way: Serialize emits keys and varints, SerializeToBytes buffers that
 * output into an array, and SerializeLengthDelimited uses the array's length as the prefix. Fields
 * are matched by their one-byte key, and any other key is decoded, checked for field 0 and
 * skipped, so unknown fields don't stop a read.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;

	/// <summary>
	/// Message with one repeated integer field, number 1, held in a List and written as one
	/// key/value pair per element.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYS_COLLECTIONGROUPLIST
	{
		/// <summary>
		/// Set only when the AlreadyReceived property is assigned. Adding to the list does not set
		/// it, and neither Serialize nor the deserializers read it.
		/// </summary>
		private bool m_isHave_AlreadyReceived;
		/// <summary>
		/// Starts as an empty list, so reading into a fresh instance appends to this list and never
		/// goes through the setter, leaving the flag false.
		/// </summary>
		private List<int> m_AlreadyReceived = new List<int>();
		public GC_SYS_COLLECTIONGROUPLIST()
		{
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST Deserialize(Stream stream)
		{
			GC_SYS_COLLECTIONGROUPLIST instance = new GC_SYS_COLLECTIONGROUPLIST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST DeserializeLengthDelimited(Stream stream)
		{
			GC_SYS_COLLECTIONGROUPLIST instance = new GC_SYS_COLLECTIONGROUPLIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST DeserializeLength(Stream stream, int length)
		{
			GC_SYS_COLLECTIONGROUPLIST instance = new GC_SYS_COLLECTIONGROUPLIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST Deserialize(byte[] buffer)
		{
			GC_SYS_COLLECTIONGROUPLIST instance = new GC_SYS_COLLECTIONGROUPLIST();
			// The whole array is treated as one message and read to its end, with no length prefix
			// expected.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the caller's instance. Scalar fields not present in the buffer keep their earlier
		/// values, and repeated entries are appended after any already in the list.
		/// </summary>
		public static GC_SYS_COLLECTIONGROUPLIST Deserialize(byte[] buffer, GC_SYS_COLLECTIONGROUPLIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST Deserialize(Stream stream, GC_SYS_COLLECTIONGROUPLIST instance)
		{
			// Guards instances whose list was assigned null, because the field 1 branch calls Add
			// on it.
			if(instance.AlreadyReceived == null)
				instance.AlreadyReceived = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes is the normal end of a message in this mode, since nothing
				// bounds it except the stream itself.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint. For example,
					// the bytes 08 03 08 07 add 3 and then 7 to the list.
					case 8:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits.
						// A value of -1 written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF
						// therefore reads back as -1.
						instance.AlreadyReceived.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any key not matched above lands here, including keys for field numbers
						// above 15, which take more than one byte. ReadKey decodes them from this
						// first byte plus the bytes that follow it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid in protobuf, so the read stops here
						// instead of guessing how much to skip.
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// Skips the value according to its wire type, so the next loop pass starts
						// on a key byte.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;	
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST DeserializeLengthDelimited(Stream stream, GC_SYS_COLLECTIONGROUPLIST instance)
		{
			if(instance.AlreadyReceived == null)
				instance.AlreadyReceived = new List<int>();
			// Reads the varint length prefix, then turns it into an absolute end position. The
			// stream must therefore support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				// A missing byte before the limit means the message was cut short, unlike the
				// unbounded mode, where it ends the read.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.AlreadyReceived.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// The loop stops once Position reaches or passes the limit. If a value ran across the
			// boundary, for example limit 10 with the last varint ending at 12, the message is
			// rejected here.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static GC_SYS_COLLECTIONGROUPLIST DeserializeLength(Stream stream, int length, GC_SYS_COLLECTIONGROUPLIST instance)
		{
			if(instance.AlreadyReceived == null)
				instance.AlreadyReceived = new List<int>();
			// Uses the caller's length and reads no prefix. A length of 0 reads nothing and
			// returns the instance unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.AlreadyReceived.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static void Serialize(Stream stream, GC_SYS_COLLECTIONGROUPLIST instance)
		{
			// A null list and an empty list both write nothing, so either reads back as an empty
			// list.
			if(instance.AlreadyReceived != null)
			{
				foreach(int element in instance.AlreadyReceived)
				{
					// Each element gets its own key byte. For example, the list [3, 300] is
					// written as 08 03 08 AC 02.
					stream.WriteByte(0x08);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
	    // AlreadyReceived

		public bool has_AlreadyReceived
		{
			get{ return m_isHave_AlreadyReceived; }
		}

		public List<int> AlreadyReceived
		{
			get{ return m_AlreadyReceived; }
			// Stores the given list reference itself, so later changes the caller makes to that
			// list show up in this message.
			set{ m_AlreadyReceived = value; m_isHave_AlreadyReceived=true;}
		}

		public static byte[] SerializeToBytes(GC_SYS_COLLECTIONGROUPLIST instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies out every byte written so far, and it is taken before the using
				// block disposes the stream.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SYS_COLLECTIONGROUPLIST instance)
		{
			// Serializing to a buffer first gives the length, which must be written before the
			// message body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Message with two integer fields, HeroId as field 1 and PieceId as field 2, both varints.
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_PIECE_ADD
	{
		private bool m_isHave_HeroId;
		private int m_HeroId;
		private bool m_isHave_PieceId;
		private int m_PieceId;
		public GC_HERO_PIECE_ADD()
		{
		}
		
		public static GC_HERO_PIECE_ADD Deserialize(Stream stream)
		{
			GC_HERO_PIECE_ADD instance = new GC_HERO_PIECE_ADD();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_HERO_PIECE_ADD DeserializeLengthDelimited(Stream stream)
		{
			GC_HERO_PIECE_ADD instance = new GC_HERO_PIECE_ADD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_HERO_PIECE_ADD DeserializeLength(Stream stream, int length)
		{
			GC_HERO_PIECE_ADD instance = new GC_HERO_PIECE_ADD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_HERO_PIECE_ADD Deserialize(byte[] buffer)
		{
			GC_HERO_PIECE_ADD instance = new GC_HERO_PIECE_ADD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_PIECE_ADD Deserialize(byte[] buffer, GC_HERO_PIECE_ADD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_PIECE_ADD Deserialize(Stream stream, GC_HERO_PIECE_ADD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Each read goes through the property setter, so its has_ flag becomes
						// true. If the key appears twice, the last value wins.
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 16 is field 2 with wire type 0 (2 << 3 | 0).
					case 16:
						instance.PieceId = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_HERO_PIECE_ADD DeserializeLengthDelimited(Stream stream, GC_HERO_PIECE_ADD instance)
		{
			// The prefix is relative to the byte after it, so the current Position is added to get
			// the end.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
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
						instance.PieceId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static GC_HERO_PIECE_ADD DeserializeLength(Stream stream, int length, GC_HERO_PIECE_ADD instance)
		{
			// The limit is computed once, before any bytes are read, so reads are measured from
			// the caller's starting position.
			long limit = stream.Position + length;
			while(stream.Position < limit)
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
						instance.PieceId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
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
		/// Both fields are written whether or not their has_ flags are set, so a field never
		/// assigned goes out as 0. For example, HeroId 5 and PieceId 300 give 08 05 10 AC 02, while
		/// an untouched instance gives 08 00 10 00.
		/// </summary>
		public static void Serialize(Stream stream, GC_HERO_PIECE_ADD instance)
		{
			stream.WriteByte(0x08);
			// A negative id becomes a 64-bit two's-complement value and takes ten varint bytes,
			// which the cast to int on reading undoes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PieceId);
		}
		
	    // HeroId

		public bool has_HeroId
		{
			get{ return m_isHave_HeroId; }
		}

		public int HeroId
		{
			get{ return m_HeroId; }
			set{ m_HeroId = value; m_isHave_HeroId=true;}
		}

	    // PieceId

		public bool has_PieceId
		{
			get{ return m_isHave_PieceId; }
		}

		public int PieceId
		{
			get{ return m_PieceId; }
			// Assigning any value, including 0, marks the field as present.
			set{ m_PieceId = value; m_isHave_PieceId=true;}
		}

		public static byte[] SerializeToBytes(GC_HERO_PIECE_ADD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_HERO_PIECE_ADD instance)
		{
			// With HeroId 5 and PieceId 300 the buffer holds 5 bytes, so the prefix is the single
			// byte 05 and the output is 6 bytes in total.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Message with a single integer field, HeroId, as field 1.
	/// </summary>
	[global::System.Serializable]
	public class GC_HERO_ACTIVATE
	{
		private bool m_isHave_HeroId;
		private int m_HeroId;
		public GC_HERO_ACTIVATE()
		{
		}
		
		public static GC_HERO_ACTIVATE Deserialize(Stream stream)
		{
			GC_HERO_ACTIVATE instance = new GC_HERO_ACTIVATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_HERO_ACTIVATE DeserializeLengthDelimited(Stream stream)
		{
			GC_HERO_ACTIVATE instance = new GC_HERO_ACTIVATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_HERO_ACTIVATE DeserializeLength(Stream stream, int length)
		{
			GC_HERO_ACTIVATE instance = new GC_HERO_ACTIVATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_HERO_ACTIVATE Deserialize(byte[] buffer)
		{
			GC_HERO_ACTIVATE instance = new GC_HERO_ACTIVATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_ACTIVATE Deserialize(byte[] buffer, GC_HERO_ACTIVATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_HERO_ACTIVATE Deserialize(Stream stream, GC_HERO_ACTIVATE instance)
		{
			// Reads until the stream ends, so a stream holding this message must contain nothing
			// after it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The value is taken from a 64-bit varint and truncated to int, and the
						// setter marks HeroId as present.
						instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_HERO_ACTIVATE DeserializeLengthDelimited(Stream stream, GC_HERO_ACTIVATE instance)
		{
			// The prefix gives the body length in bytes, which is turned into an absolute stream
			// position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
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
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static GC_HERO_ACTIVATE DeserializeLength(Stream stream, int length, GC_HERO_ACTIVATE instance)
		{
			// A length longer than the bytes actually left ends in EndOfStreamException, not a
			// partial result.
			long limit = stream.Position + length;
			while(stream.Position < limit)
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
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static void Serialize(Stream stream, GC_HERO_ACTIVATE instance)
		{
			// Always written, even if never assigned. An untouched instance encodes as 08 00.
			stream.WriteByte(0x08);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
		}
		
	    // HeroId

		public bool has_HeroId
		{
			get{ return m_isHave_HeroId; }
		}

		public int HeroId
		{
			get{ return m_HeroId; }
			set{ m_HeroId = value; m_isHave_HeroId=true;}
		}

		public static byte[] SerializeToBytes(GC_HERO_ACTIVATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_HERO_ACTIVATE instance)
		{
			// Serializes into a temporary array whose length becomes the varint prefix written
			// ahead of the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Message with no fields. Reading accepts any well-formed input and discards all of it, and
	/// writing produces no bytes.
	/// </summary>
	[global::System.Serializable]
	public class CG_RT_REQ_CHANGE_ENVIRONMENT
	{
		public CG_RT_REQ_CHANGE_ENVIRONMENT()
		{
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT Deserialize(Stream stream)
		{
			CG_RT_REQ_CHANGE_ENVIRONMENT instance = new CG_RT_REQ_CHANGE_ENVIRONMENT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT DeserializeLengthDelimited(Stream stream)
		{
			CG_RT_REQ_CHANGE_ENVIRONMENT instance = new CG_RT_REQ_CHANGE_ENVIRONMENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT DeserializeLength(Stream stream, int length)
		{
			CG_RT_REQ_CHANGE_ENVIRONMENT instance = new CG_RT_REQ_CHANGE_ENVIRONMENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT Deserialize(byte[] buffer)
		{
			CG_RT_REQ_CHANGE_ENVIRONMENT instance = new CG_RT_REQ_CHANGE_ENVIRONMENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT Deserialize(byte[] buffer, CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT Deserialize(Stream stream, CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// With no known fields, every key goes through the skip path. A field 0 key still
				// fails the read.
				switch (keyByte)
				{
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
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT DeserializeLengthDelimited(Stream stream, CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// The body is skipped field by field until the limit. An empty body, prefix 0, reads
			// nothing.
			while(stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static CG_RT_REQ_CHANGE_ENVIRONMENT DeserializeLength(Stream stream, int length, CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
			// The length still has to cover whole fields, or the check after the loop rejects the
			// read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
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
		/// Writes nothing, so SerializeToBytes returns an empty array for this type.
		/// </summary>
		public static void Serialize(Stream stream, CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
		}

		public static byte[] SerializeToBytes(CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_RT_REQ_CHANGE_ENVIRONMENT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The body is always empty here, so the prefix is 0, a single 00 byte.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// Second message with no fields, read and written exactly like the request type above: any
	/// input fields are skipped and output is empty.
	/// </summary>
	[global::System.Serializable]
	public class GC_RT_RET_CHANGE_ENVIRONMENT
	{
		public GC_RT_RET_CHANGE_ENVIRONMENT()
		{
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT Deserialize(Stream stream)
		{
			GC_RT_RET_CHANGE_ENVIRONMENT instance = new GC_RT_RET_CHANGE_ENVIRONMENT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT DeserializeLengthDelimited(Stream stream)
		{
			GC_RT_RET_CHANGE_ENVIRONMENT instance = new GC_RT_RET_CHANGE_ENVIRONMENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT DeserializeLength(Stream stream, int length)
		{
			GC_RT_RET_CHANGE_ENVIRONMENT instance = new GC_RT_RET_CHANGE_ENVIRONMENT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT Deserialize(byte[] buffer)
		{
			GC_RT_RET_CHANGE_ENVIRONMENT instance = new GC_RT_RET_CHANGE_ENVIRONMENT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT Deserialize(byte[] buffer, GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT Deserialize(Stream stream, GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
			// Reads to end of stream, skipping each well-formed field, and returns the instance
			// unchanged.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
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
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT DeserializeLengthDelimited(Stream stream, GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
			// The prefix is read first and turned into an absolute position before the loop
			// compares against it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Rejects input where a skipped value ran past the prefixed end.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
			
		}
		
		public static GC_RT_RET_CHANGE_ENVIRONMENT DeserializeLength(Stream stream, int length, GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
			// The stream must be positioned at the body, since no prefix is read here.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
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
		/// Writes nothing, so an encoded instance is zero bytes long.
		/// </summary>
		public static void Serialize(Stream stream, GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
		}

		public static byte[] SerializeToBytes(GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_RT_RET_CHANGE_ENVIRONMENT instance)
		{
			// The buffer is empty, so this writes only the single prefix byte 00.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
