/*
 * Holds one protocol-buffers message of login, channel and device fields, and converts it to and
 * from the wire format with the SilentOrbit ProtocolParser helpers. Each field pairs a backing
 * value with a presence flag that only its setter turns on. Serialize checks those flags for
 * numeric and bool fields, but writes a string whenever it is non-null. Every Deserialize variant
 * creates or takes an instance, presets five fields through their setters, then reads keys until
 * end of stream or a byte limit. Single-byte keys for fields 1–15 are matched directly, and
 * two-byte keys for fields 20–30 are decoded through ReadKey. SerializeLengthDelimited and
 * DeserializeLengthDelimited are a matching pair that prefix the message with its byte count,
 * while Serialize and Deserialize(Stream) rely on the end of the stream to mark where the message
 * ends.
 */
#pragma warning disable 0693
namespace ProtobufPacket
{
  /// <summary>
  ///CS(csharp):namespace=ProtobufPacket
  /// </summary>
  [global::System.Serializable]
  public class _MSDK
  {
    /// <summary>
    /// Nested enum numbered 0 through 6. None of the class's fields has this type, so storing one
    /// of its values in an int field such as platid needs an explicit cast.
    /// </summary>
    public enum PLATFORM
    {
            
      ePlatform_None = 0,
            
      ePlatform_Weixin = 1,
            
      ePlatform_QQ = 2,
            
      ePlatform_WTLogin = 3,
            
      ePlatform_QQHall = 4,
            
      ePlatform_Guest = 5,
            
      ePlatform_Auto = 6
    }
  
