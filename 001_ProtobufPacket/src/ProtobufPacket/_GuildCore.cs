/*
 * Holds four optional integer values, each paired with a presence flag that its setter raises, and
 * converts them to and from protocol buffers bytes. The buffer and stream overloads create an
 * instance if needed and hand off to one of two loops. Deserialize reads to the end of the stream,
 * while DeserializeLength stops at Position plus a given length and throws if a value overruns it.
 * Serialize writes only the fields whose flag is set, in field-number order.
 * SerializeLengthDelimited prefixes that body with its byte count.
 */
namespace ProtobufPacket {

[global::System.Serializable]
public class _GuildCore {
			
  /// <summary>
  /// A flag is raised only by the matching setter and never cleared, so any assigned value, zero
  /// included, is treated as present and serialized.
  /// </summary>
  private bool m_isHave_Guild;
  private ulong m_Guild;
  private bool m_isHave_CoreType;
  private int m_CoreType;
  private bool m_isHave_Level;
  private int m_Level;
  private bool m_isHave_Exp;
  private int m_Exp;
		
	public bool has_Guild
  {
    get { return m_isHave_Guild; }
  }
  public ulong Guild
  { 
    get { return m_Guild; } 
    set 
    {
      m_Guild = value;
      m_isHave_Guild = true;
    } 
  }
	public bool has_CoreType
  {
    get { return m_isHave_CoreType; }
  }
  public int CoreType
  { 
    get { return m_CoreType; } 
    set 
    {
      m_CoreType = value;
      m_isHave_CoreType = true;
    } 
  }
	public bool has_Level
  {
    get { return m_isHave_Level; }
  }
  public int Level
  { 
    get { return m_Level; } 
    set 
    {
      m_Level = value;
      m_isHave_Level = true;
    } 
  }
	public bool has_Exp
  {
    get { return m_isHave_Exp; }
  }
  public int Exp
  { 
    get { return m_Exp; } 
    set 
    {
      m_Exp = value;
      m_isHave_Exp = true;
    } 
  }
		
	public _GuildCore() {
	}
	
	public static _GuildCore Deserialize(global::System.IO.Stream stream)
	{
		_GuildCore instance = new _GuildCore();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static _GuildCore DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		_GuildCore instance = new _GuildCore();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static _GuildCore DeserializeLength(global::System.IO.Stream stream, int length)
	{
		_GuildCore instance = new _GuildCore();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static _GuildCore Deserialize(byte[] buffer)
	{
		_GuildCore instance = new _GuildCore();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static _GuildCore Deserialize(byte[] buffer, _GuildCore instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static _GuildCore Deserialize(global::System.IO.Stream stream, _GuildCore instance)
	{
		// Reads until ReadByte returns -1, so the stream must contain only this message; an
		// embedded one needs DeserializeLength.
		for (int i; (i = stream.ReadByte()) != -1; )
		{
			// The tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint), computed as
			// field times 8. Fields already set on a passed-in instance keep their values unless
			// the stream overwrites them.
			switch (i)
			{
				case 8:
				  instance.Guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				  // The value is read as a 64-bit varint and cast to int, which keeps the low 32
				  // bits. For example, a negative value written sign-extended as
				  // 0xFFFFFFFFFFFFFFFF comes back as -1.
				  instance.CoreType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
				  instance.Level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
				  instance.Exp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				{
					// Any other first byte, including the start of a multi-byte key, is decoded by
					// ReadKey. Unknown fields are skipped so their data does not stop parsing.
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					switch (key.Field)
					{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							break;
					}
					continue;
				}
			}
		}
		return instance;
	}

	public static _GuildCore DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildCore instance)
	{
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}

	public static _GuildCore DeserializeLength(global::System.IO.Stream stream, int length, _GuildCore instance)
	{
		// Requires a stream that reports Position; for example, Position 5 and length 6 give a
		// limit of 11.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int i = stream.ReadByte();
			if (i == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (i)
			{
				case 8:
				  instance.Guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				  instance.CoreType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
				  instance.Level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
				  instance.Exp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				{
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					switch (key.Field)
					{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
							global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							break;
					}
					continue;
				}
			}
		}
		
		// A skipped or varint value can end past the limit, for example at 12 when the limit is
		// 11, and that overrun throws instead of returning the instance.
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}



	public static void Serialize(global::System.IO.Stream stream, _GuildCore instance)
	{
		if (instance.has_Guild)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guild);
		}
		if (instance.has_CoreType)
		{
			stream.WriteByte(16);
			// Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint;
			// the reader's truncation restores it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CoreType);
		}
		if (instance.has_Level)
		{
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Level);
		}
		if (instance.has_Exp)
		{
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Exp);
		}
	}

	public static byte[] SerializeToBytes(_GuildCore instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildCore instance)
	{
		// The body goes to its own buffer first so its byte count can be written as a varint ahead
		// of it.
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
}

}
