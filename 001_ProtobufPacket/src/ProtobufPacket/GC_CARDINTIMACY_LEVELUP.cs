/*
 * Encodes and decodes a protocol buffers message holding a 64-bit card id (field 1) and an int
 * title id (field 2). The Deserialize overloads build a new instance or fill a given one. Each of
 * them ends in one of three loops: to the end of the stream, up to a varint length prefix, or up
 * to a length the caller gives. Keys 8 and 16 are matched as single bytes, and any other key is
 * decoded and skipped. Serialize writes both fields every time, and SerializeLengthDelimited puts
 * that output's byte count ahead of it.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_CARDINTIMACY_LEVELUP
  {
    /// <summary>
    /// Both has_ flags are set by their setters, which parsing goes through, so after parsing they
    /// show which fields appeared; nothing here clears them.
    /// </summary>
    private bool _has_CardGuid;
    private ulong _CardGuid;

    private bool _has_ChooseTitleID;
    private int _ChooseTitleID;
    
    public GC_CARDINTIMACY_LEVELUP() { }

    public static GC_CARDINTIMACY_LEVELUP Deserialize(global::System.IO.Stream stream)
    {
      GC_CARDINTIMACY_LEVELUP instance = new GC_CARDINTIMACY_LEVELUP();
      GC_CARDINTIMACY_LEVELUP.Deserialize(stream, instance);
      return instance;
    }
  
    public static GC_CARDINTIMACY_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_CARDINTIMACY_LEVELUP instance = new GC_CARDINTIMACY_LEVELUP();
      GC_CARDINTIMACY_LEVELUP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static GC_CARDINTIMACY_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_CARDINTIMACY_LEVELUP instance = new GC_CARDINTIMACY_LEVELUP();
      GC_CARDINTIMACY_LEVELUP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_CARDINTIMACY_LEVELUP Deserialize(byte[] buffer)
    {
      GC_CARDINTIMACY_LEVELUP instance = new GC_CARDINTIMACY_LEVELUP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_CARDINTIMACY_LEVELUP.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into the given instance; fields not present in the buffer keep their current values.
    /// </summary>
    public static GC_CARDINTIMACY_LEVELUP Deserialize(byte[] buffer, GC_CARDINTIMACY_LEVELUP instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_CARDINTIMACY_LEVELUP Deserialize(global::System.IO.Stream stream, GC_CARDINTIMACY_LEVELUP instance)
    {
      // There is no length bound: parsing stops only when ReadByte returns -1, so trailing data
      // would be read as more fields.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 8 is field 1 and key 16 is field 2, both varints ((field << 3) | 0); a repeated
          // field overwrites the earlier value.
          case 8:
            instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits, so a
            // negative title id written sign-extended reads back unchanged.
            instance.ChooseTitleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // ReadKey continues from the byte already consumed when a key spans several bytes;
            // SkipKey then steps over that field's value.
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
    

    public static GC_CARDINTIMACY_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARDINTIMACY_LEVELUP instance)
    {
      // After the prefix is read, limit is the prefix plus the current position; a prefix of 4
      // read at offset 10 leaves position 11 and limit 15.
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
            instance.ChooseTitleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      // Reached when a field's value extends past the declared length.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_CARDINTIMACY_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, GC_CARDINTIMACY_LEVELUP instance)
    {
      // A length from the caller replaces the prefix, and the end offset is counted from the
      // current position.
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
            instance.ChooseTitleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    

    public static void Serialize(global::System.IO.Stream stream, GC_CARDINTIMACY_LEVELUP instance)
    {
      // Unset fields are still written as 0 because the has_ flags are not checked. CardGuid 1 and
      // ChooseTitleID 2 give 0x08 0x01 0x10 0x02.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);

      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ChooseTitleID);
      
    }

    public static byte[] SerializeToBytes(GC_CARDINTIMACY_LEVELUP instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_CARDINTIMACY_LEVELUP.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARDINTIMACY_LEVELUP instance)
    {
        // Encoding to a byte array first gives the length that must be written ahead of the data.
        byte[] protobuf = GC_CARDINTIMACY_LEVELUP.SerializeToBytes(instance);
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


    public bool has_ChooseTitleID
    {
      get{ return _has_ChooseTitleID; }
    }
    
    public int ChooseTitleID
    {
      get { return _ChooseTitleID; }
      set
      {
        _ChooseTitleID = value;
        _has_ChooseTitleID = true;
      }
    }
  }
}
