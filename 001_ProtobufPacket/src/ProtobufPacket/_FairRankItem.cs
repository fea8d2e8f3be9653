/*
 * Holds nine optional values, each paired with a presence flag that its setter raises, and
 * converts them to and from protocol buffers bytes. Reading goes through two loops: Deserialize
 * runs to the end of the stream, and DeserializeLength stops at a byte limit. Both loops first set
 * PlatId to -1 and then match single-byte tags to the matching setter. Writing emits each flagged
 * field in field-number order, except PlayerName, which is written whenever it is not null. The
 * length-delimited variants add or read a varint length before the body.
 */
namespace ProtobufPacket {

[global::System.Serializable]
public class _FairRankItem {
			
	/// <summary>
	/// Each m_isHave_ flag is raised only by its property setter and is never cleared, so a field
	/// counts as present once assigned, even if the value equals the type default.
	/// </summary>
	private bool m_isHave_PlayerGuid;
  private ulong m_PlayerGuid;
  private bool m_isHave_Score;
  private int m_Score;
  private bool m_isHave_PlayerName;
  private string m_PlayerName;
  private bool m_isHave_PlayerLevel;
  private int m_PlayerLevel;
  private bool m_isHave_HeadIcon;
  private ulong m_HeadIcon;
  private bool m_isHave_HeadFrame;
  private int m_HeadFrame;
  private bool m_isHave_PlatId;
  private int m_PlatId;
  private bool m_isHave_IsTodayMSDKLoginPlat;
  private bool m_IsTodayMSDKLoginPlat;
  private bool m_isHave_QQSVipEndTime;
  private int m_QQSVipEndTime;
	
  public bool has_PlayerGuid
  {
    get { return m_isHave_PlayerGuid; }
  }
  public ulong PlayerGuid
  { 
    get { return m_PlayerGuid; } 
    set 
    {
      m_PlayerGuid = value;
      m_isHave_PlayerGuid = true;
    } 
  }
	public bool has_Score
  {
    get { return m_isHave_Score; }
  }
  public int Score
  { 
    get { return m_Score; } 
    set 
    {
      m_Score = value;
      m_isHave_Score = true;
    } 
  }
	public bool has_PlayerName
  {
    get { return m_isHave_PlayerName; }
  }
  public string PlayerName
  { 
    get { return m_PlayerName; } 
    set 
    {
      m_PlayerName = value;
      m_isHave_PlayerName = true;
    } 
  }
	public bool has_PlayerLevel
  {
    get { return m_isHave_PlayerLevel; }
  }
  public int PlayerLevel
  { 
    get { return m_PlayerLevel; } 
    set 
    {
      m_PlayerLevel = value;
      m_isHave_PlayerLevel = true;
    } 
  }
	public bool has_HeadIcon
  {
    get { return m_isHave_HeadIcon; }
  }
  public ulong HeadIcon
  { 
    get { return m_HeadIcon; } 
    set 
    {
      m_HeadIcon = value;
      m_isHave_HeadIcon = true;
    } 
  }
	public bool has_HeadFrame
  {
    get { return m_isHave_HeadFrame; }
  }
  public int HeadFrame
  { 
    get { return m_HeadFrame; } 
    set 
    {
      m_HeadFrame = value;
      m_isHave_HeadFrame = true;
    } 
  }
	public bool has_PlatId
  {
    get { return m_isHave_PlatId; }
  }
  public int PlatId
  { 
    get { return m_PlatId; } 
    set 
    {
      m_PlatId = value;
      m_isHave_PlatId = true;
    } 
  }
	public bool has_IsTodayMSDKLoginPlat
  {
    get { return m_isHave_IsTodayMSDKLoginPlat; }
  }
  public bool IsTodayMSDKLoginPlat
  { 
    get { return m_IsTodayMSDKLoginPlat; } 
    set 
    {
      m_IsTodayMSDKLoginPlat = value;
      m_isHave_IsTodayMSDKLoginPlat = true;
    } 
  }
	public bool has_QQSVipEndTime
  {
    get { return m_isHave_QQSVipEndTime; }
  }
  public int QQSVipEndTime
  { 
    get { return m_QQSVipEndTime; } 
    set 
    {
      m_QQSVipEndTime = value;
      m_isHave_QQSVipEndTime = true;
    } 
  }
		
