/*
 * Holds one ranking record of fourteen optional player fields (identity, display data, guild,
 * recharge and platform values) and converts it to and from the protocol-buffer wire format
 * through the SilentOrbit ProtocolParser helpers. Numeric and boolean properties record presence
 * in has_ flags that Serialize checks, while the three string fields are written whenever they are
 * non-null. Parsing runs in the three stream readers, which stop at end of stream, after a varint
 * length prefix's worth of bytes, or after a caller-supplied length; the other overloads delegate
 * to them. Every stream reader first presets platid and systemPlatid to -1. Those two therefore
 * read as -1 rather than 0 when absent from the data, and because the setters run, they count as
 * present afterwards.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _INTIMACY_RANK
  {
    

/// <summary>
/// 玩家GUID
/// </summary>
    private bool m_isHave_PlayerGuid=false;
    /// <summary>
    /// Each value and flag pair below works the same way: the setter stores the value and marks it
    /// present, and no code here clears a flag once set.
    /// </summary>
    private ulong m_PlayerGuid = default(ulong);
    public bool has_PlayerGuid{ get{return m_isHave_PlayerGuid;} }
    public ulong PlayerGuid
    {
      get{ return m_PlayerGuid;}
      set{ m_PlayerGuid = value; m_isHave_PlayerGuid = true;}
    }
    

/// <summary>
/// 玩家头像，来自IdipBase中player_head
/// </summary>
    private bool m_isHave_PlayerHead=false;
    private ulong m_PlayerHead = default(ulong);
    public bool has_PlayerHead{ get{return m_isHave_PlayerHead;} }
    public ulong PlayerHead
    {
      get{ return m_PlayerHead;}
      set{ m_PlayerHead = value; m_isHave_PlayerHead = true;}
    }
    

/// <summary>
/// 玩家名字，来自IdipBase中player_name
/// </summary>
    private bool m_isHave_PlayerName=false;
    /// <summary>
    /// For the string fields Serialize tests the value for null and ignores has_PlayerName, so
    /// assigning null leaves the flag true yet writes nothing, while an empty string is still
    /// written as key 26 with a zero length.
    /// </summary>
    private string m_PlayerName = default(string);
    public bool has_PlayerName{ get{return m_isHave_PlayerName;} }
    public string PlayerName
    {
      get{ return m_PlayerName;}
      set{ m_PlayerName = value; m_isHave_PlayerName = true;}
    }
    

/// <summary>
/// 设计默认为0，对应skill_level
/// </summary>
    private bool m_isHave_PlayerLevel=false;
    private int m_PlayerLevel = default(int);
    public bool has_PlayerLevel{ get{return m_isHave_PlayerLevel;} }
    public int PlayerLevel
    {
      get{ return m_PlayerLevel;}
      set{ m_PlayerLevel = value; m_isHave_PlayerLevel = true;}
    }
    

/// <summary>
/// 玩家使用的头像框ID
/// </summary>
    private bool m_isHave_PlayerHeadFrame=false;
    private int m_PlayerHeadFrame = default(int);
    public bool has_PlayerHeadFrame{ get{return m_isHave_PlayerHeadFrame;} }
    public int PlayerHeadFrame
    {
      get{ return m_PlayerHeadFrame;}
      set{ m_PlayerHeadFrame = value; m_isHave_PlayerHeadFrame = true;}
    }
    

/// <summary>
/// 好友的数量
/// </summary>
    private bool m_isHave_Count=false;
    private int m_Count = default(int);
    public bool has_Count{ get{return m_isHave_Count;} }
    public int Count
    {
      get{ return m_Count;}
      set{ m_Count = value; m_isHave_Count = true;}
    }
    

/// <summary>
/// 所属战队GUID
/// </summary>
    private bool m_isHave_Guild=false;
    private ulong m_Guild = default(ulong);
    public bool has_Guild{ get{return m_isHave_Guild;} }
    public ulong Guild
    {
      get{ return m_Guild;}
      set{ m_Guild = value; m_isHave_Guild = true;}
    }
    

/// <summary>
/// 所属战队名字
/// </summary>
    private bool m_isHave_guildName=false;
    private string m_guildName = default(string);
    public bool has_guildName{ get{return m_isHave_guildName;} }
    public string guildName
    {
      get{ return m_guildName;}
      set{ m_guildName = value; m_isHave_guildName = true;}
    }
    

/// <summary>
/// 玩家OpenID
/// </summary>
    private bool m_isHave_OpenId=false;
    private string m_OpenId = default(string);
    public bool has_OpenId{ get{return m_isHave_OpenId;} }
    public string OpenId
    {
      get{ return m_OpenId;}
      set{ m_OpenId = value; m_isHave_OpenId = true;}
    }
    

/// <summary>
/// 玩家本月累计充值金额
/// </summary>
    private bool m_isHave_RechargeAmount=false;
    /// <summary>
    /// Stored as signed but carried as a 64-bit varint; a negative amount is written sign-extended
    /// in ten bytes and restored by the (long) cast on read.
    /// </summary>
    private long m_RechargeAmount = default(long);
    public bool has_RechargeAmount{ get{return m_isHave_RechargeAmount;} }
    public long RechargeAmount
    {
      get{ return m_RechargeAmount;}
      set{ m_RechargeAmount = value; m_isHave_RechargeAmount = true;}
    }
    

/// <summary>
/// 玩家的平台ID
/// </summary>
    private bool m_isHave_platid=false;
    /// <summary>
    /// After a stream read this is not left at 0 when the data lacks field 11: every stream reader
    /// assigns -1 before parsing.
    /// </summary>
    private int m_platid = default(int);
    public bool has_platid{ get{return m_isHave_platid;} }
    public int platid
    {
      get{ return m_platid;}
      set{ m_platid = value; m_isHave_platid = true;}
    }
    

/// <summary>
/// 玩家QQG平台上登录时，是否通过MSDK实现的登录，在线玩家直接取，离线玩家返回false
/// </summary>
    private bool m_isHave_TodayMSDKLoginPlat=false;
    private bool m_TodayMSDKLoginPlat = default(bool);
    public bool has_TodayMSDKLoginPlat{ get{return m_isHave_TodayMSDKLoginPlat;} }
    public bool TodayMSDKLoginPlat
    {
      get{ return m_TodayMSDKLoginPlat;}
      set{ m_TodayMSDKLoginPlat = value; m_isHave_TodayMSDKLoginPlat = true;}
    }
    

/// <summary>
/// 玩家QQSVIP在服务端的有效期，在线玩家直接取，离线玩家返回为0
/// </summary>
    private bool m_isHave_QQSVipEndTime=false;
    /// <summary>
    /// Carried as a 64-bit varint and truncated to int on read.
    /// </summary>
    private int m_QQSVipEndTime = default(int);
    public bool has_QQSVipEndTime{ get{return m_isHave_QQSVipEndTime;} }
    public int QQSVipEndTime
    {
      get{ return m_QQSVipEndTime;}
      set{ m_QQSVipEndTime = value; m_isHave_QQSVipEndTime = true;}
    }
    

/// <summary>
/// 玩家在DB上的player_session_data.systemplat,
/// 离线玩家必需,在线玩家可能返回玩家目前在线的登录平台
/// 在线玩家存在为0的情况：例如，GM测试负数平台，玩家和GM都在线，GM用负数平台登录，DB会记录为0
/// </summary>
    private bool m_isHave_systemPlatid=false;
    /// <summary>
    /// Like platid, preset to -1 by the readers, so a 0 here comes from field 14 in the data
    /// itself, not from its absence.
    /// </summary>
    private int m_systemPlatid = default(int);
    public bool has_systemPlatid{ get{return m_isHave_systemPlatid;} }
    public int systemPlatid
    {
      get{ return m_systemPlatid;}
      set{ m_systemPlatid = value; m_isHave_systemPlatid = true;}
    }
    public _INTIMACY_RANK()
    {
    }
    
    /// <summary>
    /// Reads to end of stream; platid and systemPlatid become -1 unless the stream carries them.
    /// </summary>
    public static _INTIMACY_RANK Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _INTIMACY_RANK();
      Deserialize(stream, instance);
      return instance;
    }

    public static _INTIMACY_RANK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _INTIMACY_RANK instance = new _INTIMACY_RANK();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _INTIMACY_RANK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _INTIMACY_RANK instance = new _INTIMACY_RANK();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream covers the whole buffer, so parsing stops at its end.
    /// </summary>
    public static _INTIMACY_RANK Deserialize(byte[] buffer)
    {
      _INTIMACY_RANK instance = new _INTIMACY_RANK();

      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);

      return instance;
    }
    /// <summary>
    /// Fields absent from the buffer keep the instance's earlier values, except platid and
    /// systemPlatid, which are overwritten with -1 first.
    /// </summary>
    public static _INTIMACY_RANK Deserialize(byte[] buffer, _INTIMACY_RANK instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer)) 
        Deserialize(ms,instance);
      return instance;
    }

    public static _INTIMACY_RANK Deserialize(global::System.IO.Stream stream, _INTIMACY_RANK instance)
    {
      // The preset runs before the loop so that a value later read from the stream replaces it; it
      // also goes through the setters, so has_platid and has_systemPlatid are true afterwards, and
      // Serialize will emit -1 for both even when the input had neither field.
      instance.platid = -1;
      instance.systemPlatid = -1;
      while (true)
      {
        int num;
        if ((num = stream.ReadByte()) == -1)
          break;
        // Keys are matched as single bytes, (field << 3) | wire type: wire type 0 (varint) for
        // most fields and 2 (length-delimited) for the strings, e.g. 26 = 3<<3|2 for PlayerName,
        // 66 for field 8 and 74 for field 9; all fourteen field numbers are 15 or below, so each
        // key fits one byte.
        switch (num)
        {
          default:
            // Any other byte starts a key that ReadKey completes; SkipKey then skips its value,
            // unless the field number is 0, which no valid message uses, so that case throws.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field;
            if ((field = key.Field) != 0U)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
          {
            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 16:
          {
            instance.PlayerHead = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 26:
          {
            // Field 3 is length-delimited, so the string carries its own byte count and is read in
            // one call regardless of content.
            instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 32:
          {
            instance.PlayerLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 40:
          {
            instance.PlayerHeadFrame = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 48:
          {
            instance.Count = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 56:
          {
            instance.Guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 66:
          {
            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 74:
          {
            instance.OpenId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 80:
          {
            // The varint is reinterpreted as signed, so a sign-extended negative amount
            // round-trips unchanged.
            instance.RechargeAmount = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 88:
          {
            // A value present in the stream replaces the -1 preset.
            instance.platid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 96:
          {
            // Field 12 is a varint read as a boolean, mirrored by WriteBool in Serialize.
            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          }
          case 104:
          {
            instance.QQSVipEndTime = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 112:
          {
            instance.systemPlatid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
        }
      }

      return instance;
    }

    public static _INTIMACY_RANK DeserializeLengthDelimited(global::System.IO.Stream stream, _INTIMACY_RANK instance)
    {
      instance.platid = -1;
      instance.systemPlatid = -1;
      // Same -1 preset as Deserialize, then the end position is computed: a one-byte prefix of 20
      // read from position 0 leaves Position at 1, so the body must end at exactly 21, which
      // requires a stream whose Position can be read.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly at the limit is success; passing it means a value crossed the message
        // boundary, and that is reported as an error.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num;
        // End of data before the limit throws, since the prefix promised more bytes.
        if ((num = stream.ReadByte()) == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field;
            if ((field = key.Field) != 0U)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
          {
            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 16:
          {
            instance.PlayerHead = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 26:
          {
            instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 32:
          {
            instance.PlayerLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 40:
          {
            instance.PlayerHeadFrame = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 48:
          {
            instance.Count = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 56:
          {
            instance.Guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 66:
          {
            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 74:
          {
            instance.OpenId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 80:
          {
            instance.RechargeAmount = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 88:
          {
            instance.platid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 96:
          {
            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          }
          case 104:
          {
            instance.QQSVipEndTime = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 112:
          {
            instance.systemPlatid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
        }
      }

      return instance;
    }

    public static _INTIMACY_RANK DeserializeLength(global::System.IO.Stream stream, int length, _INTIMACY_RANK instance)
    {
      instance.platid = -1;
      instance.systemPlatid = -1;
      // The caller supplies the body length instead of a prefix; the loop otherwise matches
      // DeserializeLengthDelimited, including the -1 presets above.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num;
        if ((num = stream.ReadByte()) == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field;
            if ((field = key.Field) != 0U)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
          {
            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 16:
          {
            instance.PlayerHead = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 26:
          {
            instance.PlayerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 32:
          {
            instance.PlayerLevel = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 40:
          {
            instance.PlayerHeadFrame = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 48:
          {
            instance.Count = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 56:
          {
            instance.Guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 66:
          {
            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 74:
          {
            instance.OpenId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 80:
          {
            instance.RechargeAmount = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 88:
          {
            instance.platid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 96:
          {
            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          }
          case 104:
          {
            instance.QQSVipEndTime = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 112:
          {
            instance.systemPlatid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
        }
      }

      return instance;
    }
    public static void Serialize(global::System.IO.Stream stream, _INTIMACY_RANK instance)
    {
      // Fields go out in field-number order; numeric and boolean fields are written only when
      // their has_ flag is set.
      if(instance.has_PlayerGuid)
      {
        stream.WriteByte((byte)(8));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
      }
      if(instance.has_PlayerHead)
      {
        stream.WriteByte((byte)(16));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerHead);
      }
      // Strings are written whenever non-null, encoded as UTF-8 bytes under their length-delimited
      // key.
      if (instance.PlayerName != null)
      {
        stream.WriteByte((byte) 26);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
      }
      if(instance.has_PlayerLevel)
      {
        stream.WriteByte((byte)(32));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerLevel);
      }
      if(instance.has_PlayerHeadFrame)
      {
        stream.WriteByte((byte)(40));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerHeadFrame);
      }
      if(instance.has_Count)
      {
        stream.WriteByte((byte)(48));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Count);
      }
      if(instance.has_Guild)
      {
        stream.WriteByte((byte)(56));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guild);
      }
      if (instance.guildName != null)
      {
        stream.WriteByte((byte) 66);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
      }
      if (instance.OpenId != null)
      {
        stream.WriteByte((byte) 74);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpenId));
      }
      if(instance.has_RechargeAmount)
      {
        stream.WriteByte((byte)(80));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.RechargeAmount);
      }
      // After any stream read this flag is already true because of the -1 preset, so field 11 is
      // written for every deserialized instance; -1 cast to ulong becomes 0xFFFFFFFFFFFFFFFF, a
      // ten-byte varint.
      if(instance.has_platid)
      {
        stream.WriteByte((byte)(88));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.platid);
      }
      if(instance.has_TodayMSDKLoginPlat)
      {
        stream.WriteByte((byte)(96));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
      }
      if(instance.has_QQSVipEndTime)
      {
        stream.WriteByte((byte)(104));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.QQSVipEndTime);
      }
      // Same as platid: set by every reader's preset, so it is written back after a read even when
      // the input lacked field 14.
      if(instance.has_systemPlatid)
      {
        stream.WriteByte((byte)(112));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.systemPlatid);
      }
    }
    
    /// <summary>
    /// Builds the whole message in memory; an instance with no flags set and all strings null
    /// yields an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(_INTIMACY_RANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _INTIMACY_RANK instance)
    {
      // Serializes to a buffer first so the varint length prefix can be written before the body,
      // the layout DeserializeLengthDelimited expects.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
