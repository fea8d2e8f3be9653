/*
 * Five message classes convert their fields to and from the protocol buffer wire format using
 * SilentOrbit's ProtocolParser. Every class has the same entry points. The byte-array and stream
 * Deserialize overloads all lead to one stream reader, which loops over key bytes until the stream
 * ends. DeserializeLengthDelimited and DeserializeLength instead stop at a byte limit taken from a
 * varint prefix or from the caller. Known keys set properties whose setters raise a presence flag,
 * and Serialize writes a field only when that flag is set (or, for the string field, when it is
 * not null); unknown fields are skipped, and the two classes without fields encode to zero bytes.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
	/// <summary>
	/// Carries one optional integer, field 1, sent as a varint; its presence is tracked separately,
	/// so a value of 0 can still be sent.
	/// </summary>
	[global::System.Serializable]
	public class GC_DEFENDER_OVER  {
		/// <summary>
		/// Named values for OverType, though the property itself holds a plain int and nothing in
		/// this class checks a received number against these members.
		/// </summary>
		public enum DefenderOverType
		{
			Win = 1,
			Lose = 2,
			TimeUp = 3,
		}
	
		/// <summary>
		/// Set only by the OverType setter; it stays false for a freshly built instance or one read
		/// from an empty stream, and Serialize then writes nothing.
		/// </summary>
		private bool m_isHave_OverType = false;
		private int m_OverType = default(int);
		public GC_DEFENDER_OVER()
		{
		}
		
		/// <summary>
		/// Reads the whole rest of the stream as one message into a new instance; it stops only at
		/// end of stream, so the stream should hold exactly this message.
		/// </summary>
		public static GC_DEFENDER_OVER Deserialize(global::System.IO.Stream stream)
		{
			GC_DEFENDER_OVER instance = new GC_DEFENDER_OVER();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message body, which is the form
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static GC_DEFENDER_OVER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DEFENDER_OVER instance = new GC_DEFENDER_OVER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes from the current position, for callers that already know the
		/// size of the body.
		/// </summary>
		public static GC_DEFENDER_OVER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DEFENDER_OVER instance = new GC_DEFENDER_OVER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream so the whole array is parsed as one message; an empty
		/// array gives an instance with no fields set.
		/// </summary>
		public static GC_DEFENDER_OVER Deserialize(byte[] buffer)
		{
			GC_DEFENDER_OVER instance = new GC_DEFENDER_OVER();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their earlier
		/// values and has_ flags, while fields present overwrite them.
		/// </summary>
		public static GC_DEFENDER_OVER Deserialize(byte[] buffer, GC_DEFENDER_OVER instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Core reader with no length limit. Each pass reads one key byte, then either the matching
		/// field value or, for an unknown key, the rest of the key and its value. A clean end of
		/// stream between fields ends the message, so messages written back to back into one stream
		/// are merged into one instance here.
		/// </summary>
		public static GC_DEFENDER_OVER Deserialize(global::System.IO.Stream stream, GC_DEFENDER_OVER instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				// -1 means end of stream; reaching it here, between fields, is a normal finish and
				// not an error.
				if (keyByte == -1)
				{
					break;
				}
				
				// Matches on the raw first key byte, which in the protobuf format is (field number
				// << 3) | wire type; for small field numbers the whole key fits in this one byte.
				switch (keyByte)
				{
				default:
				{
					// For an unknown key, the byte already read is passed back in so ReadKey can
					// finish decoding a key that may span several varint bytes, giving the field
					// number and wire type.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Field number 0 is not valid in the protobuf format, so a 0 here means the
					// bytes are not a message of this kind, and parsing stops with an exception.
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					// Skipping by wire type lets messages with extra fields still be read; the
					// skipped data is not stored anywhere.
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				// Key 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
				case 8:
				{
					// The varint is read as 64 bits and cast to int, which keeps the low 32 bits.
					// This undoes Serialize's cast, so -1, written as a ten-byte varint of
					// 0xFFFFFFFFFFFFFFFF, comes back as -1. Assigning through the property also
					// sets has_OverType.
					instance.OverType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
}
			}
			
			return instance;
		}
		
		public static GC_DEFENDER_OVER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_OVER instance)
		{
			// The prefix is a varint count of body bytes; for example, prefix 02 followed by 08 03
			// is a two-byte body holding OverType = 3.
			long length = ProtocolParser.ReadUInt32(stream);
			// Turns the count into an absolute end offset, so this needs a stream whose Position
			// can be read.
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of stream before the end offset means the
				// input is cut short, so unlike the unbounded reader this throws.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
				{
					instance.OverType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
}
			}
			
			// A field whose value runs past the end offset leaves Position beyond it; that case is
			// raised as an error instead of being accepted.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static GC_DEFENDER_OVER DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_OVER instance)
		{
			// Same bounds as DeserializeLengthDelimited, with the end offset taken from the
			// caller's length; a length of 0 reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
				{
					instance.OverType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// Writes each set field as its key byte followed by its value; nothing else is written, so
		/// an instance with no fields set produces zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_OVER instance)
		{
		
			// Presence, not value, decides the write: OverType = 0 set explicitly is sent as 08
			// 00, while an untouched instance sends nothing.
			if(instance.has_OverType)
			{
				stream.WriteByte(8);
				// The int is cast to ulong before varint encoding. A negative value sign-extends
				// to 64 bits and takes ten bytes, while 3 takes one byte (03) and 300 takes two
				// (AC 02).
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OverType);
			}
		
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and copies its contents out;
		/// SerializeLengthDelimited uses it to learn the size before writing.
		/// </summary>
		public static byte[] SerializeToBytes(GC_DEFENDER_OVER instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_OVER instance)
		{
			// The body has to be built first because the varint length prefix comes before it, and
			// the prefix's own width depends on that size.
			byte[] buffer = SerializeToBytes(instance);
			// An empty body gives a single prefix byte 00, which DeserializeLengthDelimited reads
			// back as a message with no fields.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		/// <summary>
		/// True once the setter has run, whether called by a caller or by a deserializer; no member
		/// of the class clears it again.
		/// </summary>
		public bool has_OverType
		{
			get{ return m_isHave_OverType; }
		}
		public int OverType
		{
			get{ return m_OverType; }
			// Storing the value and raising the flag together is what makes Serialize include the
			// field.
			set {  m_OverType = value;
            m_isHave_OverType = true;
            }
		}
	}
	
}
namespace ProtobufPacket{
	/// <summary>
	/// Message with no fields: every key read is skipped and serializing writes nothing, so its
	/// encoded form is empty.
	/// </summary>
	[global::System.Serializable]
	public class GC_ITEM_USE_END  {
	
		public GC_ITEM_USE_END()
		{
		}
		
		public static GC_ITEM_USE_END Deserialize(global::System.IO.Stream stream)
		{
			GC_ITEM_USE_END instance = new GC_ITEM_USE_END();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_ITEM_USE_END DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_ITEM_USE_END instance = new GC_ITEM_USE_END();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_ITEM_USE_END DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_ITEM_USE_END instance = new GC_ITEM_USE_END();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ITEM_USE_END Deserialize(byte[] buffer)
		{
			GC_ITEM_USE_END instance = new GC_ITEM_USE_END();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_ITEM_USE_END Deserialize(byte[] buffer, GC_ITEM_USE_END instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known fields, every key goes to the default branch and is skipped; a field
		/// number of 0 still fails.
		/// </summary>
		public static GC_ITEM_USE_END Deserialize(global::System.IO.Stream stream, GC_ITEM_USE_END instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
}
			}
			
			return instance;
		}
		
		public static GC_ITEM_USE_END DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ITEM_USE_END instance)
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
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
}
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static GC_ITEM_USE_END DeserializeLength(global::System.IO.Stream stream, int length, GC_ITEM_USE_END instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only the prefix 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_ITEM_USE_END instance)
		{
		
		}

		public static byte[] SerializeToBytes(GC_ITEM_USE_END instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ITEM_USE_END instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
namespace ProtobufPacket{
	/// <summary>
	/// Two optional int fields, 1 and 2, both varints, each with its own presence flag, so either
	/// can be sent without the other.
	/// </summary>
	[global::System.Serializable]
	public class CG_DEFENDER_CHANGE_INST  {
	
		/// <summary>
		/// Each flag is set only by its matching property setter and is never cleared by this
		/// class.
		/// </summary>
		private bool m_isHave_InstId = false;
		private int m_InstId = default(int);
		private bool m_isHave_DefenderInstIndex = false;
		private int m_DefenderInstIndex = default(int);
		public CG_DEFENDER_CHANGE_INST()
		{
		}
		
		public static CG_DEFENDER_CHANGE_INST Deserialize(global::System.IO.Stream stream)
		{
			CG_DEFENDER_CHANGE_INST instance = new CG_DEFENDER_CHANGE_INST();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_DEFENDER_CHANGE_INST DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DEFENDER_CHANGE_INST instance = new CG_DEFENDER_CHANGE_INST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_DEFENDER_CHANGE_INST DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DEFENDER_CHANGE_INST instance = new CG_DEFENDER_CHANGE_INST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_DEFENDER_CHANGE_INST Deserialize(byte[] buffer)
		{
			CG_DEFENDER_CHANGE_INST instance = new CG_DEFENDER_CHANGE_INST();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_DEFENDER_CHANGE_INST Deserialize(byte[] buffer, CG_DEFENDER_CHANGE_INST instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields may arrive in any order and more than once; because each case simply assigns
		/// again, the last value read for a field is the one kept.
		/// </summary>
		public static CG_DEFENDER_CHANGE_INST Deserialize(global::System.IO.Stream stream, CG_DEFENDER_CHANGE_INST instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
				{
					instance.InstId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Key 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
				case 16:
				{
					instance.DefenderInstIndex = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Same field handling as the unbounded reader, but it stops at the end offset given by the
		/// varint prefix; a repeated field inside the bound still overwrites.
		/// </summary>
		public static CG_DEFENDER_CHANGE_INST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_CHANGE_INST instance)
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
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
				{
					instance.InstId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 16:
				{
					instance.DefenderInstIndex = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
}
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static CG_DEFENDER_CHANGE_INST DeserializeLength(global::System.IO.Stream stream, int length, CG_DEFENDER_CHANGE_INST instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
				{
					instance.InstId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				case 16:
				{
					instance.DefenderInstIndex = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// Field 1 is written before field 2. With InstId = 5 and DefenderInstIndex = 2 the output
		/// is 08 05 10 02; with only DefenderInstIndex set it is 10 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_DEFENDER_CHANGE_INST instance)
		{
		
			if(instance.has_InstId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.InstId);
			}
		
			if(instance.has_DefenderInstIndex)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderInstIndex);
			}
		
		}

		public static byte[] SerializeToBytes(CG_DEFENDER_CHANGE_INST instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_CHANGE_INST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		public bool has_InstId
		{
			get{ return m_isHave_InstId; }
		}
		/// <summary>
		/// Assigning any value, including 0, sets has_InstId, so that value is serialized.
		/// </summary>
		public int InstId
		{
			get{ return m_InstId; }
			set {  m_InstId = value;
            m_isHave_InstId = true;
            }
		}
		
		public bool has_DefenderInstIndex
		{
			get{ return m_isHave_DefenderInstIndex; }
		}
		public int DefenderInstIndex
		{
			get{ return m_DefenderInstIndex; }
			set {  m_DefenderInstIndex = value;
            m_isHave_DefenderInstIndex = true;
            }
		}
	}
	
}
namespace ProtobufPacket{
	/// <summary>
	/// One optional string, field 1, sent with wire type 2 (length-delimited) as UTF-8 bytes.
	/// </summary>
	[global::System.Serializable]
	public class GC_DEFENDER_NOTICE  {
	
		/// <summary>
		/// Set by the Notice setter even when the value assigned is null; Serialize does not read
		/// this flag.
		/// </summary>
		private bool m_isHave_Notice = false;
		private string m_Notice = default(string);
		public GC_DEFENDER_NOTICE()
		{
		}
		
		public static GC_DEFENDER_NOTICE Deserialize(global::System.IO.Stream stream)
		{
			GC_DEFENDER_NOTICE instance = new GC_DEFENDER_NOTICE();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_NOTICE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DEFENDER_NOTICE instance = new GC_DEFENDER_NOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_NOTICE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DEFENDER_NOTICE instance = new GC_DEFENDER_NOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_DEFENDER_NOTICE Deserialize(byte[] buffer)
		{
			GC_DEFENDER_NOTICE instance = new GC_DEFENDER_NOTICE();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DEFENDER_NOTICE Deserialize(byte[] buffer, GC_DEFENDER_NOTICE instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_DEFENDER_NOTICE Deserialize(global::System.IO.Stream stream, GC_DEFENDER_NOTICE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				// Key 10 is field 1 with wire type 2: (1 << 3) | 2.
				case 10:
				{
					// The read mirrors Serialize below: a varint byte count, then that many bytes
					// decoded as UTF-8.
					instance.Notice = ProtocolParser.ReadString(stream);
					continue;
				}
}
			}
			
			return instance;
		}
		
		public static GC_DEFENDER_NOTICE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_NOTICE instance)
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
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 10:
				{
					instance.Notice = ProtocolParser.ReadString(stream);
					continue;
				}
}
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static GC_DEFENDER_NOTICE DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_NOTICE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 10:
				{
					instance.Notice = ProtocolParser.ReadString(stream);
					continue;
				}
}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_NOTICE instance)
		{
		
			// The null check decides the write here, not has_Notice: an empty string is sent as 0A
			// 00, and a null one is not sent even when has_Notice is true.
			if (instance.Notice != null)
			{
				stream.WriteByte(10);
				// WriteBytes puts the varint byte count before the bytes, so "hi" becomes 0A 02 68
				// 69.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Notice));
			}
		
		}

		public static byte[] SerializeToBytes(GC_DEFENDER_NOTICE instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_NOTICE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		public bool has_Notice
		{
			get{ return m_isHave_Notice; }
		}
		public string Notice
		{
			get{ return m_Notice; }
			set {  m_Notice = value;
            m_isHave_Notice = true;
            }
		}
	}
	
}
namespace ProtobufPacket{
	/// <summary>
	/// Another message with no fields; it reads and writes exactly like GC_ITEM_USE_END.
	/// </summary>
	[global::System.Serializable]
	public class GC_DEFENDER_BOSS_ATTACK  {
	
		public GC_DEFENDER_BOSS_ATTACK()
		{
		}
		
		public static GC_DEFENDER_BOSS_ATTACK Deserialize(global::System.IO.Stream stream)
		{
			GC_DEFENDER_BOSS_ATTACK instance = new GC_DEFENDER_BOSS_ATTACK();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_BOSS_ATTACK DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_DEFENDER_BOSS_ATTACK instance = new GC_DEFENDER_BOSS_ATTACK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_BOSS_ATTACK DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_DEFENDER_BOSS_ATTACK instance = new GC_DEFENDER_BOSS_ATTACK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_DEFENDER_BOSS_ATTACK Deserialize(byte[] buffer)
		{
			GC_DEFENDER_BOSS_ATTACK instance = new GC_DEFENDER_BOSS_ATTACK();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DEFENDER_BOSS_ATTACK Deserialize(byte[] buffer, GC_DEFENDER_BOSS_ATTACK instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Every key is skipped, so the returned instance carries no data.
		/// </summary>
		public static GC_DEFENDER_BOSS_ATTACK Deserialize(global::System.IO.Stream stream, GC_DEFENDER_BOSS_ATTACK instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
}
			}
			
			return instance;
		}
		
		public static GC_DEFENDER_BOSS_ATTACK DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_BOSS_ATTACK instance)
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
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
}
			}
			
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		public static GC_DEFENDER_BOSS_ATTACK DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_BOSS_ATTACK instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0u)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
}
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// Writes no bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_BOSS_ATTACK instance)
		{
		
		}

		public static byte[] SerializeToBytes(GC_DEFENDER_BOSS_ATTACK instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the single length byte 00 and no body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_BOSS_ATTACK instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
