/*
 * Holds one record of 43 optional fields and converts it to and from the protocol buffer wire
 * format using the SilentOrbit ProtocolParser helpers. Each field pairs a value with a presence
 * flag, and only that field's setter raises the flag. Serialize writes flagged numeric fields and
 * non-null strings in field-number order. The three Deserialize loops read a key byte and match
 * fields 1 to 15 directly from that one byte. Fields 16 to 43 are decoded through ReadKey, and
 * unknown field numbers are skipped. SerializeLengthDelimited and DeserializeLengthDelimited add
 * and consume a varint byte-count prefix, so the two must be used together.
 */
namespace ProtobufPacket {
    using pro = global::ProtobufPacket;
    using silentOrbit = global::SilentOrbit;
    using protoBuf = global::SilentOrbit.ProtocolBuffers;
    using io = global::System.IO;
    using text = global::System.Text;
    using enc = global::System.Text.Encoding;
    using cmp = global::System.ComponentModel;
    using reflect = global::System.Reflection;
    using serial = global::System.Runtime.Serialization;
    using sgen = global::System.Collections.Generic;
    /// <summary>
    /// The Serializable attribute lets runtime formatters copy the private fields, presence flags
    /// included. It plays no part in the protocol buffer methods below, which only use the public
    /// properties.
    /// </summary>
    [global::System.Serializable]
public class _DBTLogPlayerSnapshot {
    /// <summary>
    /// Presence flag for field 1. Serialize checks this flag rather than the value, so a guid set
    /// to 0 is still written while a guid never assigned is left out.
    /// </summary>
    private bool m_isHave_guid;
    private ulong m_guid;
    /// <summary>
    /// Reports whether guid was assigned directly or by one of the Deserialize methods, which go
    /// through the setter.
    /// </summary>
    public bool has_guid {
      get { return m_isHave_guid; }
    }

    /// <summary>
    /// Field 1, key byte 8 = (1 &lt;&lt; 3) | 0, the varint wire type. It is stored unsigned, so it
    /// is read and written without any cast.
    /// </summary>
    public ulong guid {
      get { return m_guid; }
      set {
        // Storing the value and raising the flag happen together. Every assignment, zero included,
        // marks the field present.
        m_guid = value;
        m_isHave_guid = true;
      }
    }
    private bool m_isHave_GameSvrID;
    private int m_GameSvrID;
    public bool has_GameSvrID {
      get { return m_isHave_GameSvrID; }
    }

    /// <summary>
    /// Field 2, key byte 16 = (2 &lt;&lt; 3) | 0. A negative value is sign-extended to ulong when
    /// written, so -1 goes out as a ten-byte varint. The (int) cast on read gives back -1.
    /// </summary>
    public int GameSvrID {
      get { return m_GameSvrID; }
      set {
        m_GameSvrID = value;
        m_isHave_GameSvrID = true;
      }
    }
    private bool m_isHave_dtEventTime;
    private long m_dtEventTime;
    public bool has_dtEventTime {
      get { return m_isHave_dtEventTime; }
    }

    /// <summary>
    /// Field 3, key byte 24. This 64-bit signed value passes through ulong casts in both
    /// directions, so every long value round-trips unchanged.
    /// </summary>
    public long dtEventTime {
      get { return m_dtEventTime; }
      set {
        m_dtEventTime = value;
        m_isHave_dtEventTime = true;
      }
    }
    private bool m_isHave_vGameAppid;
    /// <summary>
    /// Null until set. Serialize writes this string whenever it is not null and ignores the flag.
    /// Assigning null therefore leaves has_vGameAppid true but writes nothing.
    /// </summary>
    private string m_vGameAppid;
    public bool has_vGameAppid {
      get { return m_isHave_vGameAppid; }
    }

    /// <summary>
    /// Field 4, key byte 34 = (4 &lt;&lt; 3) | 2. Wire type 2 is length-delimited and carries the
    /// UTF-8 bytes of the string.
    /// </summary>
    public string vGameAppid {
      get { return m_vGameAppid; }
      set {
        m_vGameAppid = value;
        m_isHave_vGameAppid = true;
      }
    }
    private bool m_isHave_PlatID;
    private int m_PlatID;
    public bool has_PlatID {
      get { return m_isHave_PlatID; }
    }

    /// <summary>
    /// Field 5, key byte 40 = (5 &lt;&lt; 3) | 0, a varint.
    /// </summary>
    public int PlatID {
      get { return m_PlatID; }
      set {
        m_PlatID = value;
        m_isHave_PlatID = true;
      }
    }
    private bool m_isHave_iZoneAreaID;
    private int m_iZoneAreaID;
    public bool has_iZoneAreaID {
      get { return m_isHave_iZoneAreaID; }
    }

    /// <summary>
    /// Field 6, key byte 48 = (6 &lt;&lt; 3) | 0.
    /// </summary>
    public int iZoneAreaID {
      get { return m_iZoneAreaID; }
      set {
        m_iZoneAreaID = value;
        m_isHave_iZoneAreaID = true;
      }
    }
    private bool m_isHave_vopenid;
    private string m_vopenid;
    public bool has_vopenid {
      get { return m_isHave_vopenid; }
    }

