/*
 * Converts four message types to and from the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. Each type keeps a value and a presence flag per field, and setting a
 * property raises that flag, which Serialize then checks for integer fields. Reading goes through
 * one of two loops: Deserialize consumes bytes until the stream ends, while DeserializeLength
 * stops at a byte limit computed from the stream's current Position. DeserializeLengthDelimited
 * first reads a varint length prefix to get that limit, and the other overloads only create an
 * instance or wrap a byte array in a MemoryStream before calling these loops. Writing mirrors
 * this: Serialize emits tag-value pairs, SerializeToBytes captures them in memory, and
 * SerializeLengthDelimited writes their byte count in front of them.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Nine-field message: integer fields 1, 4, 5 and 8 travel as varints, and string fields 2, 3,
    /// 6, 7 and 9 travel as UTF-8 length-delimited values.
    /// </summary>
    [global::System.Serializable]
	public class _LongTimeRebateTable
	{
		/// <summary>
		/// Presence flag for Id. Only the setter raises it and nothing here lowers it, so once set
		/// it stays true, even if the value is later set back to 0.
		/// </summary>
		private bool m_isHave_Id;
		private int m_Id;
		
		/// <summary>
		/// String fields also carry a flag, but Serialize decides on null alone, so a LevelInfo
		/// assigned null reports has_LevelInfo true yet is not written.
		/// </summary>
		private bool m_isHave_LevelInfo;
		private string m_LevelInfo;
		
		private bool m_isHave_LevelHouse;
		private string m_LevelHouse;
		
		private bool m_isHave_MinSum;
		private int m_MinSum;
		
		private bool m_isHave_PreviewId;
		private int m_PreviewId;
		
		private bool m_isHave_LevelName;
		private string m_LevelName;
		
		private bool m_isHave_LevelMoneyName;
		private string m_LevelMoneyName;
		
		private bool m_isHave_Level;
		private int m_Level;
		
		private bool m_isHave_DisplayName;
		private string m_DisplayName;
		
		public  _LongTimeRebateTable() 
		{
		}
		
		public bool has_Id
		{
		    get{ return this.m_isHave_Id; }
		}
        public int Id
        {
            get{ return this.m_Id; }
            // Assigning raises the flag, so when a key appears twice in the input the second read
            // overwrites the first and the last value wins.
            set{ this.m_isHave_Id = true; this.m_Id = value; }
        }
		
		public bool has_LevelInfo
		{
		    get{ return this.m_isHave_LevelInfo; }
		}
        public string LevelInfo
        {
            get{ return this.m_LevelInfo; }
            set{ this.m_isHave_LevelInfo = true; this.m_LevelInfo = value; }
        }
		
		public bool has_LevelHouse
		{
		    get{ return this.m_isHave_LevelHouse; }
		}
        public string LevelHouse
        {
            get{ return this.m_LevelHouse; }
            set{ this.m_isHave_LevelHouse = true; this.m_LevelHouse = value; }
        }
		
		public bool has_MinSum
		{
		    get{ return this.m_isHave_MinSum; }
		}
        public int MinSum
        {
            get{ return this.m_MinSum; }
            set{ this.m_isHave_MinSum = true; this.m_MinSum = value; }
        }
		
		public bool has_PreviewId
		{
		    get{ return this.m_isHave_PreviewId; }
		}
        public int PreviewId
        {
            get{ return this.m_PreviewId; }
            set{ this.m_isHave_PreviewId = true; this.m_PreviewId = value; }
        }
		
		public bool has_LevelName
		{
		    get{ return this.m_isHave_LevelName; }
		}
        public string LevelName
        {
            get{ return this.m_LevelName; }
            set{ this.m_isHave_LevelName = true; this.m_LevelName = value; }
        }
		
		public bool has_LevelMoneyName
		{
		    get{ return this.m_isHave_LevelMoneyName; }
		}
        public string LevelMoneyName
        {
            get{ return this.m_LevelMoneyName; }
            set{ this.m_isHave_LevelMoneyName = true; this.m_LevelMoneyName = value; }
        }
		
		public bool has_Level
		{
		    get{ return this.m_isHave_Level; }
		}
        public int Level
        {
            get{ return this.m_Level; }
            set{ this.m_isHave_Level = true; this.m_Level = value; }
        }
		
		public bool has_DisplayName
		{
		    get{ return this.m_isHave_DisplayName; }
		}
        public string DisplayName
        {
            get{ return this.m_DisplayName; }
            set{ this.m_isHave_DisplayName = true; this.m_DisplayName = value; }
        }
        
		public static _LongTimeRebateTable Deserialize(System.IO.Stream stream)
		{
			_LongTimeRebateTable instance = new _LongTimeRebateTable();
			// Reads to the end of the stream, so this is only right when the stream holds exactly
			// one message; any bytes after it would be parsed as more fields of the same instance.
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads one length-prefixed message and leaves the stream just after it, so several
		/// messages can be read back to back from one stream.
		/// </summary>
		public static _LongTimeRebateTable DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_LongTimeRebateTable instance = new _LongTimeRebateTable();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _LongTimeRebateTable DeserializeLength(System.IO.Stream stream, int length)
		{
			_LongTimeRebateTable instance = new _LongTimeRebateTable();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _LongTimeRebateTable Deserialize(byte[] buffer)
		{
			_LongTimeRebateTable instance = new _LongTimeRebateTable();
			// The MemoryStream reads the given buffer directly, and the loop ends when ReadByte
			// returns -1 at the buffer's end.
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep whatever the
		/// instance already held, and their presence flags stay as they were.
		/// </summary>
		public static _LongTimeRebateTable Deserialize(byte[] buffer, _LongTimeRebateTable instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _LongTimeRebateTable Deserialize(System.IO.Stream stream, _LongTimeRebateTable instance)
		{
			// Each pass reads one key byte; a clean end of stream between fields ends the message,
			// which is the only way an unbounded message is delimited.
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				// Matches whole single-byte keys, computed as the field number shifted left three
				// bits plus the wire type. For example, 18 is (2 << 3) | 2, field 2 as a
				// length-delimited string, and 32 is (4 << 3) | 0, field 4 as a varint.
				switch (key)
				{
					
				
					case 8:
						
						// The varint is read as 64 bits and cast to int, keeping only the low 32
						// bits. A negative Id written as a ten-byte varint comes back unchanged:
						// -1 arrives as 0xFFFFFFFFFFFFFFFF and truncates back to -1.
						instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						
						// ReadString reads a varint byte count and then that many UTF-8 bytes; an
						// empty string arrives as length 0.
						instance.LevelInfo = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						
						instance.LevelHouse = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						
						instance.MinSum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.PreviewId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						
						instance.LevelName = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						
						instance.LevelMoneyName = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						
						// Key 74 is (9 << 3) | 2, the highest field here. Field numbers up to 15
						// fit in one key byte, which is why a switch on a single byte can cover
						// every field of this message.
						instance.DisplayName = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				
				
				// Reached only for keys not matched above, such as a known field number with
				// another wire type, or a field number of 16 or more whose key spans several
				// bytes. ReadKey finishes decoding the varint key from the byte already read.
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					// Field number 0 cannot occur in valid protobuf data, so it is treated as a
					// corrupt stream rather than skipped.
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						// Unknown fields are discarded according to their wire type, so the
						// remaining fields stay aligned and still parse.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Reads the prefix and then delegates, so the bounded loop below does all the field
		/// handling.
		/// </summary>
		public static _LongTimeRebateTable DeserializeLengthDelimited(System.IO.Stream stream, _LongTimeRebateTable instance)
		{
			// The prefix is read as an unsigned 32-bit varint and cast to int. A value above
			// int.MaxValue becomes negative, which puts the limit behind the current position, so
			// the loop throws "Read past max limit" before reading any field.
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static _LongTimeRebateTable DeserializeLength(System.IO.Stream stream, int length, _LongTimeRebateTable instance)
		{
			// The limit is an absolute stream position, so the stream must support Position.
			// Starting at position 10 with length 6, reading stops once Position reaches 16.
			long limit = stream.Position + length;
			while (true)
			{
				// Checked before each key: landing exactly on the limit ends the message, while
				// going past it means the last value ran across the boundary, and that throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				int key = stream.ReadByte();
				if (key == -1)
				{
					// Unlike the unbounded loop, running out of bytes before the declared length
					// is reached is an error, because the prefix promised more data.
					throw new System.IO.EndOfStreamException();
				}
				
				switch (key)
				{
					
				
					case 8:
						
						instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						
						instance.LevelInfo = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						
						instance.LevelHouse = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						
						instance.MinSum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.PreviewId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						
						instance.LevelName = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						
						instance.LevelMoneyName = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						
						instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						
						instance.DisplayName = (string)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes fields with no length prefix or end marker, so the reader must know where the
		/// message ends, either from the stream's end or from a length.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _LongTimeRebateTable instance)
		{
			
		
			// Integer fields are written only when their presence flag is set, so an unset field
			// and a field set to 0 produce different bytes.
			if(instance.has_Id)
			{
				// Tag byte 8 is field 1 with varint wire type, matching case 8 in both reading
				// loops; a tag and its reader cases must change together.
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so a negative value takes ten
				// varint bytes instead of at most five.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
			
			// String fields are written when non-null, whatever the has_ flag says; an empty
			// string still produces the tag and a zero length byte.
			if (instance.LevelInfo != null)
			{
				stream.WriteByte(18);
				
				// The value is encoded to UTF-8 first, and WriteBytes writes the byte count as a
				// varint before the bytes, so the length counts bytes, not characters.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LevelInfo));
			}
			
			if (instance.LevelHouse != null)
			{
				stream.WriteByte(26);
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LevelHouse));
			}
			
			// Fields are emitted in field-number order, though both reading loops accept them in
			// any order.
			if(instance.has_MinSum)
			{
				stream.WriteByte(32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MinSum);
			}
			
			if(instance.has_PreviewId)
			{
				stream.WriteByte(40);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PreviewId);
			}
			
			if (instance.LevelName != null)
			{
				stream.WriteByte(50);
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LevelName));
			}
			
			if (instance.LevelMoneyName != null)
			{
				stream.WriteByte(58);
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LevelMoneyName));
			}
			
			if(instance.has_Level)
			{
				stream.WriteByte(64);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
			
			if (instance.DisplayName != null)
			{
				stream.WriteByte(74);
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.DisplayName));
			}
			
		}
		
		public static byte[] SerializeToBytes(_LongTimeRebateTable instance)
		{
			// Serializing into memory first gives the exact encoded size, which
			// SerializeLengthDelimited needs before it writes anything to the target stream.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, _LongTimeRebateTable instance)
		{
			// For example, a table with only Id set to 5 encodes as bytes 8, 5, so this writes the
			// length 2 followed by those two bytes, three bytes in all.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace ProtobufPacket
{
    /// <summary>
    /// Single-field message holding donateRequest as field 1, encoded as a varint.
    /// </summary>
    [global::System.Serializable]
	public class GC_SYNC_CARDPIECE_DONATE_REQUEST
	{
		private bool m_isHave_donateRequest;
		private int m_donateRequest;
		
		public  GC_SYNC_CARDPIECE_DONATE_REQUEST() 
		{
		}
		
		public bool has_donateRequest
		{
		    get{ return this.m_isHave_donateRequest; }
		}
        public int donateRequest
        {
            get{ return this.m_donateRequest; }
            set{ this.m_isHave_donateRequest = true; this.m_donateRequest = value; }
        }
        
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST Deserialize(System.IO.Stream stream)
		{
			GC_SYNC_CARDPIECE_DONATE_REQUEST instance = new GC_SYNC_CARDPIECE_DONATE_REQUEST();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SYNC_CARDPIECE_DONATE_REQUEST instance = new GC_SYNC_CARDPIECE_DONATE_REQUEST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SYNC_CARDPIECE_DONATE_REQUEST instance = new GC_SYNC_CARDPIECE_DONATE_REQUEST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST Deserialize(byte[] buffer)
		{
			GC_SYNC_CARDPIECE_DONATE_REQUEST instance = new GC_SYNC_CARDPIECE_DONATE_REQUEST();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST Deserialize(byte[] buffer, GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST Deserialize(System.IO.Stream stream, GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				switch (key)
				{
					
				
					case 8:
						
						// The same 64-to-32-bit narrowing as the table's integer fields applies
						// here.
						instance.donateRequest = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Same prefix-then-bounded-read path as the table message; the prefix alone decides where
		/// this message stops.
		/// </summary>
		public static GC_SYNC_CARDPIECE_DONATE_REQUEST DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_SYNC_CARDPIECE_DONATE_REQUEST DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (key)
				{
					
				
					case 8:
						
						instance.donateRequest = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			
			// Unlike the other messages, field 1 is written without checking the flag. An instance
			// whose donateRequest was never set still goes out as tag 8 with value 0, and a reader
			// then sees has_donateRequest true.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.donateRequest);
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_CARDPIECE_DONATE_REQUEST instance)
		{
			// The encoding is never empty, because field 1 is always written. For example,
			// donateRequest 300 encodes as 8, 172, 2, so the prefix written before it is 3.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace ProtobufPacket
{
    /// <summary>
    /// Holds one optional integer, Score, as field 1 varint. Unlike the donate message, it is
    /// written only when set.
    /// </summary>
    [global::System.Serializable]
	public class GC_SPOTDIFF_OPPOSCORE
	{
		private bool m_isHave_Score;
		private int m_Score;
		
		public  GC_SPOTDIFF_OPPOSCORE() 
		{
		}
		
		public bool has_Score
		{
		    get{ return this.m_isHave_Score; }
		}
        public int Score
        {
            get{ return this.m_Score; }
            set{ this.m_isHave_Score = true; this.m_Score = value; }
        }
        
		public static GC_SPOTDIFF_OPPOSCORE Deserialize(System.IO.Stream stream)
		{
			GC_SPOTDIFF_OPPOSCORE instance = new GC_SPOTDIFF_OPPOSCORE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_OPPOSCORE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SPOTDIFF_OPPOSCORE instance = new GC_SPOTDIFF_OPPOSCORE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_OPPOSCORE DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SPOTDIFF_OPPOSCORE instance = new GC_SPOTDIFF_OPPOSCORE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_OPPOSCORE Deserialize(byte[] buffer)
		{
			GC_SPOTDIFF_OPPOSCORE instance = new GC_SPOTDIFF_OPPOSCORE();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_OPPOSCORE Deserialize(byte[] buffer, GC_SPOTDIFF_OPPOSCORE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SPOTDIFF_OPPOSCORE Deserialize(System.IO.Stream stream, GC_SPOTDIFF_OPPOSCORE instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				switch (key)
				{
					
				
					case 8:
						
						// Reading raises has_Score even when the value is 0, so a received zero
						// can be told apart from an absent field.
						instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		public static GC_SPOTDIFF_OPPOSCORE DeserializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_OPPOSCORE instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static GC_SPOTDIFF_OPPOSCORE DeserializeLength(System.IO.Stream stream, int length, GC_SPOTDIFF_OPPOSCORE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (key)
				{
					
				
					case 8:
						
						instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_SPOTDIFF_OPPOSCORE instance)
		{
			
		
			// An instance with no Score produces zero bytes, and reading zero bytes yields an
			// instance with has_Score false, so a round trip keeps the field absent.
			if(instance.has_Score)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			}
			
		}
		
		public static byte[] SerializeToBytes(GC_SPOTDIFF_OPPOSCORE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_OPPOSCORE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// A set Score of 1 encodes as 8, 1, giving the prefix 2; an unset Score gives the
			// single prefix byte 0.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace ProtobufPacket
{
    /// <summary>
    /// Message with no fields: its only content is its type, and every field found in the input is
    /// skipped.
    /// </summary>
    [global::System.Serializable]
	public class CG_REQ_GUILD_RANK
	{
		public  CG_REQ_GUILD_RANK() 
		{
		}
		
		public static CG_REQ_GUILD_RANK Deserialize(System.IO.Stream stream)
		{
			CG_REQ_GUILD_RANK instance = new CG_REQ_GUILD_RANK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_GUILD_RANK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_REQ_GUILD_RANK instance = new CG_REQ_GUILD_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_GUILD_RANK DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_REQ_GUILD_RANK instance = new CG_REQ_GUILD_RANK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_GUILD_RANK Deserialize(byte[] buffer)
		{
			CG_REQ_GUILD_RANK instance = new CG_REQ_GUILD_RANK();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_GUILD_RANK Deserialize(byte[] buffer, CG_REQ_GUILD_RANK instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_GUILD_RANK Deserialize(System.IO.Stream stream, CG_REQ_GUILD_RANK instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				// With no cases here, every key byte falls through to generic key decoding and
				// skipping.
				switch (key)
				{
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		public static CG_REQ_GUILD_RANK DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_GUILD_RANK instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CG_REQ_GUILD_RANK DeserializeLength(System.IO.Stream stream, int length, CG_REQ_GUILD_RANK instance)
		{
			// A length of 0 gives a limit equal to the current position, so the loop ends at once
			// without reading; this is exactly the empty encoding below.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}

				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch (key)
				{
				}
				
				
				Key keyObj = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				
				switch (keyObj.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyObj);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only the length byte 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_REQ_GUILD_RANK instance)
		{
			
		}
		
		public static byte[] SerializeToBytes(CG_REQ_GUILD_RANK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_GUILD_RANK instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
