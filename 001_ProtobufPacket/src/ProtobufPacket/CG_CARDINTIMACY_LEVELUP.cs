/*
 * Encodes and decodes a one-field protocol buffers message holding a 64-bit card id, reading and
 * writing the wire format by hand through the SilentOrbit ProtocolParser helpers. The convenience
 * Deserialize overloads create an instance or wrap a byte array in a MemoryStream, then hand off
 * to one of three parsing loops. One loop reads to the end of the stream, one reads a varint
 * length prefix and then that many bytes, and one reads a length the caller gives. Serialize
 * always writes field 1, and SerializeLengthDelimited puts the byte count ahead of that output so
 * DeserializeLengthDelimited can find where the message ends.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_CARDINTIMACY_LEVELUP
  {
    /// <summary>
    /// Set by the CardGuid setter, which parsing also goes through, and never cleared, so it tells
    /// whether the field was assigned or seen on the wire.
    /// </summary>
    private bool _has_CardGuid;
    private ulong _CardGuid;
    
    public CG_CARDINTIMACY_LEVELUP() { }

    public static CG_CARDINTIMACY_LEVELUP Deserialize(global::System.IO.Stream stream)
    {
      CG_CARDINTIMACY_LEVELUP instance = new CG_CARDINTIMACY_LEVELUP();
      CG_CARDINTIMACY_LEVELUP.Deserialize(stream, instance);
      return instance;
    }
  
    public static CG_CARDINTIMACY_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_CARDINTIMACY_LEVELUP instance = new CG_CARDINTIMACY_LEVELUP();
      CG_CARDINTIMACY_LEVELUP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
  
    public static CG_CARDINTIMACY_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_CARDINTIMACY_LEVELUP instance = new CG_CARDINTIMACY_LEVELUP();
      CG_CARDINTIMACY_LEVELUP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_CARDINTIMACY_LEVELUP Deserialize(byte[] buffer)
    {
      CG_CARDINTIMACY_LEVELUP instance = new CG_CARDINTIMACY_LEVELUP();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_CARDINTIMACY_LEVELUP.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into an existing instance, so fields absent from the buffer keep their current
    /// values.
    /// </summary>
    public static CG_CARDINTIMACY_LEVELUP Deserialize(byte[] buffer, CG_CARDINTIMACY_LEVELUP instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must fill the rest of the stream; use a
    /// length-delimited variant when more data follows it.
    /// </summary>
    public static CG_CARDINTIMACY_LEVELUP Deserialize(global::System.IO.Stream stream, CG_CARDINTIMACY_LEVELUP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key byte 8 is field 1 with wire type 0, a varint: (1 << 3) | 0. If field 1 appears
          // again, it overwrites the earlier value.
          case 8:
            {
              instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
          default:
            // Any other key is decoded in full by ReadKey, starting from the byte already read,
            // and its value is skipped, so unknown fields are tolerated; field number 0 is never
            // valid protobuf.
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
    

    public static CG_CARDINTIMACY_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARDINTIMACY_LEVELUP instance)
    {
      // The varint prefix counts the message bytes after itself, so adding the position after
      // reading it gives the end offset: a prefix of 3 read from offset 0 leaves position 1 and
      // limit 4.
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
          {
              instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;            
        }
      }
      // Position passes limit when the last field's value runs over the declared end; this is
      // rejected rather than returned as a partial message.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_CARDINTIMACY_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, CG_CARDINTIMACY_LEVELUP instance)
    {
      // Same loop as DeserializeLengthDelimited, but the caller gives the length and no prefix is
      // read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
          {
              instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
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
    

    /// <summary>
    /// CardGuid is written whether or not has_CardGuid is set, so an unset instance encodes 0. For
    /// CardGuid 300 the output is 0x08, 0xAC, 0x02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_CARDINTIMACY_LEVELUP instance)
    {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
    }

    public static byte[] SerializeToBytes(CG_CARDINTIMACY_LEVELUP instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_CARDINTIMACY_LEVELUP.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARDINTIMACY_LEVELUP instance)
    {
        // The message is encoded into a buffer first because its length must come before it; for
        // the 3-byte example above, the output is 0x03 followed by those bytes.
        byte[] protobuf = CG_CARDINTIMACY_LEVELUP.SerializeToBytes(instance);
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
  }
  
}
