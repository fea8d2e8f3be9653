/*
 * Defines four message classes that convert between C# objects and the protocol-buffer wire
 * format, using the SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each class
 * has the same reading path: the thin static Deserialize overloads create or wrap an instance and
 * forward to one of three loops. The first loop reads to end of stream, the second reads a varint
 * length prefix first, and the third takes the length as an argument. Each loop reads a key byte,
 * matches the known keys directly, and passes other keys to ReadKey and SkipKey. Serialize writes
 * key bytes and varints directly. The length-delimited writers first serialize to a byte array so
 * they can prefix its size.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
  /// <summary>
  /// Message holding one repeated integer field, number 1, written as varints. Each element goes
  /// out as its own key-plus-value pair rather than as one packed block.
  /// </summary>
  [global::System.Serializable]
  public class GC_TUTORIALQUEST_PHASE
  {
    /// <summary>
    /// Becomes true only through the phaseAwardTake setter; the field initializer below bypasses
    /// the setter, so a fresh instance reports false even though its list is non-null and empty.
    /// </summary>
    private bool m_isHave_phaseAwardTake = false;
    /// <summary>
    /// Starts as an empty list, so Add calls in the readers work without a setter call; decoded
    /// elements are appended here.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_phaseAwardTake = new global::System.Collections.Generic.List<int>();
    public GC_TUTORIALQUEST_PHASE() {}
    
    /// <summary>
    /// Reads until the stream ends, so the message must be the last thing in the stream or the
    /// stream must hold nothing else.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE Deserialize(global::System.IO.Stream stream)
    {
      GC_TUTORIALQUEST_PHASE instance = new GC_TUTORIALQUEST_PHASE();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// For messages embedded in a larger stream, where a varint byte count precedes the body.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_TUTORIALQUEST_PHASE instance = new GC_TUTORIALQUEST_PHASE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Use when the caller already knows the body size from its own framing; no prefix is read.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_TUTORIALQUEST_PHASE instance = new GC_TUTORIALQUEST_PHASE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wrapping the buffer in a MemoryStream makes the end of the array the end of the message,
    /// which suits the read-to-end loop.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE Deserialize(byte[] buffer)
    {
      GC_TUTORIALQUEST_PHASE instance = new GC_TUTORIALQUEST_PHASE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the caller's instance instead of a new one, so list elements already present are
    /// kept and new ones are appended after them.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE Deserialize(byte[] buffer, GC_TUTORIALQUEST_PHASE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Core read-to-end loop; returns normally only when ReadByte reports end of stream, so a
    /// truncated varint inside ReadUInt64 is left to the parser to report.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE Deserialize(global::System.IO.Stream stream, GC_TUTORIALQUEST_PHASE instance)
    {
      // Guards against a caller having set the list to null; assigning through the setter also
      // turns has_phaseAwardTake on.
      if(instance.phaseAwardTake == null)
        instance.phaseAwardTake = new global::System.Collections.Generic.List<int>();
      while(true)
      {
        // Each iteration starts at a key; -1 here means the stream ended cleanly between fields.
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;
          // Byte 8 is key (1 << 3) | 0, field 1 with varint wire type, so the common case is
          // matched without a full key decode.
          case 8:
          {
            // The cast keeps the low 32 bits, so a negative int written as a sign-extended ulong
            // reads back unchanged, while a value of 4294967297 becomes 1.
            instance.phaseAwardTake.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
          {
            // Keys that did not match a single-byte case, including multi-byte keys, are decoded
            // here from the byte already consumed plus any following bytes.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              // Field number 0 never appears in valid protocol-buffer data, so reaching it means
              // the reader is out of step with the bytes.
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  // Unknown fields are skipped by wire type so that data from a newer message
                  // layout still parses; their values are discarded.
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Reads a varint byte count, then parses only that many bytes, leaving the stream positioned
    /// just past this message for the next read.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TUTORIALQUEST_PHASE instance)
    {
      if(instance.phaseAwardTake == null)
        instance.phaseAwardTake = new global::System.Collections.Generic.List<int>();
      // The prefix is a byte count, not a field count; it becomes an absolute end position by
      // adding the position after the prefix, for example prefix 5 read at position 0 leaves
      // Position 1 and limit 6.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Reading Stream.Position requires a stream that supports it; a field whose value crosses
        // the limit ends up past it and is rejected instead of being accepted silently.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          // Unlike the read-to-end loop, running out of data here is an error, because the prefix
          // promised more bytes.
          case -1: throw new global::System.IO.EndOfStreamException();
          case 8:
          {
            instance.phaseAwardTake.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same bounded loop as the length-delimited form, but the limit comes from the caller; length
    /// 0 returns at once with the instance unchanged.
    /// </summary>
    public static GC_TUTORIALQUEST_PHASE DeserializeLength(global::System.IO.Stream stream, int length, GC_TUTORIALQUEST_PHASE instance)
    {
      if(instance.phaseAwardTake == null)
        instance.phaseAwardTake = new global::System.Collections.Generic.List<int>();
      // Relative to the current position, so the caller must not have consumed any of the body
      // yet.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          case 8:
          {
            instance.phaseAwardTake.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
      
    /// <summary>
    /// Writes nothing for a null or empty list, which the readers decode back to an empty list;
    /// has_phaseAwardTake is not consulted.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_TUTORIALQUEST_PHASE instance)
    {
      if(instance.phaseAwardTake != null)
      {
        // One key byte 8 per element; three elements produce three key-and-varint pairs in list
        // order.
        foreach(var kvp in instance.phaseAwardTake)
        {
          stream.WriteByte((byte)8);
          // A negative element is sign-extended to 64 bits, so -1 is written as the ten-byte
          // varint of 0xFFFFFFFFFFFFFFFF and decodes back to -1 through the int cast.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)kvp);
        }
      }
    }
    
    /// <summary>
    /// ToArray copies only the bytes written, so the result holds exactly the encoded message.
    /// </summary>
    public static byte[] SerializeToBytes(GC_TUTORIALQUEST_PHASE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a byte array first because the varint length must precede the body and is
    /// unknown until encoding is done.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TUTORIALQUEST_PHASE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Reports whether the setter has ever been called; it is never reset and does not track
    /// whether the list has items.
    /// </summary>
    public bool has_phaseAwardTake
    {
      get { return m_isHave_phaseAwardTake; }
    }
    
    public global::System.Collections.Generic.List<int> phaseAwardTake
    {
      get { return m_phaseAwardTake; }
      // Stores the reference as given, so later changes to the caller's list are visible here, and
      // sets the presence flag even when the value is null.
      set { m_phaseAwardTake = value; m_isHave_phaseAwardTake = true; }
    }
  }
  
  /// <summary>
  /// Message with two int fields, numbers 1 and 2, both varints; field 1 is always written and
  /// field 2 only when set.
  /// </summary>
  [global::System.Serializable]
  public class GC_HERO_CHANGE_DYE_COLOR
  {
    /// <summary>
    /// Presence flags start false and are set by the property setters, including the setter calls
    /// made while decoding.
    /// </summary>
    private bool m_isHave_HeroId = false;
    private int m_HeroId = default(int);
    private bool m_isHave_dyeColorId = false;
    private int m_dyeColorId = default(int);
    public GC_HERO_CHANGE_DYE_COLOR() {}
    
    public static GC_HERO_CHANGE_DYE_COLOR Deserialize(global::System.IO.Stream stream)
    {
      GC_HERO_CHANGE_DYE_COLOR instance = new GC_HERO_CHANGE_DYE_COLOR();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_HERO_CHANGE_DYE_COLOR DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_HERO_CHANGE_DYE_COLOR instance = new GC_HERO_CHANGE_DYE_COLOR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_HERO_CHANGE_DYE_COLOR DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_HERO_CHANGE_DYE_COLOR instance = new GC_HERO_CHANGE_DYE_COLOR();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_HERO_CHANGE_DYE_COLOR Deserialize(byte[] buffer)
    {
      GC_HERO_CHANGE_DYE_COLOR instance = new GC_HERO_CHANGE_DYE_COLOR();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_HERO_CHANGE_DYE_COLOR Deserialize(byte[] buffer, GC_HERO_CHANGE_DYE_COLOR instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Scalar fields overwrite rather than accumulate, so when a field occurs twice in the data the
    /// last value wins.
    /// </summary>
    public static GC_HERO_CHANGE_DYE_COLOR Deserialize(global::System.IO.Stream stream, GC_HERO_CHANGE_DYE_COLOR instance)
    {
      while(true)
      {
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;
          case 8:
          {
            // Assigning through the property sets has_HeroId, so a decoded instance remembers
            // which fields were actually present.
            instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.dyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Same field handling as the read-to-end loop, bounded by a varint length prefix read first.
    /// </summary>
    public static GC_HERO_CHANGE_DYE_COLOR DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_CHANGE_DYE_COLOR instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          // An end of stream before the limit means the prefix overstated the body size.
          case -1: throw new global::System.IO.EndOfStreamException();
          case 8:
          {
            instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.dyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }

    /// <summary>
    /// Caller-supplied length variant; the readers differ only in where the limit comes from and in
    /// whether end of stream is an error.
    /// </summary>
    public static GC_HERO_CHANGE_DYE_COLOR DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_CHANGE_DYE_COLOR instance)
    {
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          case 8:
          {
            instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.dyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
      
    /// <summary>
    /// HeroId is written even when has_HeroId is false, so a fresh instance encodes field 1 as 0
    /// and a reader then reports has_HeroId as true.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_HERO_CHANGE_DYE_COLOR instance)
    {
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
      // dyeColorId is optional on output: unset means absent from the bytes, and the reader leaves
      // it at 0 with has_dyeColorId false.
      if(instance.has_dyeColorId)
      {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dyeColorId);
      }
    }
    
    public static byte[] SerializeToBytes(GC_HERO_CHANGE_DYE_COLOR instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_CHANGE_DYE_COLOR instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Presence is tracked separately from the value, so a set value of 0 and an unset field can be
    /// told apart.
    /// </summary>
    public bool has_HeroId
    {
      get { return m_isHave_HeroId; }
    }
    
    public int HeroId
    {
      get { return m_HeroId; }
      set { m_HeroId = value; m_isHave_HeroId = true; }
    }
    public bool has_dyeColorId
    {
      get { return m_isHave_dyeColorId; }
    }
    
    /// <summary>
    /// The setter marks presence for every assignment, including assigning 0.
    /// </summary>
    public int dyeColorId
    {
      get { return m_dyeColorId; }
      set { m_dyeColorId = value; m_isHave_dyeColorId = true; }
    }
  }
  
  /// <summary>
  /// Message holding an embedded _QUARTZ message as field 1 and an int slot index as field 2.
  /// </summary>
  [global::System.Serializable]
  public class _ORBMENTSLOT
  {
    private bool m_isHave_Quartz = false;
    /// <summary>
    /// Null until set or decoded; Serialize and the readers test this reference, not the presence
    /// flag.
    /// </summary>
    private ProtobufPacket._QUARTZ m_Quartz = default(ProtobufPacket._QUARTZ);
    private bool m_isHave_SlotIndex = false;
    private int m_SlotIndex = default(int);
    public _ORBMENTSLOT() {}
    
    public static _ORBMENTSLOT Deserialize(global::System.IO.Stream stream)
    {
      _ORBMENTSLOT instance = new _ORBMENTSLOT();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _ORBMENTSLOT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _ORBMENTSLOT instance = new _ORBMENTSLOT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _ORBMENTSLOT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _ORBMENTSLOT instance = new _ORBMENTSLOT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _ORBMENTSLOT Deserialize(byte[] buffer)
    {
      _ORBMENTSLOT instance = new _ORBMENTSLOT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _ORBMENTSLOT Deserialize(byte[] buffer, _ORBMENTSLOT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Nested field 1 arrives length-delimited inside this message, so it is read with the nested
    /// type's prefix-aware reader even in the read-to-end loop.
    /// </summary>
    public static _ORBMENTSLOT Deserialize(global::System.IO.Stream stream, _ORBMENTSLOT instance)
    {
      while(true)
      {
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;
          // Byte 10 is key (1 << 3) | 2, field 1 with the length-delimited wire type used for
          // embedded messages.
          case 10:
          {
            // If a _QUARTZ is already attached, a second occurrence of field 1 is merged into it
            // rather than replacing it; only the new-object branch goes through the setter that
            // marks has_Quartz.
            if (instance.Quartz == null)
              instance.Quartz = ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);
            continue;
          }
          case 16:
          {
            // Key 16 is field 2 as a varint; the cast keeps the low 32 bits of the decoded value.
            instance.SlotIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// The outer limit bounds the whole slot, while the nested _QUARTZ read enforces its own inner
    /// limit inside it.
    /// </summary>
    public static _ORBMENTSLOT DeserializeLengthDelimited(global::System.IO.Stream stream, _ORBMENTSLOT instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          // Running out of data inside the prefixed body is an error here, unlike in the
          // read-to-end loop.
          case -1: throw new global::System.IO.EndOfStreamException();
          case 10:
          {
            if (instance.Quartz == null)
              instance.Quartz = ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);
            continue;
          }
          case 16:
          {
            instance.SlotIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }

    public static _ORBMENTSLOT DeserializeLength(global::System.IO.Stream stream, int length, _ORBMENTSLOT instance)
    {
      // Bounded by the caller's length; a nested _QUARTZ whose own prefix runs past this limit
      // leaves Position beyond it, and the next check throws.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          case 10:
          {
            // Same merge rule as the other readers: an existing _QUARTZ is reused and filled in
            // place.
            if (instance.Quartz == null)
              instance.Quartz = ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);
            continue;
          }
          case 16:
          {
            instance.SlotIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
      
    /// <summary>
    /// Field 1 is written when Quartz is non-null, regardless of has_Quartz; SlotIndex is written
    /// only when its presence flag is set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _ORBMENTSLOT instance)
    {
      if (instance.Quartz != null)
      {
        stream.WriteByte((byte)10);
        // The nested message is encoded into a scratch stream first so its byte count can be
        // written as the varint prefix before the body.
        using (var ms = new global::System.IO.MemoryStream())
        {
          ProtobufPacket._QUARTZ.Serialize(ms, instance.Quartz);
          // The scratch stream's Length is the number of bytes written, which the nested reader
          // later uses as its limit.
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the backing array, which can be longer than the data, so only the
          // first length bytes are copied out.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      // An unset SlotIndex is left out entirely, so a reader leaves it at 0 with has_SlotIndex
      // false.
      if(instance.has_SlotIndex)
      {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SlotIndex);
      }
    }
    
    public static byte[] SerializeToBytes(_ORBMENTSLOT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ORBMENTSLOT instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_Quartz
    {
      get { return m_isHave_Quartz; }
    }
    
    /// <summary>
    /// The setter marks presence even when assigned null, while Serialize still skips a null
    /// Quartz.
    /// </summary>
    public ProtobufPacket._QUARTZ Quartz
    {
      get { return m_Quartz; }
      set { m_Quartz = value; m_isHave_Quartz = true; }
    }
    public bool has_SlotIndex
    {
      get { return m_isHave_SlotIndex; }
    }
    
    public int SlotIndex
    {
      get { return m_SlotIndex; }
      set { m_SlotIndex = value; m_isHave_SlotIndex = true; }
    }
  }
  
  /// <summary>
  /// Message with two optional int fields, numbers 1 and 2, each written only when its presence
  /// flag is set.
  /// </summary>
  [global::System.Serializable]
  public class _INTIMACY_LIMIT_BUY
  {
    private bool m_isHave_ItemId = false;
    private int m_ItemId = default(int);
    private bool m_isHave_LimitNum = false;
    private int m_LimitNum = default(int);
    public _INTIMACY_LIMIT_BUY() {}
    
    public static _INTIMACY_LIMIT_BUY Deserialize(global::System.IO.Stream stream)
    {
      _INTIMACY_LIMIT_BUY instance = new _INTIMACY_LIMIT_BUY();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _INTIMACY_LIMIT_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _INTIMACY_LIMIT_BUY instance = new _INTIMACY_LIMIT_BUY();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _INTIMACY_LIMIT_BUY DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _INTIMACY_LIMIT_BUY instance = new _INTIMACY_LIMIT_BUY();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _INTIMACY_LIMIT_BUY Deserialize(byte[] buffer)
    {
      _INTIMACY_LIMIT_BUY instance = new _INTIMACY_LIMIT_BUY();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _INTIMACY_LIMIT_BUY Deserialize(byte[] buffer, _INTIMACY_LIMIT_BUY instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Read-to-end loop; each known field overwrites the previous value and marks presence through
    /// its setter.
    /// </summary>
    public static _INTIMACY_LIMIT_BUY Deserialize(global::System.IO.Stream stream, _INTIMACY_LIMIT_BUY instance)
    {
      while(true)
      {
        int num = stream.ReadByte();
        switch(num)
        {
          case -1:
            return instance;
          case 8:
          {
            // Byte 8 selects field 1; values above int range keep only their low 32 bits after the
            // cast.
            instance.ItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            // Byte 16 is key (2 << 3) | 0, field 2 as a varint.
            instance.LimitNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Bounded by a varint length prefix, so this message can sit inside a larger stream followed
    /// by other data.
    /// </summary>
    public static _INTIMACY_LIMIT_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, _INTIMACY_LIMIT_BUY instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          case 8:
          {
            instance.ItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.LimitNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }

    /// <summary>
    /// Bounded by the length the caller passes; returning requires Position to land exactly on the
    /// limit.
    /// </summary>
    public static _INTIMACY_LIMIT_BUY DeserializeLength(global::System.IO.Stream stream, int length, _INTIMACY_LIMIT_BUY instance)
    {
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            return instance;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        switch(num)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          case 8:
          {
            instance.ItemId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.LimitNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch(key.Field)
            {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
            }
          }
        }
      }
    }
      
    /// <summary>
    /// A fresh instance with neither setter called encodes to zero bytes, which decodes back to an
    /// instance with both flags false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _INTIMACY_LIMIT_BUY instance)
    {
      if(instance.has_ItemId)
      {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemId);
      }
      if(instance.has_LimitNum)
      {
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LimitNum);
      }
    }
    
    /// <summary>
    /// The returned array is sized to the encoded bytes; an instance with no fields set gives an
    /// empty array.
    /// </summary>
    public static byte[] SerializeToBytes(_INTIMACY_LIMIT_BUY instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The length prefix is itself a varint, so an empty message is written as the single byte 0.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _INTIMACY_LIMIT_BUY instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Stays true once ItemId has been assigned; no member clears it, so clearing a field requires
    /// a new instance.
    /// </summary>
    public bool has_ItemId
    {
      get { return m_isHave_ItemId; }
    }
    
    public int ItemId
    {
      get { return m_ItemId; }
      set { m_ItemId = value; m_isHave_ItemId = true; }
    }
    public bool has_LimitNum
    {
      get { return m_isHave_LimitNum; }
    }
    
    /// <summary>
    /// Assigning through this property marks the field present, so Serialize will then emit field 2
    /// even for a value of 0.
    /// </summary>
    public int LimitNum
    {
      get { return m_LimitNum; }
      set { m_LimitNum = value; m_isHave_LimitNum = true; }
    }
  }
  
}
