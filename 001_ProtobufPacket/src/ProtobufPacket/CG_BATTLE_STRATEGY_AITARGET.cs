/*
 * Encodes and decodes a protobuf message with an int id in field 1 and a repeated int list in
 * field 2, both as varints, using the SilentOrbit ProtocolParser helpers. The convenience
 * Deserialize overloads create a fresh instance and pass it to one of three readers, which differ
 * only in where they stop: at end of stream, after a varint length prefix read from the stream, or
 * after a length the caller gives. Serialize writes the fields, and SerializeToBytes reuses it so
 * SerializeLengthDelimited can learn the body length to prefix. Decoding into an existing instance
 * merges into it: id is overwritten and list items are appended.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_BATTLE_STRATEGY_AITARGET
  {
    /// <summary>
    /// Set only by the id setter, so it records whether id was ever assigned, including an
    /// assignment of 0. Serialize writes field 1 only when it is true.
    /// </summary>
    private bool m_isHave_id;
    private int m_id;
    /// <summary>
    /// Set only when the list itself is assigned, not when items are added. Decoding into a fresh
    /// instance fills the initialized list with Add and leaves this false. Serialize ignores it and
    /// tests the list for null instead.
    /// </summary>
    private bool m_isHave_autoAITargetParts;
    private global::System.Collections.Generic.List<int> m_autoAITargetParts = new global::System.Collections.Generic.List<int>();
    
    public bool has_id
    {
      get
      {
        return m_isHave_id;
      }
    }
    
    public int id
    {
      get
      {
        return m_id;
      }
      set
      {
        m_id = value;
        m_isHave_id = true;
      }
    }
    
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
    
    public CG_BATTLE_STRATEGY_AITARGET()
    {
    }
    
    /// <summary>
    /// Reads until the stream ends, so the message must fill the rest of the stream.
    /// </summary>
    public static CG_BATTLE_STRATEGY_AITARGET Deserialize(global::System.IO.Stream stream)
    {
      CG_BATTLE_STRATEGY_AITARGET instance = new CG_BATTLE_STRATEGY_AITARGET();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_BATTLE_STRATEGY_AITARGET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_BATTLE_STRATEGY_AITARGET instance = new CG_BATTLE_STRATEGY_AITARGET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_BATTLE_STRATEGY_AITARGET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_BATTLE_STRATEGY_AITARGET instance = new CG_BATTLE_STRATEGY_AITARGET();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_BATTLE_STRATEGY_AITARGET Deserialize(byte[] buffer)
    {
      CG_BATTLE_STRATEGY_AITARGET instance = new CG_BATTLE_STRATEGY_AITARGET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_BATTLE_STRATEGY_AITARGET Deserialize(byte[] buffer, CG_BATTLE_STRATEGY_AITARGET instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each loop pass reads one key byte: 8 is field 1 as a varint, 16 is field 2 as a varint, and
    /// -1 is end of stream. The break in case -1 leaves only the switch, and the break after the
    /// switch then ends the loop, while the other cases continue it. For example, the bytes 08 05
    /// 10 03 10 07 give id 5 and parts [3, 7].
    /// </summary>
    public static CG_BATTLE_STRATEGY_AITARGET Deserialize(global::System.IO.Stream stream, CG_BATTLE_STRATEGY_AITARGET instance)
    {
      // A caller may have set the list to null through the setter, so it is recreated here to keep
      // the Add calls below from failing.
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
            // The varint is read as 64 bits and truncated to int. A negative id is written as a
            // sign-extended ten-byte varint (-1 becomes all ones), so it reads back as the same
            // int.
            instance.id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            // Each occurrence appends one element, and each repeated key adds another. Items
            // already in a reused instance stay in front of the new ones.
            instance.autoAITargetParts.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
          {
            // Any other byte starts a key, which ReadKey finishes reading, including keys longer
            // than one byte. Unknown fields are skipped by wire type. Field number 0 is not legal
            // in protobuf and is treated as a corrupt stream.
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
    /// Reads a varint length prefix and stops exactly that many bytes later, so the stream's
    /// Position must be usable. Reaching end of stream first throws EndOfStreamException. Landing
    /// beyond the limit, because a value crossed it, throws InvalidOperationException. With prefix
    /// 04 followed by 08 05 10 03, the limit is Position+4 and the loop ends after reading id 5 and
    /// part 3.
    /// </summary>
    public static CG_BATTLE_STRATEGY_AITARGET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BATTLE_STRATEGY_AITARGET instance)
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
              instance.id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            case 16:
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
    /// Uses the same bounded loop as the length-delimited reader, but the caller supplies the byte
    /// count instead of it being read from a prefix. A length of 0 reads nothing and returns the
    /// instance unchanged.
    /// </summary>
    public static CG_BATTLE_STRATEGY_AITARGET DeserializeLength(global::System.IO.Stream stream, int length, CG_BATTLE_STRATEGY_AITARGET instance)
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
              instance.id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            case 16:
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
    /// Writes id only if has_id is true, then one key/value pair per list item, unpacked, so an
    /// empty list writes nothing. For example, id 5 with parts [3] produces 08 05 10 03.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_BATTLE_STRATEGY_AITARGET instance)
    {
      if (instance.has_id)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.id);
      }
      if (instance.autoAITargetParts != null)
      {
        foreach (int autoAITargetPartsItem in instance.autoAITargetParts)
        {
          stream.WriteByte(16);
          // Casting a negative int to ulong sign-extends it, so such a value takes ten varint
          // bytes.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) autoAITargetPartsItem);
        }
      }
    }
    
    public static byte[] SerializeToBytes(CG_BATTLE_STRATEGY_AITARGET instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is built into a byte array first because its length must be written as a varint
    /// ahead of it. For the four-byte body above, the output is 04 08 05 10 03.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BATTLE_STRATEGY_AITARGET instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
}