	public _FairRankItem() {
	}
	
	public static _FairRankItem Deserialize(global::System.IO.Stream stream)
	{
		_FairRankItem instance = new _FairRankItem();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static _FairRankItem DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		_FairRankItem instance = new _FairRankItem();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static _FairRankItem DeserializeLength(global::System.IO.Stream stream, int length)
	{
		_FairRankItem instance = new _FairRankItem();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static _FairRankItem Deserialize(byte[] buffer)
	{
		_FairRankItem instance = new _FairRankItem();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static _FairRankItem Deserialize(byte[] buffer, _FairRankItem instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static _FairRankItem Deserialize(global::System.IO.Stream stream, _FairRankItem instance)
	{
		// Assigning -1 goes through the setter and raises has_PlatId, so after any deserialize
		// PlatId reports present and Serialize writes it back even when the input had no field 7.
		instance.PlatId = -1;
		// Reads until ReadByte returns -1, so the stream must contain only this message.
		for (int i; (i = stream.ReadByte()) != -1; )
		{
			// Each case is a one-byte tag, computed as field number times 8 plus wire type: 8 is
			// field 1 as a varint, and 26 is field 3 (3*8+2) as a length-delimited string. Values
			// already set on a passed-in instance survive unless the stream overwrites them.
			switch (i)
			{
				case 8:
				  instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				  // The varint is read as 64 bits and truncated. A negative Score is written
				  // sign-extended, for example -1 as 0xFFFFFFFFFFFFFFFF, and the truncation brings
				  // it back to -1.
				  instance.Score = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
				  instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
				  instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
				  instance.HeadIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
				  instance.HeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
				  instance.PlatId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
				  instance.IsTodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 72:
				  instance.QQSVipEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				{
					// Any other first byte, including the first byte of a multi-byte key, goes to
					// ReadKey. Fields this class does not know are skipped, not stored.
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

	public static _FairRankItem DeserializeLengthDelimited(global::System.IO.Stream stream, _FairRankItem instance)
	{
		// Set before the length is read; DeserializeLength sets it again, so the result is the
		// same either way.
		instance.PlatId = -1;
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}

	public static _FairRankItem DeserializeLength(global::System.IO.Stream stream, int length, _FairRankItem instance)
	{
		instance.PlatId = -1;
		// Requires a stream that reports Position; for example, Position 20 and length 9 give a
		// limit of 29.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int i = stream.ReadByte();
			if (i == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (i)
			{
				case 8:
				  instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
				  instance.Score = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
				  instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
				  instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
				  instance.HeadIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
				  instance.HeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
				  instance.PlatId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
				  instance.IsTodayMSDKLoginPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				case 72:
				  instance.QQSVipEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		// A value that runs over the limit, for example a string ending at 31 when the limit is
		// 29, throws here instead of returning a partly read item.
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}



	public static void Serialize(global::System.IO.Stream stream, _FairRankItem instance)
	{
		if (instance.has_PlayerGuid)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
		}
		if (instance.has_Score)
		{
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Score);
		}
		// A name set to null through the setter still raises has_PlayerName, but it is omitted
		// here because this check looks at the value, not the flag.
		if (instance.PlayerName != null)
		{
			stream.WriteByte(26);
			// The name is encoded as UTF-8 and written by WriteBytes, which puts its byte count in
			// front of it.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
		}
		if (instance.has_PlayerLevel)
		{
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerLevel);
		}
		if (instance.has_HeadIcon)
		{
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.HeadIcon);
		}
		if (instance.has_HeadFrame)
		{
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HeadFrame);
		}
		if (instance.has_PlatId)
		{
			stream.WriteByte(56);
			// A PlatId of -1, the value deserialization leaves when field 7 is absent, is
			// sign-extended by the cast and written as a ten-byte varint.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlatId);
		}
		if (instance.has_IsTodayMSDKLoginPlat)
		{
			stream.WriteByte(64);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsTodayMSDKLoginPlat);
		}
		if (instance.has_QQSVipEndTime)
		{
			stream.WriteByte(72);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.QQSVipEndTime);
		}
	}

	public static byte[] SerializeToBytes(_FairRankItem instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FairRankItem instance)
	{
		// The body is serialized into its own buffer first because its length must be written in
		// front of it.
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
}

}
