/*
 * Converts four message types between C# objects and the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, bools and keys. Each class keeps a value field
 * and a presence flag per message field, and its property setters raise the flag. All the static
 * reading overloads funnel into one of three stream loops: read to the end of the stream, read a
 * varint length prefix and then that many bytes, or read a byte count the caller gives. Each loop
 * matches single-byte tags of known fields and hands any other key to the skipping helpers.
 * Writing runs Serialize, then SerializeToBytes, then SerializeLengthDelimited, which buffers the
 * body first so it can write the length before it.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Message with one varint field, AchievementId, as field 1 (tag byte 8).
  /// </summary>
  [global::System.Serializable]
  public class CG_ACHIEVEMENT_AWARD
  {
    /// <summary>
    /// Starts false and becomes true only through the AchievementId setter, including when a reader
    /// sees tag 8; no code here sets it back to false, so a reused instance keeps it raised.
    /// </summary>
    private bool m_isHave_AchievementId;
    private int m_AchievementId;

    public bool has_AchievementId
    {
      get { return m_isHave_AchievementId; }
    } 

    public int AchievementId
    {
      get { return m_AchievementId; }
      // Any assigned value raises the flag, so assigning 0 still counts as present.
      set
      {
        m_AchievementId = value;
        m_isHave_AchievementId = true;
      }
    }
    /// <summary>
    /// Leaves the value 0 and the flag false; every static factory overload starts from such an
    /// instance.
    /// </summary>
    public CG_ACHIEVEMENT_AWARD() {}
        
    /// <summary>
    /// Treats everything from the current position to the end of the stream as one message, so a
    /// stream that carries more data after this message would have that data parsed too.
    /// </summary>
    public static CG_ACHIEVEMENT_AWARD Deserialize(global::System.IO.Stream stream)
    {
      CG_ACHIEVEMENT_AWARD instance = new CG_ACHIEVEMENT_AWARD();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte-count prefix, as SerializeLengthDelimited writes, and needs a stream
    /// that reports Position.
    /// </summary>
    public static CG_ACHIEVEMENT_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_ACHIEVEMENT_AWARD instance = new CG_ACHIEVEMENT_AWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ACHIEVEMENT_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_ACHIEVEMENT_AWARD instance = new CG_ACHIEVEMENT_AWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is one message; the MemoryStream is disposed once parsing ends.
    /// </summary>
    public static CG_ACHIEVEMENT_AWARD Deserialize(byte[] buffer)
    {
      CG_ACHIEVEMENT_AWARD instance = new CG_ACHIEVEMENT_AWARD();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance, so fields absent from the buffer keep their earlier values and
    /// flags.
    /// </summary>
    public static CG_ACHIEVEMENT_AWARD Deserialize(byte[] buffer, CG_ACHIEVEMENT_AWARD instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Byte 8 is the key of field 1 with wire type 0, varint, because a key is the field number
    /// shifted left three bits ORed with the wire type: 1 &lt;&lt; 3 | 0.
    /// </summary>
    public static CG_ACHIEVEMENT_AWARD Deserialize(global::System.IO.Stream stream, CG_ACHIEVEMENT_AWARD instance)
    {
      while (true)
      {
        // Here -1 means the stream has ended, which is this reader's normal way to stop; the
        // length-bounded readers treat it as an error.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        if (num == 8)
        {
          // The varint is read as 64 bits and cast to int, keeping the low 32 bits in the default
          // unchecked context, so -1, written as ten bytes, reads back as -1.
          instance.AchievementId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // Any other byte is the first byte of a key; ReadKey is given that consumed byte and reads
        // any further key bytes from the stream, so fields numbered above 15, whose keys need two
        // bytes, also end up here.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        // Field number 0 is invalid in protocol buffers, so meeting it means the bytes are not a
        // message or the reader has lost its place.
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Unknown fields are handed to SkipKey and not stored, so serializing the instance again
        // leaves them out.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }

    public static CG_ACHIEVEMENT_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ACHIEVEMENT_AWARD instance)
    {
      // The prefix is turned into an absolute end offset; with a one-byte prefix of 3 read from
      // position 0, Position is 1 and the end is 4.
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      // The bound is only checked before each key, so a value may run past it; the check after the
      // loop catches that.
      while (stream.Position < length)
      {
        int num = stream.ReadByte();
        // Running out of data before the end offset is an error here, unlike in the unbounded
        // reader.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num == 8)
        {
          instance.AchievementId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      // With an end of 4, a last varint that finishes at position 5 leaves the loop but fails this
      // test.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_ACHIEVEMENT_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_ACHIEVEMENT_AWARD instance)
    {
      // The caller gives the body length instead of a prefix; a length of 0 skips the loop and
      // returns the instance unchanged.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num2 == 8)
        {
          instance.AchievementId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      // Example: Position 10, length 3 gives an end of 13; a two-byte value starting at 12 ends at
      // 14 and throws here.
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes field 1 whether or not has_AchievementId is set, so an untouched instance goes out as
    /// the bytes 0x08 0x00; 300 goes out as 0x08 0xAC 0x02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ACHIEVEMENT_AWARD instance)
    {
      stream.WriteByte((byte)8);
      // The ulong cast sign-extends negative values, so -1 takes ten varint bytes, the standard
      // encoding for a negative int32.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.AchievementId);
    }
        
    /// <summary>
    /// ToArray returns a new array holding exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(CG_ACHIEVEMENT_AWARD instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built in memory first because its length must come before it; the body 0x08 0xAC
    /// 0x02 goes out as 0x03 0x08 0xAC 0x02, which DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ACHIEVEMENT_AWARD instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Message with two varint fields: ResetType as field 1 (tag 8) and PhaseId as field 2 (tag 16).
  /// </summary>
  [global::System.Serializable]
  public class CG_ACHIEVEMENT_PHASE
  {
    /// <summary>
    /// Both presence flags follow the same rule: false until the matching setter runs, never
    /// cleared here.
    /// </summary>
    private bool m_isHave_ResetType;
    private int m_ResetType;
    private bool m_isHave_PhaseId;
    private int m_PhaseId;

    public bool has_ResetType
    {
      get { return m_isHave_ResetType; }
    } 

    public int ResetType
    {
      get { return m_ResetType; }
      set
      {
        m_ResetType = value;
        m_isHave_ResetType = true;
      }
    }

    public bool has_PhaseId
    {
      get { return m_isHave_PhaseId; }
    } 

    public int PhaseId
    {
      get { return m_PhaseId; }
      set
      {
        m_PhaseId = value;
        m_isHave_PhaseId = true;
      }
    }
    public CG_ACHIEVEMENT_PHASE() {}
        
    public static CG_ACHIEVEMENT_PHASE Deserialize(global::System.IO.Stream stream)
    {
      CG_ACHIEVEMENT_PHASE instance = new CG_ACHIEVEMENT_PHASE();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_ACHIEVEMENT_PHASE instance = new CG_ACHIEVEMENT_PHASE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_ACHIEVEMENT_PHASE instance = new CG_ACHIEVEMENT_PHASE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE Deserialize(byte[] buffer)
    {
      CG_ACHIEVEMENT_PHASE instance = new CG_ACHIEVEMENT_PHASE();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE Deserialize(byte[] buffer, CG_ACHIEVEMENT_PHASE instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE Deserialize(global::System.IO.Stream stream, CG_ACHIEVEMENT_PHASE instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Tag 16 is field 2, wire type 0 (2 << 3 | 0); fields may come in any order, and a
        // repeated tag overwrites the earlier value, so the last one wins.
        switch (num)
        {
          case 8:
            instance.ResetType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.PhaseId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ACHIEVEMENT_PHASE instance)
    {
      // Same end-offset computation and boundary checks as the single-field class, applied to both
      // fields.
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.ResetType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.PhaseId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_ACHIEVEMENT_PHASE DeserializeLength(global::System.IO.Stream stream, int length, CG_ACHIEVEMENT_PHASE instance)
    {
      // Same bounded loop over a caller-given length; a field that does not appear keeps its prior
      // value and flag.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.ResetType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.PhaseId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes both fields every time, in field-number order and without checking the flags;
    /// ResetType 1 and PhaseId 2 give 0x08 0x01 0x10 0x02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ACHIEVEMENT_PHASE instance)
    {
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ResetType);
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PhaseId);
    }
        
    public static byte[] SerializeToBytes(CG_ACHIEVEMENT_PHASE instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For the four-byte body in the example above, the prefix is the single byte 0x04.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ACHIEVEMENT_PHASE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Message with one repeated varint field, PhaseAwardTake, as field 1 (tag 8), held as a list of
  /// int.
  /// </summary>
  [global::System.Serializable]
  public class GC_ACHIEVEMENT_PHASE
  {
    /// <summary>
    /// Raised only by the property setter; the list comes from the field initializer and the
    /// readers add through the getter, so after parsing into a fresh instance this flag stays false
    /// even when items were read.
    /// </summary>
    private bool m_isHave_PhaseAwardTake;
    private global::System.Collections.Generic.List<int> m_PhaseAwardTake = new global::System.Collections.Generic.List<int>();

    public bool has_PhaseAwardTake
    {
      get { return m_isHave_PhaseAwardTake; }
    } 
    
    /// <summary>
    /// The setter accepts null and still raises the flag; the readers and Serialize both test for
    /// null before using the list.
    /// </summary>
    public global::System.Collections.Generic.List<int> PhaseAwardTake
    {
      get { return m_PhaseAwardTake; }
      set
      {
        m_PhaseAwardTake = value;
        m_isHave_PhaseAwardTake = true;
      }
    }
    public GC_ACHIEVEMENT_PHASE() {}
        
    public static GC_ACHIEVEMENT_PHASE Deserialize(global::System.IO.Stream stream)
    {
      GC_ACHIEVEMENT_PHASE instance = new GC_ACHIEVEMENT_PHASE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_ACHIEVEMENT_PHASE instance = new GC_ACHIEVEMENT_PHASE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_ACHIEVEMENT_PHASE instance = new GC_ACHIEVEMENT_PHASE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE Deserialize(byte[] buffer)
    {
      GC_ACHIEVEMENT_PHASE instance = new GC_ACHIEVEMENT_PHASE();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE Deserialize(byte[] buffer, GC_ACHIEVEMENT_PHASE instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE Deserialize(global::System.IO.Stream stream, GC_ACHIEVEMENT_PHASE instance)
    {
      // Runs before the loop so Add never meets a null list; replacing the list here goes through
      // the setter and so raises the flag.
      if (instance.PhaseAwardTake == null)
        instance.PhaseAwardTake = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        if (num == 8)
        {
          // Each tag-8 occurrence appends one element, keeping wire order; existing items are not
          // cleared, so parsing into a reused instance appends after them. Only the unpacked form
          // is matched: a packed list arrives under key byte 10 (field 1, wire type 2), goes down
          // the key-skipping path and adds nothing.
          instance.PhaseAwardTake.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ACHIEVEMENT_PHASE instance)
    {
      if (instance.PhaseAwardTake == null)
        instance.PhaseAwardTake = new global::System.Collections.Generic.List<int>();
      // The list is prepared before the prefix is read, so even a zero-length body leaves a
      // non-null list.
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num == 8)
        {
          instance.PhaseAwardTake.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_ACHIEVEMENT_PHASE DeserializeLength(global::System.IO.Stream stream, int length, GC_ACHIEVEMENT_PHASE instance)
    {
      if (instance.PhaseAwardTake == null)
        instance.PhaseAwardTake = new global::System.Collections.Generic.List<int>();
      // Same caller-given bound as the other classes; items read before a failed bound check stay
      // in the list when the exception is thrown.
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num2 == 8)
        {
          instance.PhaseAwardTake.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_ACHIEVEMENT_PHASE instance)
    {
      // A null list and an empty list both write nothing, and both read back as an empty list.
      if (instance.PhaseAwardTake != null) {
        foreach (int phaseAwardTakeItem in instance.PhaseAwardTake)
        {
          // One key per element, unpacked; the list [3, 5] gives 0x08 0x03 0x08 0x05.
          stream.WriteByte((byte)8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) phaseAwardTakeItem);
        }
      }
    }
        
    public static byte[] SerializeToBytes(GC_ACHIEVEMENT_PHASE instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// A message with no items yields a zero-length body, so only the prefix byte 0x00 is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ACHIEVEMENT_PHASE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Message with three fields: Id as field 1 (tag 8), WaveId as field 2 (tag 16) and IsBoss as
  /// field 3 (tag 24), a varint bool.
  /// </summary>
  [global::System.Serializable]
  public class _StoryLevelMonster
  {
    /// <summary>
    /// Each flag below is raised by its setter or by a reader meeting its tag, and Serialize in
    /// this class uses the flags to decide what to write.
    /// </summary>
    private bool m_isHave_Id;
    private int m_Id;
    private bool m_isHave_WaveId;
    private int m_WaveId;
    private bool m_isHave_IsBoss;
    private bool m_IsBoss;

    public bool has_Id
    {
      get { return m_isHave_Id; }
    } 

    public int Id
    {
      get { return m_Id; }
      set
      {
        m_Id = value;
        m_isHave_Id = true;
      }
    }

    public bool has_WaveId
    {
      get { return m_isHave_WaveId; }
    } 

    public int WaveId
    {
      get { return m_WaveId; }
      set
      {
        m_WaveId = value;
        m_isHave_WaveId = true;
      }
    }

    public bool has_IsBoss
    {
      get { return m_isHave_IsBoss; }
    } 
    
    public bool IsBoss
    {
      get { return m_IsBoss; }
      set
      {
        m_IsBoss = value;
        m_isHave_IsBoss = true;
      }
    }
    public _StoryLevelMonster() {}
        
    public static _StoryLevelMonster Deserialize(global::System.IO.Stream stream)
    {
      _StoryLevelMonster instance = new _StoryLevelMonster();
      Deserialize(stream, instance);
      return instance;
    }

    public static _StoryLevelMonster DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _StoryLevelMonster instance = new _StoryLevelMonster();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _StoryLevelMonster DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _StoryLevelMonster instance = new _StoryLevelMonster();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _StoryLevelMonster Deserialize(byte[] buffer)
    {
      _StoryLevelMonster instance = new _StoryLevelMonster();
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _StoryLevelMonster Deserialize(byte[] buffer, _StoryLevelMonster instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields missing from the stream keep their defaults or earlier values and leave their flags
    /// untouched.
    /// </summary>
    public static _StoryLevelMonster Deserialize(global::System.IO.Stream stream, _StoryLevelMonster instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.Id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.WaveId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Tag 24 is field 3, wire type 0 (3 << 3 | 0); ReadBool reads the varint and turns it
            // into a bool.
            instance.IsBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Same prefix-to-offset logic as the other classes; a prefix of 0 returns at once with no
    /// fields set.
    /// </summary>
    public static _StoryLevelMonster DeserializeLengthDelimited(global::System.IO.Stream stream, _StoryLevelMonster instance)
    {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.Id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.WaveId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Same caller-given bound; a bool or varint that crosses it is caught by the check after the
    /// loop.
    /// </summary>
    public static _StoryLevelMonster DeserializeLength(global::System.IO.Stream stream, int length, _StoryLevelMonster instance)
    {
      long num1 = stream.Position + (long) length;
      while (stream.Position < num1)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.Id = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.WaveId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsBoss = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num1)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Unlike the other classes here, each field is written only when its flag is raised, so unset
    /// fields are left out and stay unset when read back; assigning IsBoss = false still writes the
    /// bytes 0x18 0x00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _StoryLevelMonster instance)
    {
      if (instance.has_Id) {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
      }
      if (instance.has_WaveId) {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.WaveId);
      }
      if (instance.has_IsBoss) {
        stream.WriteByte((byte)24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsBoss);
      }
    }
        
    public static byte[] SerializeToBytes(_StoryLevelMonster instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// An instance with no flags raised serializes to an empty body, so only the prefix byte 0x00
    /// is written, and DeserializeLengthDelimited reads that back as an instance with no fields
    /// set.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _StoryLevelMonster instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
