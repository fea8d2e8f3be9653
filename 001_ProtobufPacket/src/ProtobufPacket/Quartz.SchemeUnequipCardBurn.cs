/*
 * Defines three message types that read and write their fields in the protocol buffer wire format
 * through the SilentOrbit ProtocolBuffers helpers, and all three follow one shape. Static
 * Deserialize overloads wrap a new or caller-given instance. Three read loops stop at end of
 * stream, after a varint length prefix, or after a caller-given length. Serialize writes only the
 * fields it considers present. GC_UPDATE_QUARTZ_SCHEME carries a repeated list of _QuartzScheme
 * entries plus an optional bool, GC_CARDBURN_AWARD_FINISH carries an int type, and
 * CG_QUARTZ_UNEQUIP_ALL carries one unsigned 64-bit value. Presence flags are set only by the
 * property setters, so the read loops mark fields present by assigning through those setters.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [Serializable]
  public class GC_UPDATE_QUARTZ_SCHEME
  {
    /// <summary>
    /// Becomes true only when schemeList is assigned. Because the list starts non-null, reading
    /// entries into it leaves this flag false, and Serialize does not consult it.
    /// </summary>
    private bool m_isHave_schemeList;
    private bool m_isHave_isUpdateAll;
    private bool m_isUpdateAll;
    /// <summary>
    /// Starts as an empty list so that Add in the read loops works on a new instance without
    /// further setup.
    /// </summary>
    private List<_QuartzScheme> m_schemeList = new List<_QuartzScheme>();
    
    public GC_UPDATE_QUARTZ_SCHEME()
    {
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME Deserialize(Stream stream)
    {
      GC_UPDATE_QUARTZ_SCHEME instance = new GC_UPDATE_QUARTZ_SCHEME();
      GC_UPDATE_QUARTZ_SCHEME.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream)
    {
      GC_UPDATE_QUARTZ_SCHEME instance = new GC_UPDATE_QUARTZ_SCHEME();
      GC_UPDATE_QUARTZ_SCHEME.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME DeserializeLength(Stream stream, int length)
    {
      GC_UPDATE_QUARTZ_SCHEME instance = new GC_UPDATE_QUARTZ_SCHEME();
      GC_UPDATE_QUARTZ_SCHEME.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream and reads to its end, so the array must contain exactly
    /// one message.
    /// </summary>
    public static GC_UPDATE_QUARTZ_SCHEME Deserialize(byte[] buffer)
    {
      GC_UPDATE_QUARTZ_SCHEME instance = new GC_UPDATE_QUARTZ_SCHEME();
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_UPDATE_QUARTZ_SCHEME.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME Deserialize(byte[] buffer, GC_UPDATE_QUARTZ_SCHEME instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_UPDATE_QUARTZ_SCHEME.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME Deserialize(Stream stream, GC_UPDATE_QUARTZ_SCHEME instance)
    {
      // Replaces a null list set by a caller. The list is never cleared, so deserializing into a
      // used instance appends to the entries already there.
      if (instance.schemeList == null)
        instance.schemeList = new List<_QuartzScheme>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Tag 10 is field 1 with wire type 2. Each occurrence carries one length-prefixed
          // _QuartzScheme and is appended, so the wire holds one tag per list entry.
          case 10:
            instance.schemeList.Add(_QuartzScheme.DeserializeLengthDelimited(stream));
            continue;
          // Tag 16 is field 2 with wire type 0 (2 << 3 | 0), a varint bool. A later occurrence
          // overwrites an earlier one.
          case 16:
            instance.isUpdateAll = ProtocolParser.ReadBool(stream);
            continue;
          // Unknown keys are skipped by wire type. Field 0 never appears in valid data, so it
          // aborts parsing.
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream, GC_UPDATE_QUARTZ_SCHEME instance)
    {
      if (instance.schemeList == null)
        instance.schemeList = new List<_QuartzScheme>();
      // The end is the prefix value plus the position after the prefix. For example, a one-byte
      // prefix of 12 read at position 0 gives an end of 1 + 12 = 13.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= num)
        {
          // Overshooting the end means a nested entry ran past this message's declared bounds.
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            // In the bounded loops, end of stream before the declared end is an error; the
            // unbounded Deserialize treats it as the normal stop.
            case -1:
              throw new EndOfStreamException();
            case 10:
              instance.schemeList.Add(_QuartzScheme.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.isUpdateAll = ProtocolParser.ReadBool(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if (key.Field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
      }
      return instance;
    }
    
    public static GC_UPDATE_QUARTZ_SCHEME DeserializeLength(Stream stream, int length, GC_UPDATE_QUARTZ_SCHEME instance)
    {
      if (instance.schemeList == null)
        instance.schemeList = new List<_QuartzScheme>();
      // The caller gives the length, counted from the current position, and no prefix is read.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            case -1:
              throw new EndOfStreamException();
            case 10:
              instance.schemeList.Add(_QuartzScheme.DeserializeLengthDelimited(stream));
              continue;
            case 16:
              instance.isUpdateAll = ProtocolParser.ReadBool(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              if (key.Field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_UPDATE_QUARTZ_SCHEME instance)
    {
      // A null or empty list writes nothing. Each element is written separately with its own tag
      // 10 and length, matching the read loops, which append one entry per tag.
      if (instance.schemeList != null)
      {
        foreach (_QuartzScheme current in instance.schemeList)
        {
          stream.WriteByte((byte) 10);
          // A scratch stream per element lets its length be written before its bytes. Only length
          // bytes of GetBuffer are copied because the buffer can be longer than the data.
          using (MemoryStream memoryStream = new MemoryStream())
          {
            _QuartzScheme.Serialize(memoryStream, current);
            uint length = (uint) memoryStream.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(memoryStream.GetBuffer(), 0, (int) length);
          }
        }
      }
      // isUpdateAll is written only if it was ever assigned. An explicitly set false still
      // produces tag 16 with a false value, while a never-set value produces nothing.
      if (!instance.has_isUpdateAll)
        return;
      stream.WriteByte((byte) 16);
      ProtocolParser.WriteBool(stream, instance.isUpdateAll);
    }
    
    /// <summary>
    /// ToArray copies exactly the bytes written, unlike GetBuffer used in the nested writes above.
    /// </summary>
    public static byte[] SerializeToBytes(GC_UPDATE_QUARTZ_SCHEME instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        GC_UPDATE_QUARTZ_SCHEME.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }
    
    /// <summary>
    /// Pairs with DeserializeLengthDelimited: the varint byte count comes first, then the body
    /// produced by SerializeToBytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_QUARTZ_SCHEME instance)
    {
      byte[] bytes = GC_UPDATE_QUARTZ_SCHEME.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_schemeList
    {
      get
      {
        return m_isHave_schemeList;
      }
    }
    
    public List<_QuartzScheme> schemeList
    {
      get
      {
        return m_schemeList;
      }
      set
      {
        m_schemeList = value;
        m_isHave_schemeList = true;
      }
    }

    public bool has_isUpdateAll
    {
      get
      {
        return m_isHave_isUpdateAll;
      }
    }
    
    public bool isUpdateAll
    {
      get
      {
        return m_isUpdateAll;
      }
      set
      {
        m_isUpdateAll = value;
        m_isHave_isUpdateAll = true;
      }
    }
  }
  
  [Serializable]
  public class GC_CARDBURN_AWARD_FINISH
  {
    private bool m_isHave_type;
    private int m_type;
    /// <summary>
    /// Lists the values type is meant to carry. type itself is a plain int, so the code does not
    /// check that a value belongs to this enum.
    /// </summary>
    public enum AWARDTYPE
    {
      BURN = 0,
    }

    public GC_CARDBURN_AWARD_FINISH()
    {
    }
    
    public static GC_CARDBURN_AWARD_FINISH Deserialize(Stream stream)
    {
      GC_CARDBURN_AWARD_FINISH instance = new GC_CARDBURN_AWARD_FINISH();
      GC_CARDBURN_AWARD_FINISH.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_CARDBURN_AWARD_FINISH DeserializeLengthDelimited(Stream stream)
    {
      GC_CARDBURN_AWARD_FINISH instance = new GC_CARDBURN_AWARD_FINISH();
      GC_CARDBURN_AWARD_FINISH.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_CARDBURN_AWARD_FINISH DeserializeLength(Stream stream, int length)
    {
      GC_CARDBURN_AWARD_FINISH instance = new GC_CARDBURN_AWARD_FINISH();
      GC_CARDBURN_AWARD_FINISH.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads the whole array as a single message, stopping at its end.
    /// </summary>
    public static GC_CARDBURN_AWARD_FINISH Deserialize(byte[] buffer)
    {
      GC_CARDBURN_AWARD_FINISH instance = new GC_CARDBURN_AWARD_FINISH();
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_CARDBURN_AWARD_FINISH.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_CARDBURN_AWARD_FINISH Deserialize(byte[] buffer, GC_CARDBURN_AWARD_FINISH instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_CARDBURN_AWARD_FINISH.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_CARDBURN_AWARD_FINISH Deserialize(Stream stream, GC_CARDBURN_AWARD_FINISH instance)
    {
      // The reset goes through the setter, so has_type is true after any read even when field 1 is
      // absent. An absent field reads as 0, which is BURN, and a later Serialize then writes tag 8
      // with 0.
      instance.type = 0;
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Tag 8 is field 1 with wire type 0. The varint is read as 64 bits and narrowed to int, so
        // negative values written by Serialize come back unchanged: -1 goes out as
        // 18446744073709551615 and narrowing that gives -1 again.
        if (num == 8)
        {
          instance.type = (int) ProtocolParser.ReadUInt64(stream);
        }
        else
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      return instance;
    }
    
    public static GC_CARDBURN_AWARD_FINISH DeserializeLengthDelimited(Stream stream, GC_CARDBURN_AWARD_FINISH instance)
    {
      // Same reset as the unbounded loop, so the default of 0 and the presence flag apply in every
      // read path.
      instance.type = 0;
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new EndOfStreamException();
          if (num2 == 8)
          {
            instance.type = (int) ProtocolParser.ReadUInt64(stream);
          }
          else
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
          }
        }
      }
      return instance;
    }
    
    public static GC_CARDBURN_AWARD_FINISH DeserializeLength(Stream stream, int length, GC_CARDBURN_AWARD_FINISH instance)
    {
      instance.type = 0;
      // The caller gives the length, counted from the current position, and no prefix is read.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new EndOfStreamException();
          if (num2 == 8)
          {
            instance.type = (int) ProtocolParser.ReadUInt64(stream);
          }
          else
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_CARDBURN_AWARD_FINISH instance)
    {
      // Nothing is written unless type was assigned, which includes the reset done by every read
      // loop.
      if (!instance.has_type)
        return;
      stream.WriteByte((byte) 8);
      // Casting int to ulong sign-extends negatives, so a negative type takes the full ten varint
      // bytes, while values from 0 to 127 take one byte.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.type);
    }
    
    public static byte[] SerializeToBytes(GC_CARDBURN_AWARD_FINISH instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        GC_CARDBURN_AWARD_FINISH.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the varint byte count and then the body, so the output can be read by
    /// DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_CARDBURN_AWARD_FINISH instance)
    {
      byte[] bytes = GC_CARDBURN_AWARD_FINISH.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_type
    {
      get
      {
        return m_isHave_type;
      }
    }
    
    public int type
    {
      get
      {
        return m_type;
      }
      set
      {
        m_type = value;
        m_isHave_type = true;
      }
    }
  }
  
  [Serializable]
  public class CG_QUARTZ_UNEQUIP_ALL
  {
    private bool m_isHave_cardGuid;
    private ulong m_cardGuid;
    
    public CG_QUARTZ_UNEQUIP_ALL()
    {
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL Deserialize(Stream stream)
    {
      CG_QUARTZ_UNEQUIP_ALL instance = new CG_QUARTZ_UNEQUIP_ALL();
      CG_QUARTZ_UNEQUIP_ALL.Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL DeserializeLengthDelimited(Stream stream)
    {
      CG_QUARTZ_UNEQUIP_ALL instance = new CG_QUARTZ_UNEQUIP_ALL();
      CG_QUARTZ_UNEQUIP_ALL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL DeserializeLength(Stream stream, int length)
    {
      CG_QUARTZ_UNEQUIP_ALL instance = new CG_QUARTZ_UNEQUIP_ALL();
      CG_QUARTZ_UNEQUIP_ALL.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL Deserialize(byte[] buffer)
    {
      CG_QUARTZ_UNEQUIP_ALL instance = new CG_QUARTZ_UNEQUIP_ALL();
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_QUARTZ_UNEQUIP_ALL.Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL Deserialize(byte[] buffer, CG_QUARTZ_UNEQUIP_ALL instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_QUARTZ_UNEQUIP_ALL.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Unlike GC_CARDBURN_AWARD_FINISH, nothing is reset before reading. If field 1 is absent, a
    /// reused instance keeps its earlier cardGuid and has_cardGuid.
    /// </summary>
    public static CG_QUARTZ_UNEQUIP_ALL Deserialize(Stream stream, CG_QUARTZ_UNEQUIP_ALL instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Tag 8 is field 1 with wire type 0. The varint is stored as an unsigned 64-bit value with
        // no conversion, so the full ulong range round-trips.
        if (num == 8)
        {
          instance.cardGuid = ProtocolParser.ReadUInt64(stream);
        }
        else
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      return instance;
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL DeserializeLengthDelimited(Stream stream, CG_QUARTZ_UNEQUIP_ALL instance)
    {
      // Same bounded read as the other messages: the end is the prefix value plus the position
      // after the prefix. End of stream before that point throws, and so does overshooting it.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new EndOfStreamException();
          if (num2 == 8)
          {
            instance.cardGuid = ProtocolParser.ReadUInt64(stream);
          }
          else
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
          }
        }
      }
      return instance;
    }
    
    public static CG_QUARTZ_UNEQUIP_ALL DeserializeLength(Stream stream, int length, CG_QUARTZ_UNEQUIP_ALL instance)
    {
      // The caller gives the length, counted from the current position, and no prefix is read.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new EndOfStreamException();
          if (num2 == 8)
          {
            instance.cardGuid = ProtocolParser.ReadUInt64(stream);
          }
          else
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, CG_QUARTZ_UNEQUIP_ALL instance)
    {
      // The value is written only once it has been assigned. An explicitly set cardGuid of 0 still
      // produces tag 8 followed by a single zero byte, while an unset one produces no bytes.
      if (!instance.has_cardGuid)
        return;
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, instance.cardGuid);
    }
    
    public static byte[] SerializeToBytes(CG_QUARTZ_UNEQUIP_ALL instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        CG_QUARTZ_UNEQUIP_ALL.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }
    
    /// <summary>
    /// Prefixes the body with its varint byte count so that a reader can call
    /// DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_QUARTZ_UNEQUIP_ALL instance)
    {
      byte[] bytes = CG_QUARTZ_UNEQUIP_ALL.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_cardGuid
    {
      get
      {
        return m_isHave_cardGuid;
      }
    }
    
    public ulong cardGuid
    {
      get
      {
        return m_cardGuid;
      }
      set
      {
        m_cardGuid = value;
        m_isHave_cardGuid = true;
      }
    }
  }
}