    /// <summary>
    /// Field 7, key byte 58 = (7 &lt;&lt; 3) | 2, length-delimited. It follows the same
    /// null-not-flag rule as vGameAppid when written.
    /// </summary>
    public string vopenid {
      get { return m_vopenid; }
      set {
        m_vopenid = value;
        m_isHave_vopenid = true;
      }
    }
    private bool m_isHave_vRoleLv;
    private int m_vRoleLv;
    public bool has_vRoleLv {
      get { return m_isHave_vRoleLv; }
    }

    /// <summary>
    /// Field 8, key byte 64. As with every int field here, values 0 to 127 take one varint byte and
    /// negatives take ten.
    /// </summary>
    public int vRoleLv {
      get { return m_vRoleLv; }
      set {
        m_vRoleLv = value;
        m_isHave_vRoleLv = true;
      }
    }
    private bool m_isHave_vTotalRecharge64;
    private long m_vTotalRecharge64;
    public bool has_vTotalRecharge64 {
      get { return m_isHave_vTotalRecharge64; }
    }

    /// <summary>
    /// Field 9, key byte 72 = (9 &lt;&lt; 3) | 0.
    /// </summary>
    public long vTotalRecharge64 {
      get { return m_vTotalRecharge64; }
      set {
        m_vTotalRecharge64 = value;
        m_isHave_vTotalRecharge64 = true;
      }
    }
    private bool m_isHave_DailyAmt;
    private long m_DailyAmt;
    public bool has_DailyAmt {
      get { return m_isHave_DailyAmt; }
    }

    /// <summary>
    /// Field 10, key byte 80.
    /// </summary>
    public long DailyAmt {
      get { return m_DailyAmt; }
      set {
        m_DailyAmt = value;
        m_isHave_DailyAmt = true;
      }
    }
    private bool m_isHave_Stamina;
    private int m_Stamina;
    public bool has_Stamina {
      get { return m_isHave_Stamina; }
    }

    /// <summary>
    /// Field 11, key byte 88.
    /// </summary>
    public int Stamina {
      get { return m_Stamina; }
      set {
        m_Stamina = value;
        m_isHave_Stamina = true;
      }
    }
    private bool m_isHave_DailyConsumedStamina;
    private int m_DailyConsumedStamina;
    public bool has_DailyConsumedStamina {
      get { return m_isHave_DailyConsumedStamina; }
    }

    /// <summary>
    /// Field 12, key byte 96.
    /// </summary>
    public int DailyConsumedStamina {
      get { return m_DailyConsumedStamina; }
      set {
        m_DailyConsumedStamina = value;
        m_isHave_DailyConsumedStamina = true;
      }
    }
    private bool m_isHave_BindYuanbao;
    private long m_BindYuanbao;
    public bool has_BindYuanbao {
      get { return m_isHave_BindYuanbao; }
    }

    /// <summary>
    /// Field 13, key byte 104.
    /// </summary>
    public long BindYuanbao {
      get { return m_BindYuanbao; }
      set {
        m_BindYuanbao = value;
        m_isHave_BindYuanbao = true;
      }
    }
    private bool m_isHave_DailyConsumedBindYuanbao;
    private long m_DailyConsumedBindYuanbao;
    public bool has_DailyConsumedBindYuanbao {
      get { return m_isHave_DailyConsumedBindYuanbao; }
    }

    /// <summary>
    /// Field 14, key byte 112.
    /// </summary>
    public long DailyConsumedBindYuanbao {
      get { return m_DailyConsumedBindYuanbao; }
      set {
        m_DailyConsumedBindYuanbao = value;
        m_isHave_DailyConsumedBindYuanbao = true;
      }
    }
    private bool m_isHave_Yuanbao;
    private long m_Yuanbao;
    public bool has_Yuanbao {
      get { return m_isHave_Yuanbao; }
    }

    /// <summary>
    /// Field 15, key byte 120 = (15 &lt;&lt; 3) | 0. This is the largest field number whose key
    /// still fits in one byte below 128, so it is the last case of the single-byte switches.
    /// </summary>
    public long Yuanbao {
      get { return m_Yuanbao; }
      set {
        m_Yuanbao = value;
        m_isHave_Yuanbao = true;
      }
    }
    private bool m_isHave_DailyConsumedYuanbao;
    private long m_DailyConsumedYuanbao;
    public bool has_DailyConsumedYuanbao {
      get { return m_isHave_DailyConsumedYuanbao; }
    }

    /// <summary>
    /// Field 16 needs a two-byte key. (16 &lt;&lt; 3) | 0 = 128 is written as the bytes 128 then 1,
    /// so the readers decode it through ReadKey instead of the single-byte switch.
    /// </summary>
    public long DailyConsumedYuanbao {
      get { return m_DailyConsumedYuanbao; }
      set {
        m_DailyConsumedYuanbao = value;
        m_isHave_DailyConsumedYuanbao = true;
      }
    }
    private bool m_isHave_GoldCoint;
    private long m_GoldCoint;
    public bool has_GoldCoint {
      get { return m_isHave_GoldCoint; }
    }

