/*
 * Three protocol-buffer message classes read and write the protobuf wire format through
 * SilentOrbit's ProtocolParser: a vigour value with a next-recover time, one side of a finished
 * solo battle, and a battle-finish message that nests two of those sides plus a winner. Each class
 * keeps a private value and a "have" flag for every field; its setters raise the flag, and
 * Serialize uses the flag or a null check to decide what to write. The deserializers match the
 * first key byte against the known field keys and hand any other key to ReadKey and SkipKey.
 * GC_SOLO_BATTLEFINISH reads its two sides through _SoloSideFinish.DeserializeLengthDelimited and
 * writes them through _SoloSideFinish.Serialize.
 */
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;



namespace ProtobufPacket
{
	/// <summary>
	/// Message with two optional varint fields: field 1 (vigour) and field 2 (nextrecovertime).
	/// </summary>
	[Serializable]
	public class GC_VIGOUR
	{		
		/// <summary>
		/// Each value field has a paired flag that only the property setter sets, so a field counts
		/// as present once it has been assigned, even if the value assigned is zero.
		/// </summary>
		private bool m_isHave_vigour = false;
		private int m_vigour = default(int);
		private bool m_isHave_nextrecovertime = false;
		private long m_nextrecovertime = default(long);
		public GC_VIGOUR(){}
		
		/// <summary>
		/// Reads fields until the stream reports end, so the stream must hold this one message and
		/// nothing after it.
		/// </summary>
		public static GC_VIGOUR Deserialize(Stream stream)
		{
			GC_VIGOUR instance = new GC_VIGOUR();
			Deserialize(stream, instance);
			return instance;
		}

