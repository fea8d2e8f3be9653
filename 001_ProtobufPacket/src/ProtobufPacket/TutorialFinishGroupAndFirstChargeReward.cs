/*
 * Encodes and decodes four network messages in the Protocol Buffers wire format, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each class keeps private
 * value fields next to presence flags and exposes static readers and writers. The byte-array and
 * convenience readers create or wrap an instance and pass it to one of three stream readers. Those
 * three differ only in where the message ends: at the end of the stream, at a varint length
 * prefix, or at a length the caller gives. Writers go the other way: Serialize emits tagged
 * varints, SerializeToBytes buffers that output, and SerializeLengthDelimited puts the buffer's
 * length in front of it. The two bounded readers compare against stream.Position, so they need a
 * stream that reports its position.
 */
namespace ProtobufPacket
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using SilentOrbit.ProtocolBuffers;
  
  /// <summary>
  /// Message with a single int in field number 1.
  /// </summary>
  [global::System.Serializable]
  public class GC_TUTORIAL_FINISHGROUP 
  {
    /// <summary>
    /// Set only by the FinishGroup setter, so has_FinishGroup tells whether a value was ever
    /// assigned, either by caller code or by a decoded field 1.
    /// </summary>
    bool m_isHave_FinishGroup;
    int m_FinishGroup = default(int);

    public bool has_FinishGroup
    {
      get{ return m_isHave_FinishGroup;}
    }
    public int FinishGroup
    {
      get { return m_FinishGroup; }
      // Any assignment marks the field present, including assigning the default 0.
      set 
      {
        m_FinishGroup = value;
        m_isHave_FinishGroup = true;
      }
    }

    /// <summary>
    /// The convenience readers allocate a fresh instance and delegate; the byte-array forms wrap
    /// the buffer in a MemoryStream that is disposed once reading returns.
    /// </summary>
    public static GC_TUTORIAL_FINISHGROUP Deserialize(Stream stream)
    {
      GC_TUTORIAL_FINISHGROUP i = new GC_TUTORIAL_FINISHGROUP();
      GC_TUTORIAL_FINISHGROUP.Deserialize(stream, i);
      return i;
    }
    public static GC_TUTORIAL_FINISHGROUP DeserializeLengthDelimited(Stream stream)
    {
      GC_TUTORIAL_FINISHGROUP i = new GC_TUTORIAL_FINISHGROUP();
      GC_TUTORIAL_FINISHGROUP.DeserializeLengthDelimited(stream,i);
      return i;
    }

    public static GC_TUTORIAL_FINISHGROUP DeserializeLength(Stream stream, int length)
    {
      GC_TUTORIAL_FINISHGROUP i = new GC_TUTORIAL_FINISHGROUP();
      GC_TUTORIAL_FINISHGROUP.DeserializeLength(stream, length, i);
      return i;
    }

    public static GC_TUTORIAL_FINISHGROUP Deserialize(byte[] buffer)
    {
      GC_TUTORIAL_FINISHGROUP i = new GC_TUTORIAL_FINISHGROUP();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, i);
      return i;
    }

    /// <summary>
    /// Fills the given instance rather than a new one, so fields absent from the buffer keep
    /// whatever values the instance already held.
    /// </summary>
    public static GC_TUTORIAL_FINISHGROUP Deserialize(byte[] buffer, GC_TUTORIAL_FINISHGROUP instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the whole rest of the stream is taken as one message;
    /// streams carrying several messages back to back need the length-delimited or length-bounded
    /// readers.
    /// </summary>
    public static GC_TUTORIAL_FINISHGROUP Deserialize(Stream stream, GC_TUTORIAL_FINISHGROUP instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            return instance;
          // Byte 8 is the one-byte tag for field 1 with varint wire type, (1 << 3) | 0. The varint
          // is read as 64 bits and cast to int, keeping the low 32 bits, so -1 written as the
          // ten-byte varint of 0xFFFFFFFFFFFFFFFF comes back as -1.
          case 8:
            instance.FinishGroup = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Any other first byte is decoded as a full key, which spans more bytes for field numbers
        // above 15; field 1 sent with a non-varint wire type also lands here and is skipped rather
        // than read.
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        // Field number 0 does not exist in the wire format, so seeing it means the stream is
        // corrupt or the reader is misaligned.
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        // Unknown fields are skipped according to their wire type, so a sender that adds fields
        // does not break this reader.
        ProtocolParser.SkipKey(stream, key);
      }
    }

    public static GC_TUTORIAL_FINISHGROUP DeserializeLengthDelimited(Stream stream, GC_TUTORIAL_FINISHGROUP instance)
    {
      // The length prefix is a varint; adding the position after it turns the byte count into an
      // absolute end offset. Example: prefix 02 read at offset 0 leaves Position at 1, so limit is
      // 3, and body bytes 08 05 set FinishGroup to 5 and stop exactly at 3.
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending beyond the limit means a field ran across the message boundary; this is
          // reported rather than letting the reader consume the next message's bytes.
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          // Inside a bounded message, running out of bytes before the limit is an error, unlike
          // the unbounded reader, where -1 is the normal end.
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.FinishGroup = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_TUTORIAL_FINISHGROUP DeserializeLength(Stream stream, int length, GC_TUTORIAL_FINISHGROUP instance)
    {
      // The caller supplies the byte count and no prefix is read; with length 0 the loop exits at
      // once and the instance is returned unchanged.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.FinishGroup = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Field 1 is written even when has_FinishGroup is false, so an unset value goes out as 0. The
    /// int is sign-extended to ulong, so a negative value takes ten varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_TUTORIAL_FINISHGROUP instance)
    {

      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FinishGroup);
    }

    /// <summary>
    /// Output is buffered in memory so its length is known; ToArray returns only the bytes actually
    /// written.
    /// </summary>
    public static byte[] SerializeToBytes(GC_TUTORIAL_FINISHGROUP instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built first because the varint prefix must precede it. Example: FinishGroup 5
    /// serializes to 08 05, so the stream receives 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_TUTORIAL_FINISHGROUP instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
  /// <summary>
  /// Message with a single FIRST_CHARGE_PHASE enum in field number 1.
  /// </summary>
  [global::System.Serializable]
  public class CG_GET_FIRST_CHARGE_REWARD 
  {
    /// <summary>
    /// Same presence-flag pattern as above, except that every reader of this class also sets the
    /// flag (see their first line).
    /// </summary>
    bool m_isHave_FirstChargePhase;
    FIRST_CHARGE_PHASE m_FirstChargePhase = default(FIRST_CHARGE_PHASE);

    public bool has_FirstChargePhase
    {
      get{ return m_isHave_FirstChargePhase;}
    }
    public FIRST_CHARGE_PHASE FirstChargePhase
    {
      get { return m_FirstChargePhase; }
      set 
      {
        m_FirstChargePhase = value;
        m_isHave_FirstChargePhase = true;
      }
    }

    public static CG_GET_FIRST_CHARGE_REWARD Deserialize(Stream stream)
    {
      CG_GET_FIRST_CHARGE_REWARD i = new CG_GET_FIRST_CHARGE_REWARD();
      CG_GET_FIRST_CHARGE_REWARD.Deserialize(stream, i);
      return i;
    }
    public static CG_GET_FIRST_CHARGE_REWARD DeserializeLengthDelimited(Stream stream)
    {
      CG_GET_FIRST_CHARGE_REWARD i = new CG_GET_FIRST_CHARGE_REWARD();
      CG_GET_FIRST_CHARGE_REWARD.DeserializeLengthDelimited(stream,i);
      return i;
    }

    public static CG_GET_FIRST_CHARGE_REWARD DeserializeLength(Stream stream, int length)
    {
      CG_GET_FIRST_CHARGE_REWARD i = new CG_GET_FIRST_CHARGE_REWARD();
      CG_GET_FIRST_CHARGE_REWARD.DeserializeLength(stream, length, i);
      return i;
    }

    public static CG_GET_FIRST_CHARGE_REWARD Deserialize(byte[] buffer)
    {
      CG_GET_FIRST_CHARGE_REWARD i = new CG_GET_FIRST_CHARGE_REWARD();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, i);
      return i;
    }

    public static CG_GET_FIRST_CHARGE_REWARD Deserialize(byte[] buffer, CG_GET_FIRST_CHARGE_REWARD instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static CG_GET_FIRST_CHARGE_REWARD Deserialize(Stream stream, CG_GET_FIRST_CHARGE_REWARD instance)
    {
      // Resetting through the property before reading makes a message without field 1 decode as
      // NONE_PHASE. Because the reset goes through the setter, has_FirstChargePhase is true after
      // any reader call, whether or not the field arrived.
      instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            return instance;
          case 8:
            // The varint is narrowed to int and then cast to the enum; a number with no named
            // member is kept as-is, because C# enum casts perform no range check.
            instance.FirstChargePhase = (FIRST_CHARGE_PHASE)(int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
    }

    public static CG_GET_FIRST_CHARGE_REWARD DeserializeLengthDelimited(Stream stream, CG_GET_FIRST_CHARGE_REWARD instance)
    {
      // The reset happens before the length prefix is read, so it still applies if the reader
      // later throws.
      instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.FirstChargePhase = (FIRST_CHARGE_PHASE)(int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_GET_FIRST_CHARGE_REWARD DeserializeLength(Stream stream, int length, CG_GET_FIRST_CHARGE_REWARD instance)
    {
      // With length 0 nothing is read, so the result is just the NONE_PHASE reset with the
      // presence flag set.
      instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.FirstChargePhase = (FIRST_CHARGE_PHASE)(int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The phase's numeric value is written as a varint under tag 8, whatever the presence flag
    /// says.
    /// </summary>
    public static void Serialize(Stream stream, CG_GET_FIRST_CHARGE_REWARD instance)
    {

      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FirstChargePhase);
    }

    public static byte[] SerializeToBytes(CG_GET_FIRST_CHARGE_REWARD instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_GET_FIRST_CHARGE_REWARD instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
  /// <summary>
  /// Message with a FIRST_CHARGE_PHASE enum in field 1 and a repeated bool in field 2.
  /// </summary>
  [global::System.Serializable]
  public class GC_GET_FIRST_CHARGE_REWARD_RET 
  {
    bool m_isHave_FirstChargePhase;
    FIRST_CHARGE_PHASE m_FirstChargePhase = default(FIRST_CHARGE_PHASE);

    bool m_isHave_RewardStatus;
    /// <summary>
    /// Starts as an empty list with m_isHave_RewardStatus false; only the setter raises the flag,
    /// so adding decoded elements to this list leaves it false.
    /// </summary>
    List<bool> m_RewardStatus = new List<bool>();

    public bool has_FirstChargePhase
    {
      get{ return m_isHave_FirstChargePhase;}
    }
    public FIRST_CHARGE_PHASE FirstChargePhase
    {
      get { return m_FirstChargePhase; }
      set 
      {
        m_FirstChargePhase = value;
        m_isHave_FirstChargePhase = true;
      }
    }

    public bool has_RewardStatus
    {
      get{ return m_isHave_RewardStatus;}
    }
    /// <summary>
    /// The setter stores the caller's list reference, so later changes made through either
    /// reference show up in both.
    /// </summary>
    public List<bool> RewardStatus
    {
      get { return m_RewardStatus; }
      set 
      {
        m_RewardStatus = value;
        m_isHave_RewardStatus = true;
      }
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET Deserialize(Stream stream)
    {
      GC_GET_FIRST_CHARGE_REWARD_RET i = new GC_GET_FIRST_CHARGE_REWARD_RET();
      GC_GET_FIRST_CHARGE_REWARD_RET.Deserialize(stream, i);
      return i;
    }
    public static GC_GET_FIRST_CHARGE_REWARD_RET DeserializeLengthDelimited(Stream stream)
    {
      GC_GET_FIRST_CHARGE_REWARD_RET i = new GC_GET_FIRST_CHARGE_REWARD_RET();
      GC_GET_FIRST_CHARGE_REWARD_RET.DeserializeLengthDelimited(stream,i);
      return i;
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET DeserializeLength(Stream stream, int length)
    {
      GC_GET_FIRST_CHARGE_REWARD_RET i = new GC_GET_FIRST_CHARGE_REWARD_RET();
      GC_GET_FIRST_CHARGE_REWARD_RET.DeserializeLength(stream, length, i);
      return i;
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET Deserialize(byte[] buffer)
    {
      GC_GET_FIRST_CHARGE_REWARD_RET i = new GC_GET_FIRST_CHARGE_REWARD_RET();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, i);
      return i;
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET Deserialize(byte[] buffer, GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET Deserialize(Stream stream, GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {
      instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
      // A null list is replaced with a new one, which also sets has_RewardStatus. A non-null list
      // is kept, and decoded entries are appended after its current contents, so reusing an
      // instance adds to earlier results.
      if(instance.RewardStatus == null)
        instance.RewardStatus = new List<bool>();
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            return instance;
          case 8:
            instance.FirstChargePhase = (FIRST_CHARGE_PHASE)(int)ProtocolParser.ReadUInt64(stream);
            continue;
          // Tag 16 is field 2 with varint wire type, (2 << 3) | 0. Each occurrence appends one
          // bool, which is the unpacked form with one tag per element. A packed encoding under tag
          // 18 would go to the key path and be skipped.
          case 16:
            instance.RewardStatus.Add(ProtocolParser.ReadBool(stream));
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET DeserializeLengthDelimited(Stream stream, GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {
      instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
      // Same null handling and append behaviour as the unbounded reader; the list is never cleared
      // before reading.
      if(instance.RewardStatus == null)
        instance.RewardStatus = new List<bool>();
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.FirstChargePhase = (FIRST_CHARGE_PHASE)(int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RewardStatus.Add(ProtocolParser.ReadBool(stream));
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_GET_FIRST_CHARGE_REWARD_RET DeserializeLength(Stream stream, int length, GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {
      instance.FirstChargePhase = FIRST_CHARGE_PHASE.NONE_PHASE;
      // Same reset and list handling as the other two readers; only the end condition differs.
      if(instance.RewardStatus == null)
        instance.RewardStatus = new List<bool>();
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
          case 8:
            instance.FirstChargePhase = (FIRST_CHARGE_PHASE)(int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RewardStatus.Add(ProtocolParser.ReadBool(stream));
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(Stream stream, GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {

      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.FirstChargePhase);

      // Each element gets its own tag, matching the unpacked reading above. Example: a phase
      // numbered 2 with RewardStatus [true, false] gives 08 02 10 01 10 00; an empty or null list
      // adds nothing after the phase.
      if (instance.RewardStatus != null)
      {
        foreach (bool element in instance.RewardStatus)
        {
          stream.WriteByte(16);
          ProtocolParser.WriteBool(stream, element);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Length prefix covers both fields; for the six-byte example above the stream receives 06
    /// followed by those bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_GET_FIRST_CHARGE_REWARD_RET instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
  /// <summary>
  /// Declares no fields, so its readers only check and skip whatever keys arrive, and its writer
  /// produces an empty body.
  /// </summary>
  [global::System.Serializable]
  public class CG_FIRST_CHARGE_REWARD_REQ_SYNC 
  {

    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC Deserialize(Stream stream)
    {
      CG_FIRST_CHARGE_REWARD_REQ_SYNC i = new CG_FIRST_CHARGE_REWARD_REQ_SYNC();
      CG_FIRST_CHARGE_REWARD_REQ_SYNC.Deserialize(stream, i);
      return i;
    }
    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC DeserializeLengthDelimited(Stream stream)
    {
      CG_FIRST_CHARGE_REWARD_REQ_SYNC i = new CG_FIRST_CHARGE_REWARD_REQ_SYNC();
      CG_FIRST_CHARGE_REWARD_REQ_SYNC.DeserializeLengthDelimited(stream,i);
      return i;
    }

    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC DeserializeLength(Stream stream, int length)
    {
      CG_FIRST_CHARGE_REWARD_REQ_SYNC i = new CG_FIRST_CHARGE_REWARD_REQ_SYNC();
      CG_FIRST_CHARGE_REWARD_REQ_SYNC.DeserializeLength(stream, length, i);
      return i;
    }

    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC Deserialize(byte[] buffer)
    {
      CG_FIRST_CHARGE_REWARD_REQ_SYNC i = new CG_FIRST_CHARGE_REWARD_REQ_SYNC();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, i);
      return i;
    }

    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC Deserialize(byte[] buffer, CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Every key, whatever its field number, takes the skip path; only field number 0 raises an
    /// error.
    /// </summary>
    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC Deserialize(Stream stream, CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            return instance;
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
    }

    /// <summary>
    /// A prefix of 0 ends the message at once, so the bytes 00 decode as one instance and consume
    /// exactly one byte.
    /// </summary>
    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC DeserializeLengthDelimited(Stream stream, CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_FIRST_CHARGE_REWARD_REQ_SYNC DeserializeLength(Stream stream, int length, CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            throw new EndOfStreamException();
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes nothing; an empty byte sequence is a valid encoding of a message with no fields.
    /// </summary>
    public static void Serialize(Stream stream, CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {

    }

    public static byte[] SerializeToBytes(CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is always empty, so this writes only the single prefix byte 00.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_FIRST_CHARGE_REWARD_REQ_SYNC instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}