    /// <summary>
    /// Field 17: (17 &lt;&lt; 3) | 0 = 136, written as the bytes 136 then 1.
    /// </summary>
    public long GoldCoint {
      get { return m_GoldCoint; }
      set {
        m_GoldCoint = value;
        m_isHave_GoldCoint = true;
      }
    }
    private bool m_isHave_DailyConsumedGoldCoin;
    private long m_DailyConsumedGoldCoin;
    public bool has_DailyConsumedGoldCoin {
      get { return m_isHave_DailyConsumedGoldCoin; }
    }

    public long DailyConsumedGoldCoin {
      get { return m_DailyConsumedGoldCoin; }
      set {
        m_DailyConsumedGoldCoin = value;
        m_isHave_DailyConsumedGoldCoin = true;
      }
    }
    private bool m_isHave_RegisterTime;
    private long m_RegisterTime;
    public bool has_RegisterTime {
      get { return m_isHave_RegisterTime; }
    }

    /// <summary>
    /// Field 19, written as the bytes 152 then 1.
    /// </summary>
    public long RegisterTime {
      get { return m_RegisterTime; }
      set {
        m_RegisterTime = value;
        m_isHave_RegisterTime = true;
      }
    }
    private bool m_isHave_LastLoginTime;
    private long m_LastLoginTime;
    public bool has_LastLoginTime {
      get { return m_isHave_LastLoginTime; }
    }

    public long LastLoginTime {
      get { return m_LastLoginTime; }
      set {
        m_LastLoginTime = value;
        m_isHave_LastLoginTime = true;
      }
    }
    private bool m_isHave_LastGuideID;
    private int m_LastGuideID;
    public bool has_LastGuideID {
      get { return m_isHave_LastGuideID; }
    }

    public int LastGuideID {
      get { return m_LastGuideID; }
      set {
        m_LastGuideID = value;
        m_isHave_LastGuideID = true;
      }
    }
    private bool m_isHave_StoryLvRecordNormal;
    private int m_StoryLvRecordNormal;
    public bool has_StoryLvRecordNormal {
      get { return m_isHave_StoryLvRecordNormal; }
    }

    /// <summary>
    /// Field 22, written as the bytes 176 then 1.
    /// </summary>
    public int StoryLvRecordNormal {
      get { return m_StoryLvRecordNormal; }
      set {
        m_StoryLvRecordNormal = value;
        m_isHave_StoryLvRecordNormal = true;
      }
    }
    private bool m_isHave_StoryLvRecordHard;
    private int m_StoryLvRecordHard;
    public bool has_StoryLvRecordHard {
      get { return m_isHave_StoryLvRecordHard; }
    }

    public int StoryLvRecordHard {
      get { return m_StoryLvRecordHard; }
      set {
        m_StoryLvRecordHard = value;
        m_isHave_StoryLvRecordHard = true;
      }
    }
    private bool m_isHave_QuartzRecord0;
    private int m_QuartzRecord0;
    public bool has_QuartzRecord0 {
      get { return m_isHave_QuartzRecord0; }
    }

    /// <summary>
    /// Field 24: 24 &lt;&lt; 3 = 192. Its low seven bits are 64, plus the continuation bit 128,
    /// giving 192. Then 192 &gt;&gt; 7 = 1, so the bytes are 192, 1.
    /// </summary>
    public int QuartzRecord0 {
      get { return m_QuartzRecord0; }
      set {
        m_QuartzRecord0 = value;
        m_isHave_QuartzRecord0 = true;
      }
    }
    private bool m_isHave_QuartzRecord1;
    private int m_QuartzRecord1;
    public bool has_QuartzRecord1 {
      get { return m_isHave_QuartzRecord1; }
    }

    public int QuartzRecord1 {
      get { return m_QuartzRecord1; }
      set {
        m_QuartzRecord1 = value;
        m_isHave_QuartzRecord1 = true;
      }
    }
    private bool m_isHave_AwakenRecord1;
    private int m_AwakenRecord1;
    public bool has_AwakenRecord1 {
      get { return m_isHave_AwakenRecord1; }
    }

    public int AwakenRecord1 {
      get { return m_AwakenRecord1; }
      set {
        m_AwakenRecord1 = value;
        m_isHave_AwakenRecord1 = true;
      }
    }
    private bool m_isHave_AwakenRecord2;
    private int m_AwakenRecord2;
    public bool has_AwakenRecord2 {
      get { return m_isHave_AwakenRecord2; }
    }

    public int AwakenRecord2 {
      get { return m_AwakenRecord2; }
      set {
        m_AwakenRecord2 = value;
        m_isHave_AwakenRecord2 = true;
      }
    }
    private bool m_isHave_AwakenRecord3;
    private int m_AwakenRecord3;
    public bool has_AwakenRecord3 {
      get { return m_isHave_AwakenRecord3; }
    }