    /// <summary>
    /// Leaves every presence flag false, strings null and numbers at zero. The -1 presets for
    /// platid, loginchannel, regchannel and systemplatid are applied only by the Deserialize
    /// methods, not here.
    /// </summary>
    public _MSDK() {}
    /// <summary>
    /// Presence flag for channelid. Only the setter sets it and nothing in this class clears it, so
    /// assigning null still marks the field present, although Serialize skips null strings
    /// regardless of the flag.
    /// </summary>
    private bool m_isHave_channelid = false;
    private string m_channelid;
    public bool has_channelid{get{return m_isHave_channelid;}}
    /// <summary>
    /// Wire field 1, length-delimited, so its key byte is 1&lt;&lt;3|2 = 10 in both Deserialize and
    /// Serialize.
    /// </summary>
    public string channelid{get {return m_channelid; } set{m_channelid = value;m_isHave_channelid = true;} }
  
  
    private bool m_isHave_gameappid = false;
    private string m_gameappid;
    public bool has_gameappid{get{return m_isHave_gameappid;}}
    /// <summary>
    /// Wire field 2, key byte 2&lt;&lt;3|2 = 18.
    /// </summary>
    public string gameappid{get {return m_gameappid; } set{m_gameappid = value;m_isHave_gameappid = true;} }
  
  
    /// <summary>
    /// Every Deserialize variant assigns -1 through the setter before reading, so after any
    /// deserialization has_platid is true even if the input had no field 3.
    /// </summary>
    private bool m_isHave_platid = false;
    private int m_platid;
    public bool has_platid{get{return m_isHave_platid;}}
    /// <summary>
    /// Wire field 3, varint, key byte 3&lt;&lt;3|0 = 24. A negative value is cast to ulong on
    /// write, so -1 becomes ten varint bytes (nine 0xFF then 0x01), and the int cast on read turns
    /// it back into -1.
    /// </summary>
    public int platid{get {return m_platid; } set{m_platid = value;m_isHave_platid = true;} }
  
  
    private bool m_isHave_openid = false;
    private string m_openid;
    public bool has_openid{get{return m_isHave_openid;}}
    /// <summary>
    /// Wire field 4, key byte 34.
    /// </summary>
    public string openid{get {return m_openid; } set{m_openid = value;m_isHave_openid = true;} }
  
  
    private bool m_isHave_telecomoper = false;
    private string m_telecomoper;
    public bool has_telecomoper{get{return m_isHave_telecomoper;}}
    /// <summary>
    /// Wire field 5, key byte 42.
    /// </summary>
    public string telecomoper{get {return m_telecomoper; } set{m_telecomoper = value;m_isHave_telecomoper = true;} }
  
  
    private bool m_isHave_network = false;
    private string m_network;
    public bool has_network{get{return m_isHave_network;}}
    /// <summary>
    /// Wire field 6, key byte 50.
    /// </summary>
    public string network{get {return m_network; } set{m_network = value;m_isHave_network = true;} }
  
  
    /// <summary>
    /// Preset to -1 by the Deserialize methods, which also sets this flag, so a deserialized
    /// instance always reports loginchannel as present.
    /// </summary>
    private bool m_isHave_loginchannel = false;
    private int m_loginchannel;
    public bool has_loginchannel{get{return m_isHave_loginchannel;}}
    /// <summary>
    /// Wire field 7, varint, key byte 56. Same signed-to-ulong round trip as platid.
    /// </summary>
    public int loginchannel{get {return m_loginchannel; } set{m_loginchannel = value;m_isHave_loginchannel = true;} }
  
  
    private bool m_isHave_clientip = false;
    private string m_clientip;
    public bool has_clientip{get{return m_isHave_clientip;}}
    /// <summary>
    /// Wire field 8, key byte 66.
    /// </summary>
    public string clientip{get {return m_clientip; } set{m_clientip = value;m_isHave_clientip = true;} }
  
  
    /// <summary>
    /// Preset to -1 and flagged present by every Deserialize variant.
    /// </summary>
    private bool m_isHave_regchannel = false;
    private int m_regchannel;
    public bool has_regchannel{get{return m_isHave_regchannel;}}
    /// <summary>
    /// Wire field 9, varint, key byte 72.
    /// </summary>
    public int regchannel{get {return m_regchannel; } set{m_regchannel = value;m_isHave_regchannel = true;} }
  
  
    /// <summary>
    /// Preset to -1 and flagged present by every Deserialize variant.
    /// </summary>
    private bool m_isHave_systemplatid = false;
    private int m_systemplatid;
    public bool has_systemplatid{get{return m_isHave_systemplatid;}}
    /// <summary>
    /// Wire field 10, varint, key byte 80.
    /// </summary>
    public int systemplatid{get {return m_systemplatid; } set{m_systemplatid = value;m_isHave_systemplatid = true;} }
  
  
    /// <summary>
    /// Preset to false through the setter by every Deserialize variant, so has_IsLoginFromPlat is
    /// true after deserialization and Serialize then always writes key 88 with the bool.
    /// </summary>
    private bool m_isHave_IsLoginFromPlat = false;
    private bool m_IsLoginFromPlat = (bool)false;
    public bool has_IsLoginFromPlat{get{return m_isHave_IsLoginFromPlat;}}
    /// <summary>
    /// Wire field 11, varint bool, key byte 88.
    /// </summary>
    public bool IsLoginFromPlat{get {return m_IsLoginFromPlat; } set{m_IsLoginFromPlat = value;m_isHave_IsLoginFromPlat = true;} }
  
  
    private bool m_isHave_deviceId = false;
    private string m_deviceId;
    public bool has_deviceId{get{return m_isHave_deviceId;}}
    /// <summary>
    /// Wire field 12, key byte 98.
    /// </summary>
    public string deviceId{get {return m_deviceId; } set{m_deviceId = value;m_isHave_deviceId = true;} }
  
  
    private bool m_isHave_opSystemVerision = false;
    private string m_opSystemVerision;
    public bool has_opSystemVerision{get{return m_isHave_opSystemVerision;}}
    /// <summary>
    /// Wire field 13, key byte 106.
    /// </summary>
    public string opSystemVerision{get {return m_opSystemVerision; } set{m_opSystemVerision = value;m_isHave_opSystemVerision = true;} }
  
  
    private bool m_isHave_phoneModel = false;
    private string m_phoneModel;
    public bool has_phoneModel{get{return m_isHave_phoneModel;}}
    /// <summary>
    /// Wire field 14, key byte 114.
    /// </summary>
    public string phoneModel{get {return m_phoneModel; } set{m_phoneModel = value;m_isHave_phoneModel = true;} }
  
  
    private bool m_isHave_IMEI = false;
    private string m_IMEI;
    public bool has_IMEI{get{return m_isHave_IMEI;}}
    /// <summary>
    /// Wire field 15, key byte 122. This is the highest field number whose key fits in one byte;
    /// every field after it uses a two-byte key.
    /// </summary>
    public string IMEI{get {return m_IMEI; } set{m_IMEI = value;m_isHave_IMEI = true;} }
  
  
    /// <summary>
    /// Not preset by Deserialize, so it stays 0 with the flag false unless field 20 appears in the
    /// input or the setter is called.
    /// </summary>
    private bool m_isHave_os = false;
    private int m_os = (int)0;
    public bool has_os{get{return m_isHave_os;}}
    /// <summary>
    /// Wire field 20, varint. Its key value 20&lt;&lt;3|0 = 160 needs two varint bytes, 0xA0 0x01,
    /// which is why Serialize writes 160 then 1 and Deserialize reaches it through ReadKey.
    /// </summary>
    public int os{get {return m_os; } set{m_os = value;m_isHave_os = true;} }
  
  
    private bool m_isHave_platform = false;
    private string m_platform;
    public bool has_platform{get{return m_isHave_platform;}}
    /// <summary>
    /// Wire field 21, length-delimited, two-byte key 170,1.
    /// </summary>
    public string platform{get {return m_platform; } set{m_platform = value;m_isHave_platform = true;} }
  
  
    private bool m_isHave_mediaid = false;
    private string m_mediaid;
    public bool has_mediaid{get{return m_isHave_mediaid;}}
    /// <summary>
    /// Wire field 22, key bytes 178,1.
    /// </summary>
    public string mediaid{get {return m_mediaid; } set{m_mediaid = value;m_isHave_mediaid = true;} }
  
  
    private bool m_isHave_userid = false;
    private string m_userid;
    public bool has_userid{get{return m_isHave_userid;}}
    /// <summary>
    /// Wire field 23, key bytes 186,1.
    /// </summary>
    public string userid{get {return m_userid; } set{m_userid = value;m_isHave_userid = true;} }
  
  
    private bool m_isHave_language = false;
    private string m_language;
    public bool has_language{get{return m_isHave_language;}}
    /// <summary>
    /// Wire field 24, key bytes 194,1. Field 24 is reached through ReadKey, so it cannot be
    /// confused with the single key byte 24, which is field 3.
    /// </summary>
    public string language{get {return m_language; } set{m_language = value;m_isHave_language = true;} }
  
  
    private bool m_isHave_udid = false;
    private string m_udid;
    public bool has_udid{get{return m_isHave_udid;}}
    /// <summary>
    /// Wire field 25, key bytes 202,1.
    /// </summary>
    public string udid{get {return m_udid; } set{m_udid = value;m_isHave_udid = true;} }
  
  
    private bool m_isHave_device_model = false;
    private string m_device_model;
    public bool has_device_model{get{return m_isHave_device_model;}}
    /// <summary>
    /// Wire field 26, key bytes 210,1.
    /// </summary>
    public string device_model{get {return m_device_model; } set{m_device_model = value;m_isHave_device_model = true;} }
  
  
    private bool m_isHave_device_sys = false;
    private string m_device_sys;
    public bool has_device_sys{get{return m_isHave_device_sys;}}
    /// <summary>
    /// Wire field 27, key bytes 218,1.
    /// </summary>
    public string device_sys{get {return m_device_sys; } set{m_device_sys = value;m_isHave_device_sys = true;} }
  
  
    /// <summary>
    /// Signed 64-bit value carried as an unsigned varint. Serialize casts to ulong and Deserialize
    /// casts back to long, so negative values survive the round trip as ten-byte varints.
    /// </summary>
    private bool m_isHave_device_ram = false;
    private long m_device_ram = (long)0;
    public bool has_device_ram{get{return m_isHave_device_ram;}}
    /// <summary>
    /// Wire field 28, varint, key bytes 224,1.
    /// </summary>
    public long device_ram{get {return m_device_ram; } set{m_device_ram = value;m_isHave_device_ram = true;} }
  
  
    private bool m_isHave_playerguid = false;
    private ulong m_playerguid = (ulong)0;
    public bool has_playerguid{get{return m_isHave_playerguid;}}
    /// <summary>
    /// Wire field 29, varint, key bytes 232,1. The full 64-bit unsigned range is read and written
    /// without narrowing.
    /// </summary>
    public ulong playerguid{get {return m_playerguid; } set{m_playerguid = value;m_isHave_playerguid = true;} }
  
  
    private bool m_isHave_playername_base64 = false;
    private string m_playername_base64;
    public bool has_playername_base64{get{return m_isHave_playername_base64;}}
    /// <summary>
    /// Wire field 30, key bytes 242,1. The value is stored and sent as an ordinary string; nothing
    /// in this class encodes or decodes base64.
    /// </summary>
    public string playername_base64{get {return m_playername_base64; } set{m_playername_base64 = value;m_isHave_playername_base64 = true;} }
  
  
  
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must contain this message and
    /// nothing after it. Use the length-delimited or length variants when more data follows.
    /// </summary>
    public static _MSDK Deserialize(global::System.IO.Stream stream)
    {
      _MSDK instance = new _MSDK();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message and stops exactly at that count, leaving any
    /// following bytes unread.
    /// </summary>
    public static _MSDK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _MSDK instance = new _MSDK();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position, with no length prefix in the stream.
    /// </summary>
    public static _MSDK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _MSDK instance = new _MSDK();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Treats the whole array as one message; the MemoryStream wrapper ends at the array's end,
    /// which terminates the read loop.
    /// </summary>
    public static _MSDK Deserialize(byte[] buffer)
    {
      _MSDK instance = new _MSDK();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance, which is also returned. Strings and other fields absent
    /// from the buffer keep their earlier values; only the five preset fields are overwritten
    /// before reading.
    /// </summary>
    public static _MSDK Deserialize(byte[] buffer, _MSDK instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core read loop for an unbounded stream. A field that appears more than once is assigned each
    /// time, so the last occurrence wins.
    /// </summary>
    public static _MSDK Deserialize(global::System.IO.Stream stream, _MSDK instance)
    {
      // These presets go through the setters, so all five presence flags become true. For example,
      // an empty stream yields platid -1 with has_platid true, and a later Serialize writes key 24
      // followed by a ten-byte varint for it.
      instance.platid = (int)-1;
      instance.loginchannel = (int)-1;
      instance.regchannel = (int)-1;
      instance.systemplatid = (int)-1;
      instance.IsLoginFromPlat = (bool)false;
      while (true)
      {
        // ReadByte returns -1 only at end of stream. Here that is the normal end of the message,
        // unlike the limited variants, which treat it as an error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A key byte is field<<3 | wire type, so each one-byte case fixes both at once. For
        // example, 10 is field 1 with wire type 2 (length-delimited) and 24 is field 3 with wire
        // type 0 (varint), and no separate wire-type check is needed.
        switch (keyByte)
        {
          case 10:
            // ReadString consumes the varint length and UTF-8 bytes that Serialize writes with
            // WriteBytes.
            instance.channelid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.gameappid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            // The cast keeps only the low 32 bits of the decoded varint, which restores negative
            // ints that Serialize wrote as sign-extended ulongs.
            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.openid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 42:
            instance.telecomoper = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.network = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.loginchannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.clientip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.regchannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.systemplatid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            // Field 11 is decoded by ReadBool rather than as an integer.
            instance.IsLoginFromPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 98:
            instance.deviceId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 106:
            instance.opSystemVerision = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 114:
            instance.phoneModel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 122:
            instance.IMEI = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Reached for any first byte not listed above: the first byte of a two-byte key (high
          // bit set, such as 160), an unknown one-byte key, or a known field number arriving with
          // a different wire type.
          default:
            {
              // ReadKey combines this first byte with any following varint bytes into a field
              // number and wire type. For example, 160,1 decodes to value 160, which is field 20
              // with wire type 0.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                default:
                  // Fields this class does not know are skipped according to their wire type, so
                  // newer senders can add fields without breaking this reader.
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                // Field number 0 never occurs in a valid message, so finding it means the reader
                // lost its place in the stream.
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                case 20:
                  // For fields 20–30 the wire type must be checked explicitly, because ReadKey
                  // accepts any type. A mismatch leaves the inner switch via break instead of
                  // decoding.
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.os = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 21:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.platform = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 22:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.mediaid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 23:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.userid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 24:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 25:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.udid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 26:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.device_model = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 27:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.device_sys = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 28:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  // The decoded ulong is reinterpreted as long, so a value written from a negative
                  // long comes back negative.
                  instance.device_ram = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 29:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  // No cast is needed because the property is already ulong.
                  instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 30:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.playername_base64 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
              }
              // Reached only through a break from a wire-type mismatch in the inner switch; the
              // loop then goes on to read the next byte as a key.
              continue;
            }
        }
      }

      // The same instance that was passed in is returned, to allow call chaining.
      return instance;
    }

    /// <summary>
    /// Same field table as Deserialize(Stream, _MSDK), but bounded by a varint length prefix read
    /// first.
    /// </summary>
    public static _MSDK DeserializeLengthDelimited(global::System.IO.Stream stream, _MSDK instance)
    {
      instance.platid = (int)-1;
      instance.loginchannel = (int)-1;
      instance.regchannel = (int)-1;
      instance.systemplatid = (int)-1;
      instance.IsLoginFromPlat = (bool)false;
      // The prefix is read as a 32-bit varint. Serialization uses the matching WriteUInt32 in
      // SerializeLengthDelimited.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the relative length into an absolute stream position. For example, a one-byte prefix
      // of 20 read from position 0 leaves Position at 1, giving limit 21. This requires a stream
      // that supports Position.
      limit += stream.Position;
      while (true)
      {
        // Checked before each key. Landing exactly on the limit ends the message; overshooting
        // means a field's payload ran past the declared length, which throws.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of data before the limit means a truncated message, so this throws instead of
        // returning a partial instance.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.channelid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.gameappid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.openid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 42:
            instance.telecomoper = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.network = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.loginchannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.clientip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.regchannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.systemplatid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.IsLoginFromPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 98:
            instance.deviceId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 106:
            instance.opSystemVerision = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 114:
            instance.phoneModel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 122:
            instance.IMEI = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            {
              // The same ReadKey path as the unbounded reader, for two-byte and unknown keys.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                default:
                  // Skipped fields still advance Position, so they count toward the limit check
                  // above.
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                // Field number 0 is rejected here as in the unbounded reader.
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                case 20:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.os = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 21:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.platform = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 22:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.mediaid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 23:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.userid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 24:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 25:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.udid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 26:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.device_model = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 27:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.device_sys = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 28:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.device_ram = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 29:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 30:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.playername_base64 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
              }
              // Reached after a wire-type mismatch for fields 20–30; the limit check runs again on
              // the next pass.
              continue;
            }
        }
      }

      return instance;
    }

    /// <summary>
    /// Same as the length-delimited reader, except that the caller supplies the byte count and
    /// nothing is read as a prefix.
    /// </summary>
    public static _MSDK DeserializeLength(global::System.IO.Stream stream, int length, _MSDK instance)
    {
      instance.platid = (int)-1;
      instance.loginchannel = (int)-1;
      instance.regchannel = (int)-1;
      instance.systemplatid = (int)-1;
      instance.IsLoginFromPlat = (bool)false;
      // The limit is counted from the current position. A length of 0 returns at once with only
      // the five presets applied.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        // Hitting end of stream before length bytes have been read throws EndOfStreamException.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.channelid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 18:
            instance.gameappid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.openid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 42:
            instance.telecomoper = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 50:
            instance.network = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 56:
            instance.loginchannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            instance.clientip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            instance.regchannel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.systemplatid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.IsLoginFromPlat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 98:
            instance.deviceId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 106:
            instance.opSystemVerision = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 114:
            instance.phoneModel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 122:
            instance.IMEI = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            {
              // Two-byte keys for fields 20–30 and unknown keys are decoded here, as in the other
              // readers.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field)
              {
                default:
                  // Skipped payloads count toward length, so the limit check still sees them.
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                case 20:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.os = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 21:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.platform = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 22:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.mediaid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 23:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.userid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 24:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.language = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 25:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.udid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 26:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.device_model = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 27:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.device_sys = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
                case 28:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.device_ram = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 29:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    break;
                  instance.playerguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 30:
                  if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                    break;
                  instance.playername_base64 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                  continue;
              }
              // A wire-type mismatch for fields 20–30 leaves the inner switch via break and lands
              // here.
              continue;
            }
        }
      }

