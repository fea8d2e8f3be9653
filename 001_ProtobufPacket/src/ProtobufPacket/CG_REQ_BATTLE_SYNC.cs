/*
 * Defines a protobuf message with no fields, so reading only checks and skips whatever fields the
 * input carries, and writing produces an empty body. The convenience overloads create an instance
 * and pass it to three readers, which differ only in where they stop: at end of stream, after a
 * varint length prefix, or after a length the caller gives. SerializeLengthDelimited reuses
 * SerializeToBytes to learn the body length it prefixes.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_REQ_BATTLE_SYNC
  {
    public CG_REQ_BATTLE_SYNC()
    {
    }
    
    public static CG_REQ_BATTLE_SYNC Deserialize(global::System.IO.Stream stream)
    {
      CG_REQ_BATTLE_SYNC instance = new CG_REQ_BATTLE_SYNC();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_REQ_BATTLE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_REQ_BATTLE_SYNC instance = new CG_REQ_BATTLE_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_REQ_BATTLE_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_REQ_BATTLE_SYNC instance = new CG_REQ_BATTLE_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_REQ_BATTLE_SYNC Deserialize(byte[] buffer)
    {
      CG_REQ_BATTLE_SYNC instance = new CG_REQ_BATTLE_SYNC();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_REQ_BATTLE_SYNC Deserialize(byte[] buffer, CG_REQ_BATTLE_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Every byte except -1 starts a key, and the loop ends only at end of stream, so the message
    /// must fill the rest of the stream. The break in case -1 leaves the switch, and the break
    /// after the switch leaves the loop.
    /// </summary>
    public static CG_REQ_BATTLE_SYNC Deserialize(global::System.IO.Stream stream, CG_REQ_BATTLE_SYNC instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            break;
          default:
          {
            // ReadKey completes keys that span more than one byte, and the value is then skipped
            // by wire type. Field number 0 is illegal in protobuf and is treated as stream
            // corruption.
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count and consumes exactly that many bytes. End of stream before the
    /// limit throws EndOfStreamException. A skipped value that runs past the limit leaves Position
    /// beyond it and throws InvalidOperationException. A prefix of 00 returns at once.
    /// </summary>
    public static CG_REQ_BATTLE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_BATTLE_SYNC instance)
    {
      long num1 = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position >= num2)
        {
          if (stream.Position == num2)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num3 = stream.ReadByte();
          switch (num3)
          {
            case -1:
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Same as the length-delimited reader, except that the caller supplies the count, so no prefix
    /// is read. A length of 0 returns without touching the stream.
    /// </summary>
    public static CG_REQ_BATTLE_SYNC DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_BATTLE_SYNC instance)
    {
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num1)
        {
          if (stream.Position == num1)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            case -1:
              throw new global::System.IO.EndOfStreamException();
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// There are no fields to write, so the body is always empty.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_REQ_BATTLE_SYNC instance)
    {
    }
    
    /// <summary>
    /// Because Serialize writes nothing, this returns a zero-length array.
    /// </summary>
    public static byte[] SerializeToBytes(CG_REQ_BATTLE_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Because the body is empty, this writes only the varint length 0, a single 00 byte.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_BATTLE_SYNC instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
}