    public int AwakenRecord3 {
      get { return m_AwakenRecord3; }
      set {
        m_AwakenRecord3 = value;
        m_isHave_AwakenRecord3 = true;
      }
    }
    private bool m_isHave_AwakenRecord4;
    private int m_AwakenRecord4;
    public bool has_AwakenRecord4 {
      get { return m_isHave_AwakenRecord4; }
    }

    public int AwakenRecord4 {
      get { return m_AwakenRecord4; }
      set {
        m_AwakenRecord4 = value;
        m_isHave_AwakenRecord4 = true;
      }
    }
    private bool m_isHave_TowerRecord0;
    private int m_TowerRecord0;
    public bool has_TowerRecord0 {
      get { return m_isHave_TowerRecord0; }
    }

    public int TowerRecord0 {
      get { return m_TowerRecord0; }
      set {
        m_TowerRecord0 = value;
        m_isHave_TowerRecord0 = true;
      }
    }
    private bool m_isHave_TowerRecord1;
    private int m_TowerRecord1;
    public bool has_TowerRecord1 {
      get { return m_isHave_TowerRecord1; }
    }

    /// <summary>
    /// Field 31, with key 248. It is the highest field whose two-byte key ends in 1.
    /// </summary>
    public int TowerRecord1 {
      get { return m_TowerRecord1; }
      set {
        m_TowerRecord1 = value;
        m_isHave_TowerRecord1 = true;
      }
    }
    private bool m_isHave_Guild;
    private long m_Guild;
    public bool has_Guild {
      get { return m_isHave_Guild; }
    }

    /// <summary>
    /// Field 32: 32 &lt;&lt; 3 = 256. Its low seven bits are 0 with the continuation bit set,
    /// giving 128, and 256 &gt;&gt; 7 = 2. So the key is written as 128, 2.
    /// </summary>
    public long Guild {
      get { return m_Guild; }
      set {
        m_Guild = value;
        m_isHave_Guild = true;
      }
    }
    private bool m_isHave_URCount;
    private int m_URCount;
    public bool has_URCount {
      get { return m_isHave_URCount; }
    }

    public int URCount {
      get { return m_URCount; }
      set {
        m_URCount = value;
        m_isHave_URCount = true;
      }
    }
    private bool m_isHave_SSRCount;
    private int m_SSRCount;
    public bool has_SSRCount {
      get { return m_isHave_SSRCount; }
    }

    public int SSRCount {
      get { return m_SSRCount; }
      set {
        m_SSRCount = value;
        m_isHave_SSRCount = true;
      }
    }
    private bool m_isHave_SRCount;
    private int m_SRCount;
    public bool has_SRCount {
      get { return m_isHave_SRCount; }
    }

    public int SRCount {
      get { return m_SRCount; }
      set {
        m_SRCount = value;
        m_isHave_SRCount = true;
      }
    }
    private bool m_isHave_RCount;
    private int m_RCount;
    public bool has_RCount {
      get { return m_isHave_RCount; }
    }

    public int RCount {
      get { return m_RCount; }
      set {
        m_RCount = value;
        m_isHave_RCount = true;
      }
    }
    private bool m_isHave_MaxCardStar;
    private int m_MaxCardStar;
    public bool has_MaxCardStar {
      get { return m_isHave_MaxCardStar; }
    }

    public int MaxCardStar {
      get { return m_MaxCardStar; }
      set {
        m_MaxCardStar = value;
        m_isHave_MaxCardStar = true;
      }
    }
    private bool m_isHave_MaxCardLv;
    private int m_MaxCardLv;
    public bool has_MaxCardLv {
      get { return m_isHave_MaxCardLv; }
    }

    public int MaxCardLv {
      get { return m_MaxCardLv; }
      set {
        m_MaxCardLv = value;
        m_isHave_MaxCardLv = true;
      }
    }
    private bool m_isHave_RegChannel;
    private int m_RegChannel;
    public bool has_RegChannel {
      get { return m_isHave_RegChannel; }
    }

    public int RegChannel {
      get { return m_RegChannel; }
      set {
        m_RegChannel = value;
        m_isHave_RegChannel = true;
      }
    }
    private bool m_isHave_DeviceId;
    private string m_DeviceId;
    public bool has_DeviceId {
      get { return m_isHave_DeviceId; }
    }

    /// <summary>
    /// Field 40, the one length-delimited field above 15. (40 &lt;&lt; 3) | 2 = 322, written as
    /// 194, 2. Like the other strings, it is written when non-null, whatever its flag says.
    /// </summary>
    public string DeviceId {
      get { return m_DeviceId; }
      set {
        m_DeviceId = value;
        m_isHave_DeviceId = true;
      }
    }
    private bool m_isHave_activeness;
    private int m_activeness;
    public bool has_activeness {
      get { return m_isHave_activeness; }
    }

