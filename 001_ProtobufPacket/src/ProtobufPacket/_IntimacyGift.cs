/*
 * Encodes and decodes a protocol buffers message of four varint fields: item id, item count, a
 * 64-bit item guid and an int giving way (fields 1 to 4). Each parser sets GivingWay to 0 before
 * reading, so a parsed instance always has has_GivingWay true, with 0 when field 4 is absent.
 * Unlike the other messages here, Serialize writes only fields whose has_ flag is set.
 * CG_INTIMACY_ADD embeds it as field 3 and calls DeserializeLengthDelimited, merging into an
 * existing instance when there is one.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _IntimacyGift
  {    
    /// <summary>
    /// Each value has a has_ flag that its setter sets and nothing clears; Serialize reads these
    /// flags to decide what to write.
    /// </summary>
    private bool _has_GiftItemId;
    private int _GiftItemId;

    private bool _has_GiftItemCount;
    private int _GiftItemCount;

    private bool _has_GiftItemGuid;
    private ulong _GiftItemGuid;

    private bool _has_GivingWay;
    private int _GivingWay;
    
    public _IntimacyGift() { }
/// <summary>
/// GivingWay is a plain int; the parsers' default of 0 equals the value of this enum's second
/// member.
/// </summary>
public enum GIVING_WAY {
      INVALID = -1,
      FULINGLU = 0,
      YARD = 1,
    }
    public static _IntimacyGift Deserialize(global::System.IO.Stream stream)
    {
      _IntimacyGift instance = new _IntimacyGift();
      _IntimacyGift.Deserialize(stream, instance);
      return instance;
    }
  
    public static _IntimacyGift DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _IntimacyGift instance = new _IntimacyGift();
      _IntimacyGift.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static _IntimacyGift DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _IntimacyGift instance = new _IntimacyGift();
      _IntimacyGift.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _IntimacyGift Deserialize(byte[] buffer)
    {
      _IntimacyGift instance = new _IntimacyGift();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _IntimacyGift.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance; fields absent from the buffer keep their values, except
    /// GivingWay, which is reset to 0.
    /// </summary>
    public static _IntimacyGift Deserialize(byte[] buffer, _IntimacyGift instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _IntimacyGift Deserialize(global::System.IO.Stream stream, _IntimacyGift instance)
    {
      // The reset goes through the setter and so also sets has_GivingWay, which makes Serialize
      // emit field 4 for every parsed instance, even when the input lacked it.
      instance.GivingWay=0;
      // Loops until ReadByte returns -1, so this overload expects the message to fill the rest of
      // the stream.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          // Keys 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 ((field << 3) | 0). The int
          // fields are read as 64-bit varints and cast, keeping the low 32 bits.
          case 8:
            instance.GiftItemId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.GiftItemCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.GiftItemGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.GivingWay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys are decoded by ReadKey from the byte already read and skipped; field 0 is
            // rejected as malformed.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    

    public static _IntimacyGift DeserializeLengthDelimited(global::System.IO.Stream stream, _IntimacyGift instance)
    {
      // The reset happens before the prefix is read, so it applies even when the nested message is
      // empty.
      instance.GivingWay=0;
      // limit marks the byte after this message: a prefix of 5 read at offset 20 leaves position
      // 21 and limit 26.
      long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.GiftItemId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.GiftItemCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.GiftItemGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.GivingWay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;            
        }
      }
      // Thrown when the last value ran past limit, meaning the prefix was shorter than the fields
      // it covered.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static _IntimacyGift DeserializeLength(global::System.IO.Stream stream, int length, _IntimacyGift instance)
    {
      instance.GivingWay=0;
      // The caller gives the length, so no prefix is read; GivingWay is reset here too.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.GiftItemId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.GiftItemCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.GiftItemGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.GivingWay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;            
        }
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    

    public static void Serialize(global::System.IO.Stream stream, _IntimacyGift instance)
    {
      // Only flagged fields are written, so a new instance with nothing set serializes to zero
      // bytes. With only GiftItemId 5 and GiftItemCount 2 set, the output is 0x08 0x05 0x10 0x02.
      if (instance.has_GiftItemId)
      {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GiftItemId);
      }
      if (instance.has_GiftItemCount)
      {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GiftItemCount);
      }
      if (instance.has_GiftItemGuid)
      {
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GiftItemGuid);
      }
      if (instance.has_GivingWay)
      {
        stream.WriteByte(32);
        // The ulong cast sign-extends a negative GivingWay such as -1, so it takes ten varint
        // bytes; reading casts back to int and recovers -1.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GivingWay);
      }
    }

    public static byte[] SerializeToBytes(_IntimacyGift instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        _IntimacyGift.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _IntimacyGift instance)
    {
        // Used for standalone length-delimited output; CG_INTIMACY_ADD.Serialize writes its own
        // prefix around Serialize instead.
        byte[] protobuf = _IntimacyGift.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
        stream.Write(protobuf, 0, protobuf.Length);
    }
  
  
    public bool has_GiftItemId
    {
      get{ return _has_GiftItemId; }
    }
    public int GiftItemId
    {
      get { return _GiftItemId; }
      set
      {
        _GiftItemId = value;
        _has_GiftItemId = true;
      }
    }


    public bool has_GiftItemCount
    {
      get{ return _has_GiftItemCount; }
    }
    
    public int GiftItemCount
    {
      get { return _GiftItemCount; }
      set
      {
        _GiftItemCount = value;
        _has_GiftItemCount = true;
      }
    }


    public bool has_GiftItemGuid
    {
      get{ return _has_GiftItemGuid; }
    }
    public ulong GiftItemGuid
    {
      get { return _GiftItemGuid; }
      set
      {
        _GiftItemGuid = value;
        _has_GiftItemGuid = true;
      }
    }


    public bool has_GivingWay
    {
      get{ return _has_GivingWay; }
    }
    
    public int GivingWay
    {
      get { return _GivingWay; }
      set
      {
        _GivingWay = value;
        _has_GivingWay = true;
      }
    }
  }
  
}