      return instance;
    }
  
    /// <summary>
    /// Writes fields in ascending field-number order with no length prefix, so a reader must rely
    /// on end of stream or an external length. Absent fields produce no bytes, so a new instance
    /// serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _MSDK instance)
    {
      // Strings are tested for null, not through their presence flag. An empty string is still
      // written, for example as bytes 10,0 for channelid.
      if(instance.channelid != null)
      {
        stream.WriteByte(10);
        // WriteBytes writes the varint byte length of the UTF-8 encoding and then the bytes
        // themselves; that length counts bytes, not characters.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.channelid));
      }
      if(instance.gameappid != null)
      {
        stream.WriteByte(18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.gameappid));
      }
      // Numeric and bool fields are written only when their presence flag is set, which any
      // assignment through the setter does, including assigning 0.
      if(instance.has_platid)
      {
        stream.WriteByte(24);
        // A negative int is sign-extended by the ulong cast, so -1 takes ten bytes on the wire.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
      }
      if(instance.openid != null)
      {
        stream.WriteByte(34);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.openid));
      }
      if(instance.telecomoper != null)
      {
        stream.WriteByte(42);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.telecomoper));
      }
      if(instance.network != null)
      {
        stream.WriteByte(50);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.network));
      }
      if(instance.has_loginchannel)
      {
        stream.WriteByte(56);
        // Same signed-to-ulong widening as platid.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.loginchannel);
      }
      if(instance.clientip != null)
      {
        stream.WriteByte(66);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.clientip));
      }
      if(instance.has_regchannel)
      {
        stream.WriteByte(72);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.regchannel);
      }
      if(instance.has_systemplatid)
      {
        stream.WriteByte(80);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.systemplatid);
      }
      if(instance.has_IsLoginFromPlat)
      {
        stream.WriteByte(88);
        // WriteBool writes the value as a varint, the form that ReadBool reads back.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsLoginFromPlat);
      }
      if(instance.deviceId != null)
      {
        stream.WriteByte(98);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.deviceId));
      }
      if(instance.opSystemVerision != null)
      {
        stream.WriteByte(106);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.opSystemVerision));
      }
      if(instance.phoneModel != null)
      {
        stream.WriteByte(114);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.phoneModel));
      }
      if(instance.IMEI != null)
      {
        stream.WriteByte(122);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.IMEI));
      }
      // From here on every key needs two bytes because the field numbers are 16 or higher.
      if(instance.has_os)
      {
        // 160 with continuation byte 1 is the varint encoding of 20<<3|0.
        stream.WriteByte(160);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.os);
      }
      if(instance.platform != null)
      {
        // 170,1 encodes 21<<3|2 = 170, a length-delimited field 21.
        stream.WriteByte(170);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.platform));
      }
      if(instance.mediaid != null)
      {
        stream.WriteByte(178);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.mediaid));
      }
      if(instance.userid != null)
      {
        stream.WriteByte(186);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.userid));
      }
      if(instance.language != null)
      {
        stream.WriteByte(194);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.language));
      }
      if(instance.udid != null)
      {
        stream.WriteByte(202);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.udid));
      }
      if(instance.device_model != null)
      {
        stream.WriteByte(210);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.device_model));
      }
      if(instance.device_sys != null)
      {
        stream.WriteByte(218);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.device_sys));
      }
      if(instance.has_device_ram)
      {
        // 224,1 encodes 28<<3|0 = 224.
        stream.WriteByte(224);
        stream.WriteByte(1);
        // A negative long becomes a large ulong and is written as a ten-byte varint.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.device_ram);
      }
      if(instance.has_playerguid)
      {
        // 232,1 encodes 29<<3|0 = 232.
        stream.WriteByte(232);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.playerguid);
      }
      if(instance.playername_base64 != null)
      {
        // 242,1 encodes 30<<3|2 = 242, the last and highest field written.
        stream.WriteByte(242);
        stream.WriteByte(1);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.playername_base64));
      }
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and returns its contents as a new array sized to the
    /// message.
    /// </summary>
    public static byte[] SerializeToBytes(_MSDK instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is fully buffered first, because its byte count must be written before its
    /// contents. The output is what DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _MSDK instance)
    {
      byte[] protobuf = SerializeToBytes(instance);
      // The length goes out as a varint. For example, a 300-byte message gets the prefix 0xAC 0x02
      // before the 300 message bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }
  }
    
}

#pragma warning restore 0693