	    /// <summary>
	    /// The stream must start with a varint byte count, followed by the message body of that
	    /// many bytes.
	    /// </summary>
	    public static GC_VIGOUR DeserializeLengthDelimited(Stream stream)
		{
			GC_VIGOUR instance = new GC_VIGOUR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes of message body starting at the current position, with no
		/// prefix.
		/// </summary>
		public static GC_VIGOUR DeserializeLength(Stream stream, int length)
		{
			GC_VIGOUR instance = new GC_VIGOUR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream ends where the buffer ends, so the whole array is parsed as one
		/// message.
		/// </summary>
		public static GC_VIGOUR Deserialize(byte[] buffer)
		{
			GC_VIGOUR instance = new GC_VIGOUR();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields found in the buffer overwrite it, and fields
		/// not found keep their earlier values and flags.
		/// </summary>
		public static GC_VIGOUR Deserialize(byte[] buffer, GC_VIGOUR instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each pass reads one key byte and, for a known key, one value. A field that appears twice
		/// keeps the later value.
		/// </summary>
		public static GC_VIGOUR Deserialize(Stream stream, GC_VIGOUR instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal way out here, because this overload has no length
				// limit.
				if (keyByte == -1)
				    break;
				    switch (keyByte)
				    {
				    // The switch picks default only when no case matches, whatever the order of
				    // the labels. A key that spans several bytes, or that belongs to an unknown
				    // field, is decoded fully from its first byte and then skipped according to
				    // its wire type.
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        // Field number 0 is not allowed in protobuf, so a key that decodes to it
				        // means the reader has lost its place in the stream.
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        // Key 8 is (1 << 3) | 0, which is field 1 as a varint. The 64-bit value is
				        // cast to int; in an unchecked context, the varint for -1 (ten bytes, all
				        // 64 bits set) comes back as -1.
				        case 8:
				instance.vigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				// Key 16 is (2 << 3) | 0, which is field 2 as a varint.
				case 16:
				instance.nextrecovertime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			return instance;
		}
		
		public static GC_VIGOUR DeserializeLengthDelimited(Stream stream, GC_VIGOUR instance)
		{
			// The length prefix counts body bytes only. The stream must support Position, because
			// the end offset is computed from it.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// For example, a prefix of 4 read when the position is 10 after the prefix gives a
			// limit of 14.
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means the message was cut short. This is an
				// error here, unlike in the unbounded overload.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 8:
				instance.vigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 16:
				instance.nextrecovertime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			// The last value read ran past the declared length, so the declared length and the
			// field data do not agree.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_VIGOUR DeserializeLength(Stream stream, int length, GC_VIGOUR instance)
		{
			// The length is taken from the caller rather than from a prefix. Otherwise this works
			// like DeserializeLengthDelimited.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 8:
				instance.vigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 16:
				instance.nextrecovertime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
        
	    /// <summary>
	    /// Writes only fields whose flag is set, in field-number order. A new, untouched instance
	    /// writes zero bytes.
	    /// </summary>
	    public static void Serialize(Stream stream, GC_VIGOUR instance)
		{        
			if(instance.has_vigour)
			{
				stream.WriteByte(8);
			    // A negative vigour such as -1 is widened to ulong and written as a ten-byte
			    // varint, and the reader casts it back to -1.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.vigour);
			}
			if(instance.has_nextrecovertime)
			{
				stream.WriteByte(16);
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nextrecovertime);
			}

		}
		
		/// <summary>
		/// ToArray copies only the bytes that were written, not the unused capacity of the stream
		/// buffer.
		/// </summary>
		public static byte[] SerializeToBytes(GC_VIGOUR instance)
		{
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built first so its size is known before the prefix is written. For example,
		/// vigour = 5 gives body bytes 8, 5, so the output is 2, 8, 5.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_VIGOUR instance)
		{
			byte[] buffer = SerializeToBytes(instance);	
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
        }
        

		/// <summary>
		/// No member clears this flag, so once a field is set it stays present. That includes after
		/// a merge through Deserialize into an existing instance.
		/// </summary>
		public bool has_vigour
		{
			get{ return m_isHave_vigour; }
		}
		
		/// <summary>
		/// Assigning the value also marks the field present. This is the only way the flag becomes
		/// true.
		/// </summary>
		public int vigour
		{
			get{ return m_vigour; }
			set { m_vigour = value; m_isHave_vigour = true; }
		}
		public bool has_nextrecovertime
		{
			get{ return m_isHave_nextrecovertime; }
		}
		
		public long nextrecovertime
		{
			get{ return m_nextrecovertime; }
			set { m_nextrecovertime = value; m_isHave_nextrecovertime = true; }
		}
		
	}
	
}	
	
namespace ProtobufPacket
{
	/// <summary>
	/// One side of a solo battle result. Fields 1 to 5 and 8 are read; keys for any other field,
	/// such as 6 or 7, fall to the default branch and are skipped.
	/// </summary>
	[Serializable]
	public class _SoloSideFinish
	{		
		private bool m_isHave_PlayerGuid = false;
		private ulong m_PlayerGuid = default(ulong);
		/// <summary>
		/// The name is the only reference-type field. Whether it is written depends on it being
		/// non-null, not on this flag.
		/// </summary>
		private bool m_isHave_PlayerName = false;
		private string m_PlayerName = default(string);
		private bool m_isHave_PlayerIcon = false;
		private ulong m_PlayerIcon = default(ulong);
		private bool m_isHave_PlayerLevel = false;
		private int m_PlayerLevel = default(int);
		private bool m_isHave_HeroCharModel = false;
		private int m_HeroCharModel = default(int);
		private bool m_isHave_PlayerHeadFrame = false;
		private int m_PlayerHeadFrame = default(int);
		public _SoloSideFinish(){}
		
		public static _SoloSideFinish Deserialize(Stream stream)
		{
			_SoloSideFinish instance = new _SoloSideFinish();
			Deserialize(stream, instance);
			return instance;
		}

	    public static _SoloSideFinish DeserializeLengthDelimited(Stream stream)
		{
			_SoloSideFinish instance = new _SoloSideFinish();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _SoloSideFinish DeserializeLength(Stream stream, int length)
		{
			_SoloSideFinish instance = new _SoloSideFinish();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
		public static _SoloSideFinish Deserialize(byte[] buffer)
		{
			_SoloSideFinish instance = new _SoloSideFinish();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _SoloSideFinish Deserialize(byte[] buffer, _SoloSideFinish instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same key-by-key loop as in the other classes, and it reads until end of stream. It is
		/// used directly only for a stream that holds just this message.
		/// </summary>
		public static _SoloSideFinish Deserialize(Stream stream, _SoloSideFinish instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    break;
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 8:
				instance.PlayerGuid = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				// Key 18 is (2 << 3) | 2, which is field 2, length-delimited. ReadString consumes
				// the length and then the text bytes.
				case 18:
				instance.PlayerName = (string) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;
				
				case 24:
				instance.PlayerIcon = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 32:
				instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 40:
				instance.HeroCharModel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				// Key 64 is (8 << 3) | 0, which is field 8 as a varint.
				case 64:
				instance.PlayerHeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// GC_SOLO_BATTLEFINISH calls this for each nested side. The limit stops the read at the
		/// end of that side, so the parent's following keys are not taken as fields of the side.
		/// </summary>
		public static _SoloSideFinish DeserializeLengthDelimited(Stream stream, _SoloSideFinish instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 8:
				instance.PlayerGuid = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 18:
				instance.PlayerName = (string) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;
				
				case 24:
				instance.PlayerIcon = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 32:
				instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 40:
				instance.HeroCharModel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 64:
				instance.PlayerHeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Bounded by the caller's length instead of a prefix. Reaching end of stream or running
		/// past the limit throws, as in DeserializeLengthDelimited.
		/// </summary>
		public static _SoloSideFinish DeserializeLength(Stream stream, int length, _SoloSideFinish instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 8:
				instance.PlayerGuid = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 18:
				instance.PlayerName = (string) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;
				
				case 24:
				instance.PlayerIcon = (ulong) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 32:
				instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 40:
				instance.HeroCharModel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				case 64:
				instance.PlayerHeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
        
	    /// <summary>
	    /// Writes fields in field-number order. Numeric fields depend on their flags, and
	    /// PlayerName depends only on a null check.
	    /// </summary>
	    public static void Serialize(Stream stream, _SoloSideFinish instance)
		{        
			if(instance.has_PlayerGuid)
			{
				stream.WriteByte(8);
			    // The ulong values are written as they are, with no cast, since the varint writer
			    // takes ulong.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
			}
			// Because this checks for null, setting PlayerName to null raises has_PlayerName but
			// writes nothing. An empty string is still written, as key 18 with a zero length.
			if(instance.PlayerName != null)
			{
				stream.WriteByte(18);
				// The name goes out as UTF-8 bytes in length-delimited form, which is the form
				// ReadString reads back under key 18.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
			}
			if(instance.has_PlayerIcon)
			{
				stream.WriteByte(24);
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerIcon);
			}
			if(instance.has_PlayerLevel)
			{
				stream.WriteByte(32);
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
			}
			if(instance.has_HeroCharModel)
			{
				stream.WriteByte(40);
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroCharModel);
			}
			if(instance.has_PlayerHeadFrame)
			{
				stream.WriteByte(64);
			    // Field 8 uses key 64, matching the case in the deserializers. Field numbers 6 and
			    // 7 are neither read nor written by this class.
			    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHeadFrame);
			}

		}
		
		public static byte[] SerializeToBytes(_SoloSideFinish instance)
		{
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _SoloSideFinish instance)
		{
			byte[] buffer = SerializeToBytes(instance);	
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
        }
        

		public bool has_PlayerGuid
		{
			get{ return m_isHave_PlayerGuid; }
		}
		
		public ulong PlayerGuid
		{
			get{ return m_PlayerGuid; }
			set { m_PlayerGuid = value; m_isHave_PlayerGuid = true; }
		}
		public bool has_PlayerName
		{
			get{ return m_isHave_PlayerName; }
		}
		
		/// <summary>
		/// The flag is set even when the value is null, so has_PlayerName can be true while nothing
		/// is serialized.
		/// </summary>
		public string PlayerName
		{
			get{ return m_PlayerName; }
			set { m_PlayerName = value; m_isHave_PlayerName = true; }
		}
		public bool has_PlayerIcon
		{
			get{ return m_isHave_PlayerIcon; }
		}
		
		public ulong PlayerIcon
		{
			get{ return m_PlayerIcon; }
			set { m_PlayerIcon = value; m_isHave_PlayerIcon = true; }
		}
		public bool has_PlayerLevel
		{
			get{ return m_isHave_PlayerLevel; }
		}
		
		public int PlayerLevel
		{
			get{ return m_PlayerLevel; }
			set { m_PlayerLevel = value; m_isHave_PlayerLevel = true; }
		}
		public bool has_HeroCharModel
		{
			get{ return m_isHave_HeroCharModel; }
		}
		
		public int HeroCharModel
		{
			get{ return m_HeroCharModel; }
			set { m_HeroCharModel = value; m_isHave_HeroCharModel = true; }
		}
		public bool has_PlayerHeadFrame
		{
			get{ return m_isHave_PlayerHeadFrame; }
		}
		
		public int PlayerHeadFrame
		{
			get{ return m_PlayerHeadFrame; }
			set { m_PlayerHeadFrame = value; m_isHave_PlayerHeadFrame = true; }
		}
		
	}
	
}	
	
namespace ProtobufPacket
{
	/// <summary>
	/// Battle-finish message: two nested sides (fields 1 and 2, length-delimited) and a varint
	/// winner (field 3).
	/// </summary>
	[Serializable]
	public class GC_SOLO_BATTLEFINISH
	{		
		private bool m_isHave_BlueSide = false;
		/// <summary>
		/// A reference to a nested message. It is null until assigned or read, and the null check,
		/// not the flag, decides whether it is serialized.
		/// </summary>
		private global::ProtobufPacket._SoloSideFinish m_BlueSide = default(global::ProtobufPacket._SoloSideFinish);
		private bool m_isHave_RedSide = false;
		private global::ProtobufPacket._SoloSideFinish m_RedSide = default(global::ProtobufPacket._SoloSideFinish);
		private bool m_isHave_WinSide = false;
		private int m_WinSide = default(int);
		public GC_SOLO_BATTLEFINISH(){}
		
		public static GC_SOLO_BATTLEFINISH Deserialize(Stream stream)
		{
			GC_SOLO_BATTLEFINISH instance = new GC_SOLO_BATTLEFINISH();
			Deserialize(stream, instance);
			return instance;
		}

	    public static GC_SOLO_BATTLEFINISH DeserializeLengthDelimited(Stream stream)
		{
			GC_SOLO_BATTLEFINISH instance = new GC_SOLO_BATTLEFINISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SOLO_BATTLEFINISH DeserializeLength(Stream stream, int length)
		{
			GC_SOLO_BATTLEFINISH instance = new GC_SOLO_BATTLEFINISH();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		
		public static GC_SOLO_BATTLEFINISH Deserialize(byte[] buffer)
		{
			GC_SOLO_BATTLEFINISH instance = new GC_SOLO_BATTLEFINISH();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SOLO_BATTLEFINISH Deserialize(byte[] buffer, GC_SOLO_BATTLEFINISH instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The nested sides carry their own length prefixes, so this loop can read until end of
		/// stream while each side stops at its own limit.
		/// </summary>
		public static GC_SOLO_BATTLEFINISH Deserialize(Stream stream, GC_SOLO_BATTLEFINISH instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    break;
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        // Key 10 is (1 << 3) | 2, which is field 1 as an embedded message.
				        case 10:
				// When the side is null, a new one is created. When it already exists, the data
				// merges into it, so a second occurrence of field 1 updates only the fields it
				// contains.
				if(instance.BlueSide == null)
					instance.BlueSide = global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream);
				else
					global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
					continue;
				// Key 18 is (2 << 3) | 2. The red side is handled the same way as the blue side.
				case 18:
				if(instance.RedSide == null)
					instance.RedSide = global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream);
				else
					global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
					continue;
				// Key 24 is (3 << 3) | 0, which is the winning side as a varint.
				case 24:
				instance.WinSide = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Nested sides inside this message have their own limits, and each must end within this
		/// message's limit. Otherwise the final position check throws.
		/// </summary>
		public static GC_SOLO_BATTLEFINISH DeserializeLengthDelimited(Stream stream, GC_SOLO_BATTLEFINISH instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 10:
				if(instance.BlueSide == null)
					instance.BlueSide = global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream);
				else
					global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
					continue;
				case 18:
				if(instance.RedSide == null)
					instance.RedSide = global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream);
				else
					global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
					continue;
				case 24:
				instance.WinSide = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Works like DeserializeLengthDelimited, but the length comes from the caller rather than
		/// from a prefix.
		/// </summary>
		public static GC_SOLO_BATTLEFINISH DeserializeLength(Stream stream, int length, GC_SOLO_BATTLEFINISH instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				    switch (keyByte)
				    {
				    default:
				        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				        uint field = key.Field;
				        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
				        
				        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        break;
				        case 10:
				if(instance.BlueSide == null)
					instance.BlueSide = global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream);
				else
					global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
					continue;
				case 18:
				if(instance.RedSide == null)
					instance.RedSide = global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream);
				else
					global::ProtobufPacket._SoloSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
					continue;
				case 24:
				instance.WinSide = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
        
	    /// <summary>
	    /// Writes each side that is non-null, then always writes WinSide. A fresh instance
	    /// therefore serializes to the two bytes 24, 0.
	    /// </summary>
	    public static void Serialize(Stream stream, GC_SOLO_BATTLEFINISH instance)
		{        
			if (instance.BlueSide != null)
			{
				stream.WriteByte(10);
				// The side is serialized into a temporary stream because its byte count has to be
				// written before its body.
				using (var ms = new MemoryStream())
				{
					global::ProtobufPacket._SoloSideFinish.Serialize(ms, instance.BlueSide);
					uint msLen = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
					// GetBuffer returns the stream's internal array, which can be longer than the
					// data. Only msLen bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			if (instance.RedSide != null)
			{
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
					global::ProtobufPacket._SoloSideFinish.Serialize(ms, instance.RedSide);
					uint msLen = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
				}
			}
			// This field is written whether or not has_WinSide is set, unlike the other scalar
			// fields in this document.
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WinSide);

		}
		
		/// <summary>
		/// ToArray returns only the written bytes, so the array length is the exact size of the
		/// message body.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SOLO_BATTLEFINISH instance)
		{
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Output is a varint byte count followed by the body, which is the form
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SOLO_BATTLEFINISH instance)
		{
			byte[] buffer = SerializeToBytes(instance);	
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
        }
        

		/// <summary>
		/// This flag can stay true after BlueSide is set to null. Serialize checks for null instead
		/// of this flag.
		/// </summary>
		public bool has_BlueSide
		{
			get{ return m_isHave_BlueSide; }
		}
		
		public global::ProtobufPacket._SoloSideFinish BlueSide
		{
			get{ return m_BlueSide; }
			set { m_BlueSide = value; m_isHave_BlueSide = true; }
		}
		public bool has_RedSide
		{
			get{ return m_isHave_RedSide; }
		}
		
		public global::ProtobufPacket._SoloSideFinish RedSide
		{
			get{ return m_RedSide; }
			set { m_RedSide = value; m_isHave_RedSide = true; }
		}
		public bool has_WinSide
		{
			get{ return m_isHave_WinSide; }
		}
		
		/// <summary>
		/// Setting the value raises has_WinSide, but Serialize writes WinSide in any case. When no
		/// value was set, the default 0 is written.
		/// </summary>
		public int WinSide
		{
			get{ return m_WinSide; }
			set { m_WinSide = value; m_isHave_WinSide = true; }
		}
		
	}
	
}
