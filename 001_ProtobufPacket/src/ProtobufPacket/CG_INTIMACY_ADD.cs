/*
 * Encodes and decodes a protocol buffers message with a 64-bit card id (field 1), an int add type
 * (field 2) and a nested _IntimacyGift in PayID (field 3). Its parsing loops take the same three
 * forms as the other messages here. Field 3 is handed to _IntimacyGift.DeserializeLengthDelimited,
 * which reads the nested length prefix itself. Serialize always writes all three fields and throws
 * if PayID is null. The nested message is first encoded into its own MemoryStream so its length
 * can be written before its bytes.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_INTIMACY_ADD
  {
    /// <summary>
    /// Each has_ flag below is set only by its property setter, parsing included, and nothing in
    /// this class resets one to false.
    /// </summary>
    private bool _has_CardGuid;
    private ulong _CardGuid;

    private bool _has_AddType;
    private int _AddType;
    
    public CG_INTIMACY_ADD() { }

    /// <summary>
    /// Stays null until assigned or parsed; Serialize throws while it is null.
    /// </summary>
    private _IntimacyGift _PayID = null;

    /// <summary>
    /// Becomes true on any assignment to PayID, even of null, so it does not show that PayID is
    /// non-null.
    /// </summary>
    private bool _has_PayID;
/// <summary>
/// AddType is a plain int, so callers convert to and from this enum themselves.
/// </summary>
public enum ADD_TYPE {
      INVALID = -1,
      GIVE_GIFT = 0,
      ANSWER = 1,
    }
    public static CG_INTIMACY_ADD Deserialize(global::System.IO.Stream stream)
    {
      CG_INTIMACY_ADD instance = new CG_INTIMACY_ADD();
      CG_INTIMACY_ADD.Deserialize(stream, instance);
      return instance;
    }
  
    public static CG_INTIMACY_ADD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_INTIMACY_ADD instance = new CG_INTIMACY_ADD();
      CG_INTIMACY_ADD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static CG_INTIMACY_ADD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_INTIMACY_ADD instance = new CG_INTIMACY_ADD();
      CG_INTIMACY_ADD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_INTIMACY_ADD Deserialize(byte[] buffer)
    {
      CG_INTIMACY_ADD instance = new CG_INTIMACY_ADD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_INTIMACY_ADD.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance, so fields missing from the buffer keep their prior values and an
    /// existing PayID is merged into rather than replaced.
    /// </summary>
    public static CG_INTIMACY_ADD Deserialize(byte[] buffer, CG_INTIMACY_ADD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_INTIMACY_ADD Deserialize(global::System.IO.Stream stream, CG_INTIMACY_ADD instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          case 8:
            instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Field 2 is an int sent as a 64-bit varint; the cast keeps the low 32 bits, so -1,
            // written as a ten-byte varint, reads back as -1.
            instance.AddType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 26 is field 3 with wire type 2, length-delimited: (3 << 3) | 2. When PayID already
          // exists, the nested fields are parsed into it, so a second field 3 overwrites only the
          // nested fields it carries, though _IntimacyGift's parser also resets GivingWay to 0
          // first.
          case 26:
            if (instance.PayID == null)
              instance.PayID = ProtobufPacket._IntimacyGift.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._IntimacyGift.DeserializeLengthDelimited(stream, instance.PayID);
            continue;
          default:
            // Unknown keys are decoded by ReadKey from the byte already read and then skipped;
            // field number 0 cannot occur in valid protobuf data.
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
    

    public static CG_INTIMACY_ADD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_INTIMACY_ADD instance)
    {
      // limit becomes the offset just past this message; the loop stops there, and the check after
      // it rejects a field that ran beyond it.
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
            instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.AddType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            if (instance.PayID == null)
              instance.PayID = ProtobufPacket._IntimacyGift.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._IntimacyGift.DeserializeLengthDelimited(stream, instance.PayID);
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
    
    public static CG_INTIMACY_ADD DeserializeLength(global::System.IO.Stream stream, int length, CG_INTIMACY_ADD instance)
    {
      // The caller supplies the byte count instead of a prefix; otherwise this matches
      // DeserializeLengthDelimited.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.AddType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            if (instance.PayID == null)
              instance.PayID = ProtobufPacket._IntimacyGift.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._IntimacyGift.DeserializeLengthDelimited(stream, instance.PayID);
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
    

    public static void Serialize(global::System.IO.Stream stream, CG_INTIMACY_ADD instance)
    {
      // Fields 1 and 2 are written without checking their has_ flags, so unset values go out as 0.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);

      stream.WriteByte(16);
      // Casting a negative int to ulong sign-extends it, so a negative AddType takes ten varint
      // bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AddType);
      
      // The check comes after fields 1 and 2 are already written, so a failing call leaves those
      // bytes in the stream.
      if (instance.PayID == null)
        throw new global::System.ArgumentNullException("PayID", "Required by proto specification.");
      stream.WriteByte(26);
      using(var msPayID = new global::System.IO.MemoryStream())
      {
        ProtobufPacket._IntimacyGift.Serialize(msPayID, instance.PayID);
        // GetBuffer returns the MemoryStream's whole internal array, which can be longer than the
        // data, so only length bytes are copied; a 4-byte nested message gives 26, 4, then those 4
        // bytes.
        uint length = (uint)msPayID.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(msPayID.GetBuffer(), 0, (int)length);
      }
        
    }

    public static byte[] SerializeToBytes(CG_INTIMACY_ADD instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_INTIMACY_ADD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_INTIMACY_ADD instance)
    {
        // Length prefix plus message bytes, as DeserializeLengthDelimited reads them back.
        byte[] protobuf = CG_INTIMACY_ADD.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
        stream.Write(protobuf, 0, protobuf.Length);
    }
  
  
    public bool has_CardGuid
    {
      get{ return _has_CardGuid; }
    }
    public ulong CardGuid
    {
      get { return _CardGuid; }
      set
      {
        _CardGuid = value;
        _has_CardGuid = true;
      }
    }


    public bool has_AddType
    {
      get{ return _has_AddType; }
    }
    
    public int AddType
    {
      get { return _AddType; }
      set
      {
        _AddType = value;
        _has_AddType = true;
      }
    }
    public bool has_PayID
        {
            get { return _has_PayID; }
        }

        public ProtobufPacket._IntimacyGift PayID
        {
            get { return _PayID; }
            set 
            {
                _PayID = value;
                _has_PayID = true;
            }
        }
  }
  
}
