/*
 * Encodes and decodes a protobuf message holding one repeated int list in field 1, written
 * unpacked as one varint per element behind key byte 8. CG_BATTLE_STRATEGY_AITARGET carries a list
 * of the same name in field 2, after an id. The readers here treat its key 16 as unknown and skip
 * it. The readers append to the existing list, so decoding into a reused instance adds to the
 * elements already there. The three readers differ only in how they find the end of the message.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_BATTLE_STRATEGY_AITARGET
  {
    /// <summary>
    /// Only assigning the list sets this; Add does not. Decoding into a fresh instance leaves it
    /// false even when elements were read. Serialize tests the list for null instead of checking
    /// this flag.
    /// </summary>
    private bool m_isHave_autoAITargetParts;
    private global::System.Collections.Generic.List<int> m_autoAITargetParts = new global::System.Collections.Generic.List<int>();
    
    public bool has_autoAITargetParts
    {
      get
      {
        return m_isHave_autoAITargetParts;
      }
    }
    
    public global::System.Collections.Generic.List<int> autoAITargetParts
    {
      get
      {
        return m_autoAITargetParts;
      }
      set
      {
        m_autoAITargetParts = value;
        m_isHave_autoAITargetParts = true;
      }
    }
    
    public GC_BATTLE_STRATEGY_AITARGET()
    {
    }
    
    public static GC_BATTLE_STRATEGY_AITARGET Deserialize(global::System.IO.Stream stream)
    {
      GC_BATTLE_STRATEGY_AITARGET instance = new GC_BATTLE_STRATEGY_AITARGET();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_STRATEGY_AITARGET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BATTLE_STRATEGY_AITARGET instance = new GC_BATTLE_STRATEGY_AITARGET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_STRATEGY_AITARGET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BATTLE_STRATEGY_AITARGET instance = new GC_BATTLE_STRATEGY_AITARGET();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_BATTLE_STRATEGY_AITARGET Deserialize(byte[] buffer)
    {
      GC_BATTLE_STRATEGY_AITARGET instance = new GC_BATTLE_STRATEGY_AITARGET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_BATTLE_STRATEGY_AITARGET Deserialize(byte[] buffer, GC_BATTLE_STRATEGY_AITARGET instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Consumes the stream to its end. On -1, the break leaves the switch and the break after it
    /// ends the loop. For example, the bytes 08 02 08 09 give [2, 9].
    /// </summary>
    public static GC_BATTLE_STRATEGY_AITARGET Deserialize(global::System.IO.Stream stream, GC_BATTLE_STRATEGY_AITARGET instance)
    {
      // A null list, which can appear after null is assigned through the setter, is replaced so
      // Add cannot fail. This assignment also sets has_autoAITargetParts.
      if (instance.autoAITargetParts == null)
        instance.autoAITargetParts = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            break;
          case 8:
          {
            // Each key-8 pair adds one element. The 64-bit varint is truncated to int, so a
            // negative value written as a ten-byte sign-extended varint reads back unchanged. A
            // packed encoding of this field (key byte 10) does not match here and goes to the
            // default branch.
            instance.autoAITargetParts.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
          {
            // ReadKey finishes multi-byte keys, and their values are skipped by wire type. Field 0
            // cannot appear in valid protobuf, so it stops the read with an exception.
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            else
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count and stops exactly there. Running out of stream first throws
    /// EndOfStreamException, and a value crossing the limit throws InvalidOperationException. For
    /// example, prefix 04 followed by 08 02 08 09 gives [2, 9].
    /// </summary>
    public static GC_BATTLE_STRATEGY_AITARGET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_STRATEGY_AITARGET instance)
    {
      if (instance.autoAITargetParts == null)
        instance.autoAITargetParts = new global::System.Collections.Generic.List<int>();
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
            {
              throw new global::System.IO.EndOfStreamException();
            }
            case 8:
            {
              instance.autoAITargetParts.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              else
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Like the length-delimited reader, but the caller gives the byte count. A length of 0 returns
    /// without reading.
    /// </summary>
    public static GC_BATTLE_STRATEGY_AITARGET DeserializeLength(global::System.IO.Stream stream, int length, GC_BATTLE_STRATEGY_AITARGET instance)
    {
      if (instance.autoAITargetParts == null)
        instance.autoAITargetParts = new global::System.Collections.Generic.List<int>();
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
            {
              throw new global::System.IO.EndOfStreamException();
            }
            case 8:
            {
              instance.autoAITargetParts.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            default:
            {
              SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              else
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// A null or empty list writes nothing, so an empty body decodes back to an empty list. For
    /// example, [2, 9] produces 08 02 08 09.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BATTLE_STRATEGY_AITARGET instance)
    {
      if (instance.autoAITargetParts != null)
      {
        foreach (int autoAITargetPartsItem in instance.autoAITargetParts)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) autoAITargetPartsItem);
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_BATTLE_STRATEGY_AITARGET instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built in full first because its varint length must come before it. For example,
    /// [2, 9] gives 04 08 02 08 09.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_STRATEGY_AITARGET instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
}