    public int activeness {
      get { return m_activeness; }
      set {
        m_activeness = value;
        m_isHave_activeness = true;
      }
    }
    private bool m_isHave_QuartzCount;
    private int m_QuartzCount;
    public bool has_QuartzCount {
      get { return m_isHave_QuartzCount; }
    }

    public int QuartzCount {
      get { return m_QuartzCount; }
      set {
        m_QuartzCount = value;
        m_isHave_QuartzCount = true;
      }
    }
    private bool m_isHave_CardCount;
    private int m_CardCount;
    public bool has_CardCount {
      get { return m_isHave_CardCount; }
    }

    /// <summary>
    /// Field 43, the highest field number these methods know. 43 &lt;&lt; 3 = 344 is written as
    /// 216, 2. Higher field numbers reach the default case and are skipped.
    /// </summary>
    public int CardCount {
      get { return m_CardCount; }
      set {
        m_CardCount = value;
        m_isHave_CardCount = true;
      }
    }

    /// <summary>
    /// Parses into a new instance and reads until the stream ends. The stream must therefore hold
    /// exactly one message with no length prefix, and nothing may follow it.
    /// </summary>
    public static _DBTLogPlayerSnapshot Deserialize(io::Stream stream) {
      _DBTLogPlayerSnapshot instance = new _DBTLogPlayerSnapshot();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message and stops after that many bytes. The stream
    /// is left just past this message, so further messages can follow.
    /// </summary>
    public static _DBTLogPlayerSnapshot DeserializeLengthDelimited(io::Stream stream) {
      _DBTLogPlayerSnapshot instance = new _DBTLogPlayerSnapshot();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that already know the message size from elsewhere. No prefix is read, and the
    /// stream must support Position because the end point is computed from it.
    /// </summary>
    public static _DBTLogPlayerSnapshot DeserializeLength(io::Stream stream, int length) {
      _DBTLogPlayerSnapshot instance = new _DBTLogPlayerSnapshot();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole buffer in a MemoryStream, which is disposed when parsing ends, and treats
    /// the buffer as a single message.
    /// </summary>
    public static _DBTLogPlayerSnapshot Deserialize(byte[] buffer) {
      _DBTLogPlayerSnapshot instance = new _DBTLogPlayerSnapshot();
      using (var ms = new io::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance. Fields absent from the buffer keep the values and presence
    /// flags the instance already had, and the same instance is returned.
    /// </summary>
    public static _DBTLogPlayerSnapshot Deserialize(byte[] buffer, _DBTLogPlayerSnapshot instance) {
      using (var ms = new io::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key and value pairs until ReadByte reports end of stream between fields. Each case
    /// simply assigns through the setter, so a field that appears twice ends with its later value.
    /// The instance is updated in place and also returned for chaining.
    /// </summary>
    public static _DBTLogPlayerSnapshot Deserialize(io::Stream stream, _DBTLogPlayerSnapshot instance) {
      while (true)
      {
        // The first key byte is read by hand so that the usual one-byte keys can be matched
        // without a full key decode. -1 means the stream has ended.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each label is a whole key byte, (field << 3) | wire type. A match therefore confirms
        // both the field number and the wire type at once. Any other byte drops to the general
        // decoder below, including a known field sent with an unexpected wire type, such as key 10
        // for field 1.
        switch (keyByte)
        {
          case 8:
              instance.guid = protoBuf.ProtocolParser.ReadUInt64(stream);
            // continue goes straight to the next loop iteration, not just out of the switch.
            // Without it, a matched field would also run through ReadKey below.
            continue;
          case 16:
              // The (int) cast keeps the low 32 bits of the 64-bit varint. A value written from -5
              // arrives as 0xFFFFFFFFFFFFFFFB and becomes -5 again.
              instance.GameSvrID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
              instance.dtEventTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
              // Length-delimited: ReadString takes the byte count and then decodes that many bytes
              // as UTF-8.
              instance.vGameAppid = protoBuf.ProtocolParser.ReadString(stream);
            continue;
          case 40:
              instance.PlatID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
              instance.iZoneAreaID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
              instance.vopenid = protoBuf.ProtocolParser.ReadString(stream);
            continue;
          case 64:
              instance.vRoleLv = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
              instance.vTotalRecharge64 = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
              instance.DailyAmt = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
              instance.Stamina = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
              instance.DailyConsumedStamina = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
              instance.BindYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
              instance.DailyConsumedBindYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
              instance.Yuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
          // ReadKey receives the byte already consumed and reads any continuation bytes that
          // follow. For field 16 the bytes 128, 1 decode to 128, which is field 16 with wire type
          // 0.
          var key = protoBuf.ProtocolParser.ReadKey((byte)keyByte, stream);
          // The labels in this switch are field numbers, not key bytes. So case 34 here is
          // SSRCount, while the key byte 34 above belongs to vGameAppid.
          switch (key.Field) {
            // Field number 0 never appears in a valid message. Reaching it means the reader has
            // lost its place in the byte stream, so parsing stops with an exception.
            case 0: 
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            case 16:
              // The field number alone does not fix the wire type once the key spans several
              // bytes, so it is checked here. Only varint is accepted for this field.
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.DailyConsumedYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 17:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.GoldCoint = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 18:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.DailyConsumedGoldCoin = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 19:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RegisterTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 20:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.LastLoginTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 21:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.LastGuideID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 22:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.StoryLvRecordNormal = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 23:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.StoryLvRecordHard = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzRecord0 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 25:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 27:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord2 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 28:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord3 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 29:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord4 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 30:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.TowerRecord0 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 31:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.TowerRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.Guild = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 33:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.URCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 34:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.SSRCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 35:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.SRCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 36:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 37:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.MaxCardStar = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 38:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.MaxCardLv = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 39:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RegChannel = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              // Field 40 is length-delimited, so this check differs from its neighbours and
              // ReadString is used instead of ReadUInt64.
              if(key.WireType != protoBuf.Wire.LengthDelimited)
                break;
              instance.DeviceId = protoBuf.ProtocolParser.ReadString(stream);
              continue;
            case 41:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.activeness = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 42:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 43:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.CardCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            // Field numbers this class does not define are passed to SkipKey, which uses the key's
            // wire type to move past the value. A message with extra fields can therefore still be
            // read.
            default:
              protoBuf.ProtocolParser.SkipKey(stream, key);
              continue;
          }
                    }
      // Any instance passed in is returned itself, never a copy.
      return instance;
    }

    /// <summary>
    /// Reads the varint prefix with ReadUInt32 and turns it into an absolute end position. If the
    /// prefix byte at Position 0 holds 5, Position is 1 after it and the limit becomes 6.
    /// </summary>
    public static _DBTLogPlayerSnapshot DeserializeLengthDelimited(io::Stream stream, _DBTLogPlayerSnapshot instance) {
      long limit = protoBuf.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      // The loop is bounded by the computed limit, not the end of the stream, so bytes belonging
      // to a following message are left unread.
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Here running out of data is an error rather than the normal stop. It means the prefix
        // announced more bytes than the stream holds.
        if (keyByte == -1)
          throw new io::EndOfStreamException();
        
        switch (keyByte)
        {
          // The same single-byte key table as in Deserialize(Stream, instance). The three copies
          // must stay in step whenever a field is added or renumbered.
          case 8:
              instance.guid = protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
              instance.GameSvrID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
              instance.dtEventTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
              instance.vGameAppid = protoBuf.ProtocolParser.ReadString(stream);
            continue;
          case 40:
              instance.PlatID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
              instance.iZoneAreaID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
              instance.vopenid = protoBuf.ProtocolParser.ReadString(stream);
            continue;
          case 64:
              instance.vRoleLv = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
              instance.vTotalRecharge64 = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
              instance.DailyAmt = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
              instance.Stamina = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
              instance.DailyConsumedStamina = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
              instance.BindYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
              instance.DailyConsumedBindYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
              instance.Yuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
          // From here the general decoder repeats the one in Deserialize(Stream, instance),
          // including the field 0 check and the skipping of unknown fields.
          var key = protoBuf.ProtocolParser.ReadKey((byte)keyByte, stream);
          switch (key.Field) {
            case 0: 
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            case 16:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.DailyConsumedYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 17:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.GoldCoint = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 18:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.DailyConsumedGoldCoin = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 19:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RegisterTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 20:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.LastLoginTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 21:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.LastGuideID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 22:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.StoryLvRecordNormal = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 23:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.StoryLvRecordHard = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzRecord0 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 25:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 27:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord2 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 28:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord3 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 29:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord4 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 30:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.TowerRecord0 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 31:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.TowerRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.Guild = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 33:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.URCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 34:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.SSRCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 35:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.SRCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 36:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 37:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.MaxCardStar = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 38:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.MaxCardLv = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 39:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RegChannel = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              if(key.WireType != protoBuf.Wire.LengthDelimited)
                break;
              instance.DeviceId = protoBuf.ProtocolParser.ReadString(stream);
              continue;
            case 41:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.activeness = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 42:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 43:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.CardCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              protoBuf.ProtocolParser.SkipKey(stream, key);
              continue;
          }
                    }
      // A value that starts before the limit but ends past it leaves Position beyond the limit.
      // That value has already been stored in the instance by the time this check rejects the
      // message.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Same loop as DeserializeLengthDelimited, but the length comes from the caller instead of a
    /// prefix. A length of 0 makes the limit equal to Position, so nothing is read and the instance
    /// is returned unchanged.
    /// </summary>
    public static _DBTLogPlayerSnapshot DeserializeLength(io::Stream stream, int length, _DBTLogPlayerSnapshot instance) {
      // The limit is absolute. If Position is 100 and length is 20, reading must stop exactly at
      // 120.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // A stream shorter than the given length ends the read with EndOfStreamException rather
        // than returning a partial instance quietly.
        if (keyByte == -1)
          throw new io::EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
              instance.guid = protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
              instance.GameSvrID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
              instance.dtEventTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
              instance.vGameAppid = protoBuf.ProtocolParser.ReadString(stream);
            continue;
          case 40:
              instance.PlatID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
              instance.iZoneAreaID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
              instance.vopenid = protoBuf.ProtocolParser.ReadString(stream);
            continue;
          case 64:
              instance.vRoleLv = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
              instance.vTotalRecharge64 = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
              instance.DailyAmt = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
              instance.Stamina = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
              instance.DailyConsumedStamina = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
              instance.BindYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
              instance.DailyConsumedBindYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
              instance.Yuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
          // The general decoder uses the same field table and rules as the two other Deserialize
          // loops.
          var key = protoBuf.ProtocolParser.ReadKey((byte)keyByte, stream);
          switch (key.Field) {
            case 0: 
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            case 16:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.DailyConsumedYuanbao = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 17:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.GoldCoint = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 18:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.DailyConsumedGoldCoin = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 19:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RegisterTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 20:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.LastLoginTime = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 21:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.LastGuideID = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 22:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.StoryLvRecordNormal = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 23:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.StoryLvRecordHard = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzRecord0 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 25:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 27:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord2 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 28:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord3 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 29:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.AwakenRecord4 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 30:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.TowerRecord0 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 31:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.TowerRecord1 = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.Guild = (long)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 33:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.URCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 34:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.SSRCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 35:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.SRCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 36:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 37:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.MaxCardStar = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 38:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.MaxCardLv = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 39:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.RegChannel = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              if(key.WireType != protoBuf.Wire.LengthDelimited)
                break;
              instance.DeviceId = protoBuf.ProtocolParser.ReadString(stream);
              continue;
            case 41:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.activeness = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 42:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.QuartzCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            case 43:
              if(key.WireType != protoBuf.Wire.Varint)
                break;
              instance.CardCount = (int)protoBuf.ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              protoBuf.ProtocolParser.SkipKey(stream, key);
              continue;
          }
                    }
      // This check fails whenever the last value crossed the caller's length, as in
      // DeserializeLengthDelimited.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes every present field in ascending field-number order, with no length prefix and no
    /// terminator. A reader has to find the end from the end of the stream or from an outer length,
    /// as DeserializeLengthDelimited does.
    /// </summary>
    public static void Serialize(io::Stream stream, _DBTLogPlayerSnapshot instance) {
      // Numeric fields depend on their presence flag. A guid set to 0 is still written, as the key
      // byte 8 followed by the single varint byte 0.
      if (instance.has_guid)
      {
      stream.WriteByte(8);
        protoBuf.ProtocolParser.WriteUInt64(stream, instance.guid);
      }
      if (instance.has_GameSvrID)
      {
      stream.WriteByte(16);
        // Casting an int to ulong sign-extends, so a negative GameSvrID is written in ten bytes.
        // Values from 0 to 127 need only one.
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.GameSvrID);
      }
      if (instance.has_dtEventTime)
      {
      stream.WriteByte(24);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.dtEventTime);
      }
      // Strings are tested for null instead of their flag. A string set to null is left out, and
      // one never assigned is also left out.
      if (instance.vGameAppid != null)
      {
      stream.WriteByte(34);
        // The value is written as the length-delimited UTF-8 bytes that ReadString reads back. Its
        // length counts bytes, not characters, so a non-ASCII character adds more than one.
        protoBuf.ProtocolParser.WriteBytes(stream, enc.UTF8.GetBytes(instance.vGameAppid));
      }
      if (instance.has_PlatID)
      {
      stream.WriteByte(40);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlatID);
      }
      if (instance.has_iZoneAreaID)
      {
      stream.WriteByte(48);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.iZoneAreaID);
      }
      if (instance.vopenid != null)
      {
      stream.WriteByte(58);
        protoBuf.ProtocolParser.WriteBytes(stream, enc.UTF8.GetBytes(instance.vopenid));
      }
      if (instance.has_vRoleLv)
      {
      stream.WriteByte(64);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.vRoleLv);
      }
      if (instance.has_vTotalRecharge64)
      {
      stream.WriteByte(72);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.vTotalRecharge64);
      }
      if (instance.has_DailyAmt)
      {
      stream.WriteByte(80);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.DailyAmt);
      }
      if (instance.has_Stamina)
      {
      stream.WriteByte(88);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.Stamina);
      }
      if (instance.has_DailyConsumedStamina)
      {
      stream.WriteByte(96);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.DailyConsumedStamina);
      }
      if (instance.has_BindYuanbao)
      {
      stream.WriteByte(104);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.BindYuanbao);
      }
      if (instance.has_DailyConsumedBindYuanbao)
      {
      stream.WriteByte(112);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.DailyConsumedBindYuanbao);
      }
      if (instance.has_Yuanbao)
      {
      // Key byte 120 is the last single-byte key. Every field after this one starts with a byte
      // that has the continuation bit set.
      stream.WriteByte(120);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.Yuanbao);
      }
      if (instance.has_DailyConsumedYuanbao)
      {
      // Two-byte key for field 16. The first byte 128 has the continuation bit set and low bits 0.
      // The second byte 1 adds 1 << 7 = 128, giving (16 << 3) | 0.
      stream.WriteByte(128);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.DailyConsumedYuanbao);
      }
      if (instance.has_GoldCoint)
      {
      // 136 has low bits 8, and 8 + (1 << 7) = 136 = 17 << 3. The second byte stays 1 up to field
      // 31.
      stream.WriteByte(136);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.GoldCoint);
      }
      if (instance.has_DailyConsumedGoldCoin)
      {
      stream.WriteByte(144);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.DailyConsumedGoldCoin);
      }
      if (instance.has_RegisterTime)
      {
      stream.WriteByte(152);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.RegisterTime);
      }
      if (instance.has_LastLoginTime)
      {
      stream.WriteByte(160);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.LastLoginTime);
      }
      if (instance.has_LastGuideID)
      {
      stream.WriteByte(168);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.LastGuideID);
      }
      if (instance.has_StoryLvRecordNormal)
      {
      stream.WriteByte(176);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.StoryLvRecordNormal);
      }
      if (instance.has_StoryLvRecordHard)
      {
      stream.WriteByte(184);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.StoryLvRecordHard);
      }
      if (instance.has_QuartzRecord0)
      {
      // 192 has low bits 64, and 64 + 128 = 192 = 24 << 3, which is field 24 as a varint.
      stream.WriteByte(192);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.QuartzRecord0);
      }
      if (instance.has_QuartzRecord1)
      {
      stream.WriteByte(200);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.QuartzRecord1);
      }
      if (instance.has_AwakenRecord1)
      {
      stream.WriteByte(208);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.AwakenRecord1);
      }
      if (instance.has_AwakenRecord2)
      {
      stream.WriteByte(216);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.AwakenRecord2);
      }
      if (instance.has_AwakenRecord3)
      {
      stream.WriteByte(224);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.AwakenRecord3);
      }
      if (instance.has_AwakenRecord4)
      {
      stream.WriteByte(232);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.AwakenRecord4);
      }
      if (instance.has_TowerRecord0)
      {
      stream.WriteByte(240);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.TowerRecord0);
      }
      if (instance.has_TowerRecord1)
      {
      // 248 has low bits 120, and 120 + 128 = 248 = 31 << 3. This is the last key whose second
      // byte is 1.
      stream.WriteByte(248);
      stream.WriteByte(1);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.TowerRecord1);
      }
      if (instance.has_Guild)
      {
      // Field 32 pushes the key to 256. The low bits are 0, and the second byte becomes 2 because
      // 256 >> 7 = 2.
      stream.WriteByte(128);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.Guild);
      }
      if (instance.has_URCount)
      {
      stream.WriteByte(136);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.URCount);
      }
      if (instance.has_SSRCount)
      {
      stream.WriteByte(144);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.SSRCount);
      }
      if (instance.has_SRCount)
      {
      stream.WriteByte(152);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.SRCount);
      }
      if (instance.has_RCount)
      {
      stream.WriteByte(160);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.RCount);
      }
      if (instance.has_MaxCardStar)
      {
      stream.WriteByte(168);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.MaxCardStar);
      }
      if (instance.has_MaxCardLv)
      {
      stream.WriteByte(176);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.MaxCardLv);
      }
      if (instance.has_RegChannel)
      {
      stream.WriteByte(184);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.RegChannel);
      }
      if (instance.DeviceId != null)
      {
      // 194 has low bits 66, and 66 + (2 << 7) = 322 = (40 << 3) | 2. This makes the
      // length-delimited wire type that the reader's case 40 requires.
      stream.WriteByte(194);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteBytes(stream, enc.UTF8.GetBytes(instance.DeviceId));
      }
      if (instance.has_activeness)
      {
      stream.WriteByte(200);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.activeness);
      }
      if (instance.has_QuartzCount)
      {
      stream.WriteByte(208);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.QuartzCount);
      }
      if (instance.has_CardCount)
      {
      // 216 has low bits 88, and 88 + 256 = 344 = 43 << 3, the highest key written.
      stream.WriteByte(216);
      stream.WriteByte(2);
        protoBuf.ProtocolParser.WriteUInt64(stream, (ulong) instance.CardCount);
      }
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and copies the result out. ToArray returns only the
    /// bytes written, not the stream's spare capacity.
    /// </summary>
    public static byte[] SerializeToBytes(_DBTLogPlayerSnapshot instance) {
      using (var ms = new io::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is built in memory first because its byte count must be known before the prefix
    /// can be written.
    /// </summary>
    public static void SerializeLengthDelimited(io::Stream stream, _DBTLogPlayerSnapshot instance) {
      byte[] data = SerializeToBytes(instance);
                  // The prefix is a varint byte count, which DeserializeLengthDelimited reads back
                  // with ReadUInt32 to set its limit.
                  protoBuf.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                  // The message bytes follow the prefix directly, so several messages can be
                  // written one after another and read back in order.
                  stream.Write(data, 0, data.Length);
                  }
  }

}
