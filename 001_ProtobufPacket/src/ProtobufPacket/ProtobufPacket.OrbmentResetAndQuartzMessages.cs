/*
 * Four message classes convert between objects and the protocol-buffer wire format, using
 * SilentOrbit's ProtocolParser for varints, keys and skipping. Every class offers the same entry
 * points. Convenience Deserialize overloads create or reuse an instance and delegate to one of
 * three stream readers. Those readers differ only in where they stop: at end of stream, at a
 * varint length prefix read first, or at a caller-given byte count. On the write side,
 * SerializeLengthDelimited calls SerializeToBytes, which calls Serialize. Each field pairs a
 * private value with a presence flag that only its property setter turns on, and the writers
 * consult some of those flags to decide whether an optional field is emitted.
 */
namespace ProtobufPacket{
/// <summary>
/// Carries three fields on the wire: 1 CardGuid as an unsigned varint, 2 Orbment as a nested
/// length-delimited _ORBMENT, and 3 ResetStone as an int varint. The Serializable attribute is for
/// .NET runtime serialization and is separate from the protobuf methods below.
/// </summary>
[global::System.Serializable]
  public class GC_ORBMENT_RESET
  {
    public GC_ORBMENT_RESET() {}

    /// <summary>
    /// Each m_isHave_ flag starts false and is set only by the matching property setter. It
    /// therefore records that a value was assigned, by a caller or by a reader, not that the value
    /// differs from its default.
    /// </summary>
    private bool m_isHave_CardGuid;
    private ulong m_CardGuid = default(ulong);
    private bool m_isHave_Orbment;
    /// <summary>
    /// Starts null, and Serialize throws while it is still null, so a caller must assign Orbment
    /// before writing this message.
    /// </summary>
    private _ORBMENT m_Orbment = default(_ORBMENT);
    private bool m_isHave_ResetStone;
    private int m_ResetStone = default(int);

    /// <summary>
    /// Reads until the stream reports its end, so everything left in the stream is treated as the
    /// body of this one message.
    /// </summary>
    public static GC_ORBMENT_RESET Deserialize(global::System.IO.Stream stream)
    {
      GC_ORBMENT_RESET instance = new GC_ORBMENT_RESET();
      GC_ORBMENT_RESET.Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Expects a varint byte count in front of the body and stops exactly at the end of that body,
    /// leaving later bytes in the stream unread.
    /// </summary>
    public static GC_ORBMENT_RESET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_ORBMENT_RESET instance = new GC_ORBMENT_RESET();
      GC_ORBMENT_RESET.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// Here length is the exact size of the body in bytes, and no prefix is read from the stream.
    /// </summary>
    public static GC_ORBMENT_RESET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_ORBMENT_RESET instance = new GC_ORBMENT_RESET();
      GC_ORBMENT_RESET.DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// Parses the whole array as one unprefixed message body.
    /// </summary>
    public static GC_ORBMENT_RESET Deserialize(byte[] buffer)
    {
      GC_ORBMENT_RESET instance = new GC_ORBMENT_RESET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merges into an existing instance. Fields present in buffer overwrite the current values,
    /// while fields absent from buffer keep whatever the instance already held.
    /// </summary>
    public static GC_ORBMENT_RESET Deserialize(byte[] buffer, GC_ORBMENT_RESET instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Main reader for an unbounded stream. The key of every field number here is below 16, so each
    /// known key fits in one byte and can be matched directly. A key is field number shifted left
    /// by three, combined with the wire type: 8 is field 1 varint, 18 is (2&lt;&lt;3)|2 for field 2
    /// length-delimited, and 24 is field 3 varint.
    /// </summary>
    public static GC_ORBMENT_RESET Deserialize(global::System.IO.Stream stream, GC_ORBMENT_RESET instance)
    {
      while (true)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          // ReadByte returns -1 only at end of stream, and this is the only normal way out of the
          // loop.
          case -1:
            return instance;
          case 8:
            // If field 1 appears more than once, the last value wins, because each assignment
            // overwrites the previous one.
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // When Orbment already holds an object, the nested fields are merged into it rather than
          // replacing it. A second field-2 entry therefore updates the fields it carries and
          // leaves the others as they were.
          case 18:
            if(instance.Orbment == null)
              instance.Orbment = _ORBMENT.DeserializeLengthDelimited(stream);
            else
              _ORBMENT.DeserializeLengthDelimited(stream, instance.Orbment);
            continue;
          case 24:
            // The value is read as a 64-bit varint and then truncated to int. A negative
            // ResetStone, written as a sign-extended ten-byte varint, comes back intact: -1 is
            // read as 0xFFFFFFFFFFFFFFFF, and the cast keeps the low 32 bits, which gives -1
            // again.
            instance.ResetStone = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other byte is the first byte of a key that may span several bytes. ReadKey
          // finishes decoding it so that an unrecognised field can be skipped by its wire type
          // rather than aborting the parse.
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              // Field number 0 is never valid in protobuf, so seeing it means the stream is
              // corrupt or the reader is not aligned on a key.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }
    }
    /// <summary>
    /// Reads a varint length prefix, then parses only up to Position plus that length, so several
    /// messages can follow each other in one stream. The stream must support reading Position.
    /// Example: prefix 05 read at position 10 leaves Position at 11 and sets limit to 16.
    /// </summary>
    public static GC_ORBMENT_RESET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ORBMENT_RESET instance)
    {
      // The uint prefix is widened to long before the current Position is added to it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          // Inside a bounded body, reaching end of stream before the limit means the data was cut
          // short, so the reader throws instead of returning a partial instance.
          case -1: throw new global::System.IO.EndOfStreamException();
          // The default label sits ahead of the known cases, but C# chooses it only when no case
          // matches, so keys 8, 18 and 24 still reach their own branches.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            if(instance.Orbment == null)
              instance.Orbment = _ORBMENT.DeserializeLengthDelimited(stream);
            else
              _ORBMENT.DeserializeLengthDelimited(stream, instance.Orbment);
            continue;
          case 24:
            instance.ResetStone = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      // A field whose value runs past the boundary leaves Position beyond limit, which ends the
      // loop. This check turns that overrun into an error instead of quietly eating bytes that
      // belong to whatever follows.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Behaves like DeserializeLengthDelimited, except the caller supplies the body length instead
    /// of it being read from the stream.
    /// </summary>
    public static GC_ORBMENT_RESET DeserializeLength(global::System.IO.Stream stream, int length, GC_ORBMENT_RESET instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            if(instance.Orbment == null)
              instance.Orbment = _ORBMENT.DeserializeLengthDelimited(stream);
            else
              _ORBMENT.DeserializeLengthDelimited(stream, instance.Orbment);
            continue;
          case 24:
            instance.ResetStone = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Writes fields in ascending number order. CardGuid and ResetStone are written whether or not
    /// their presence flags are set, so a value never assigned goes out as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_ORBMENT_RESET instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
      // The null check runs after CardGuid's bytes are already on the stream. If it throws, those
      // bytes remain written.
      if(instance.Orbment == null)
        throw new global::System.ArgumentNullException("Orbment", "Required by proto specification.");
      stream.WriteByte(18);
      // The nested message goes into a temporary buffer first, because its length prefix must be
      // written before its bytes and is not known until it has been serialized.
      using(var ms = new global::System.IO.MemoryStream())
      {
        _ORBMENT.Serialize(ms, instance.Orbment);
        uint msLen = (uint)ms.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
        // GetBuffer returns the internal array, which can be longer than the data written, so only
        // the first msLen bytes are copied to the output.
        stream.Write(ms.GetBuffer(), 0, (int)msLen);
      }
      stream.WriteByte(24);
      // The int is cast to ulong with sign extension, so a negative value takes ten varint bytes.
      // The readers' (int) cast reverses this.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ResetStone);
    }
    /// <summary>
    /// Returns only the message body, with no length prefix. ToArray yields exactly the bytes
    /// Serialize wrote.
    /// </summary>
    public static byte[] SerializeToBytes(GC_ORBMENT_RESET instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_ORBMENT_RESET.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Serializes to an array first so the body length is known. It then writes that length as a
    /// varint ahead of the body, which is the layout DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ORBMENT_RESET instance)
    {
      byte[] buffer = GC_ORBMENT_RESET.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_CardGuid
    {
      get
      {
        return m_isHave_CardGuid;
      }
    }

    public ulong CardGuid
    {
      get {return m_CardGuid; }
      set
      {
        m_CardGuid = value;
        m_isHave_CardGuid = true;
      }
    }
    /// <summary>
    /// Becomes true on any assignment to Orbment, including an assignment made by a reader.
    /// </summary>
    public bool has_Orbment
    {
      get
      {
        return m_isHave_Orbment;
      }
    }

    /// <summary>
    /// The setter marks presence even when null is assigned, so has_Orbment can be true while
    /// Orbment is null. Serialize tests the value itself, not this flag.
    /// </summary>
    public _ORBMENT Orbment
    {
      get {return m_Orbment; }
      set
      {
        m_Orbment = value;
        m_isHave_Orbment = true;
      }
    }
    public bool has_ResetStone
    {
      get
      {
        return m_isHave_ResetStone;
      }
    }

    /// <summary>
    /// Set from field 3. Negative numbers round-trip through the sign-extended varint form
    /// described in the readers.
    /// </summary>
    public int ResetStone
    {
      get {return m_ResetStone; }
      set
      {
        m_ResetStone = value;
        m_isHave_ResetStone = true;
      }
    }
}}

namespace ProtobufPacket{
/// <summary>
/// Holds one repeated field 1 of 64-bit GUIDs. Each element is written as its own key-value pair. A
/// packed encoding would arrive under key 10, which no case matches, so it would be skipped as an
/// unknown field.
/// </summary>
[global::System.Serializable]
  public class CG_QUARTZ_SELL
  {
    public CG_QUARTZ_SELL() {}

    /// <summary>
    /// This flag becomes true only through the QuartzGuid setter. Adding elements to the list, as
    /// the readers do, leaves it unchanged, and Serialize never reads it.
    /// </summary>
    private bool m_isHave_QuartzGuid;
    /// <summary>
    /// Starts as an empty list, so a fresh instance serializes to zero bytes.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_QuartzGuid = new global::System.Collections.Generic.List<ulong>();

    public static CG_QUARTZ_SELL Deserialize(global::System.IO.Stream stream)
    {
      CG_QUARTZ_SELL instance = new CG_QUARTZ_SELL();
      CG_QUARTZ_SELL.Deserialize(stream, instance);
      return instance;
    }
    public static CG_QUARTZ_SELL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_QUARTZ_SELL instance = new CG_QUARTZ_SELL();
      CG_QUARTZ_SELL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_QUARTZ_SELL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_QUARTZ_SELL instance = new CG_QUARTZ_SELL();
      CG_QUARTZ_SELL.DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_QUARTZ_SELL Deserialize(byte[] buffer)
    {
      CG_QUARTZ_SELL instance = new CG_QUARTZ_SELL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_QUARTZ_SELL Deserialize(byte[] buffer, CG_QUARTZ_SELL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// First restores the list if a caller set it to null, then appends every field-1 value.
    /// Reading into an instance that already holds GUIDs adds to them rather than replacing them.
    /// </summary>
    public static CG_QUARTZ_SELL Deserialize(global::System.IO.Stream stream, CG_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid == null)
        instance.QuartzGuid = new global::System.Collections.Generic.List<ulong>();
      while (true)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1:
            return instance;
          case 8:
            // Duplicates are kept, and the list preserves the order in which values appear on the
            // wire.
            instance.QuartzGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }
    }
    /// <summary>
    /// Example: bytes 04 08 05 08 07 set the limit 4 bytes past the prefix and append 5, then 7, to
    /// QuartzGuid.
    /// </summary>
    public static CG_QUARTZ_SELL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid == null)
        instance.QuartzGuid = new global::System.Collections.Generic.List<ulong>();
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.QuartzGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// The null-list repair happens before the loop, so even a zero length leaves QuartzGuid
    /// non-null.
    /// </summary>
    public static CG_QUARTZ_SELL DeserializeLength(global::System.IO.Stream stream, int length, CG_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid == null)
        instance.QuartzGuid = new global::System.Collections.Generic.List<ulong>();
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.QuartzGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Writes nothing for a null or empty list. Otherwise each GUID becomes key byte 8 followed by
    /// its varint; for example, GUIDs 5 and 300 produce 08 05 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid != null)
      {
        foreach(var element in instance.QuartzGuid)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
        }
      }
    }
    public static byte[] SerializeToBytes(CG_QUARTZ_SELL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_QUARTZ_SELL.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// An empty list gives a zero-byte body, so the whole output is the single prefix byte 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_SELL instance)
    {
      byte[] buffer = CG_QUARTZ_SELL.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_QuartzGuid
    {
      get
      {
        return m_isHave_QuartzGuid;
      }
    }

    /// <summary>
    /// Assigning a list replaces the existing one instead of copying into it, and also marks
    /// presence.
    /// </summary>
    public global::System.Collections.Generic.List<ulong> QuartzGuid
    {
      get {return m_QuartzGuid; }
      set
      {
        m_QuartzGuid = value;
        m_isHave_QuartzGuid = true;
      }
    }
}}

namespace ProtobufPacket{
/// <summary>
/// Carries the same repeated field 1 as CG_QUARTZ_SELL plus an int field 2, AddStrengthenStone,
/// sent as a varint under key 16.
/// </summary>
[global::System.Serializable]
  public class GC_QUARTZ_SELL
  {
    public GC_QUARTZ_SELL() {}

    private bool m_isHave_QuartzGuid;
    /// <summary>
    /// Starts empty, so unless a caller adds GUIDs, only AddStrengthenStone can reach the wire.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_QuartzGuid = new global::System.Collections.Generic.List<ulong>();
    private bool m_isHave_AddStrengthenStone;
    private int m_AddStrengthenStone = default(int);

    public static GC_QUARTZ_SELL Deserialize(global::System.IO.Stream stream)
    {
      GC_QUARTZ_SELL instance = new GC_QUARTZ_SELL();
      GC_QUARTZ_SELL.Deserialize(stream, instance);
      return instance;
    }
    public static GC_QUARTZ_SELL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_QUARTZ_SELL instance = new GC_QUARTZ_SELL();
      GC_QUARTZ_SELL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_QUARTZ_SELL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_QUARTZ_SELL instance = new GC_QUARTZ_SELL();
      GC_QUARTZ_SELL.DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_QUARTZ_SELL Deserialize(byte[] buffer)
    {
      GC_QUARTZ_SELL instance = new GC_QUARTZ_SELL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_QUARTZ_SELL Deserialize(byte[] buffer, GC_QUARTZ_SELL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// As in CG_QUARTZ_SELL, GUIDs are appended to any list already in the instance, while
    /// AddStrengthenStone is overwritten by each occurrence of field 2.
    /// </summary>
    public static GC_QUARTZ_SELL Deserialize(global::System.IO.Stream stream, GC_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid == null)
        instance.QuartzGuid = new global::System.Collections.Generic.List<ulong>();
      while (true)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1:
            return instance;
          case 8:
            instance.QuartzGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 16 is field 2 with varint wire type. The 64-bit value is truncated to int the same
          // way as ResetStone.
          case 16:
            instance.AddStrengthenStone = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }
    }
    /// <summary>
    /// Example: bytes 04 08 05 10 03 set the limit 4 bytes past the prefix, append GUID 5, and set
    /// AddStrengthenStone to 3.
    /// </summary>
    public static GC_QUARTZ_SELL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid == null)
        instance.QuartzGuid = new global::System.Collections.Generic.List<ulong>();
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.QuartzGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.AddStrengthenStone = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// The caller-given length bounds the loop exactly as the length prefix does in
    /// DeserializeLengthDelimited.
    /// </summary>
    public static GC_QUARTZ_SELL DeserializeLength(global::System.IO.Stream stream, int length, GC_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid == null)
        instance.QuartzGuid = new global::System.Collections.Generic.List<ulong>();
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.QuartzGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.AddStrengthenStone = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Unlike the list, AddStrengthenStone is written only when its presence flag is set. A value
    /// never assigned is absent from the wire, and a reader keeps its own default. Example: GUID 5
    /// with AddStrengthenStone 3 gives 08 05 10 03.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_QUARTZ_SELL instance)
    {
      if(instance.QuartzGuid != null)
      {
        foreach(var element in instance.QuartzGuid)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
        }
      }
      if (instance.has_AddStrengthenStone)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AddStrengthenStone);
      }
    }
    public static byte[] SerializeToBytes(GC_QUARTZ_SELL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_QUARTZ_SELL.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// For the example above, the output is 04 08 05 10 03.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_SELL instance)
    {
      byte[] buffer = GC_QUARTZ_SELL.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_QuartzGuid
    {
      get
      {
        return m_isHave_QuartzGuid;
      }
    }

    public global::System.Collections.Generic.List<ulong> QuartzGuid
    {
      get {return m_QuartzGuid; }
      set
      {
        m_QuartzGuid = value;
        m_isHave_QuartzGuid = true;
      }
    }
    /// <summary>
    /// True once AddStrengthenStone has been assigned, whether by a caller or by a reader meeting
    /// field 2. This flag controls whether Serialize emits the field.
    /// </summary>
    public bool has_AddStrengthenStone
    {
      get
      {
        return m_isHave_AddStrengthenStone;
      }
    }

    public int AddStrengthenStone
    {
      get {return m_AddStrengthenStone; }
      set
      {
        m_AddStrengthenStone = value;
        m_isHave_AddStrengthenStone = true;
      }
    }
}}

namespace ProtobufPacket{
/// <summary>
/// Has five scalar fields: 1 QuartzGuid and 2 CardGuid as unsigned varints, 3 UseStone as a bool,
/// and 4 CostType and 5 useStoneCount as int varints.
/// </summary>
[global::System.Serializable]
  public class CG_QUARTZ_STRENGTHEN
  {
    public CG_QUARTZ_STRENGTHEN() {}

    private bool m_isHave_QuartzGuid;
    private ulong m_QuartzGuid = default(ulong);
    private bool m_isHave_CardGuid;
    private ulong m_CardGuid = default(ulong);
    private bool m_isHave_UseStone;
    private bool m_UseStone = default(bool);
    private bool m_isHave_CostType;
    private int m_CostType = default(int);
    private bool m_isHave_useStoneCount;
    /// <summary>
    /// Has no initializer, but as a class field it still starts at 0.
    /// </summary>
    private int m_useStoneCount;

    public static CG_QUARTZ_STRENGTHEN Deserialize(global::System.IO.Stream stream)
    {
      CG_QUARTZ_STRENGTHEN instance = new CG_QUARTZ_STRENGTHEN();
      CG_QUARTZ_STRENGTHEN.Deserialize(stream, instance);
      return instance;
    }
    public static CG_QUARTZ_STRENGTHEN DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_QUARTZ_STRENGTHEN instance = new CG_QUARTZ_STRENGTHEN();
      CG_QUARTZ_STRENGTHEN.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_QUARTZ_STRENGTHEN DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_QUARTZ_STRENGTHEN instance = new CG_QUARTZ_STRENGTHEN();
      CG_QUARTZ_STRENGTHEN.DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_QUARTZ_STRENGTHEN Deserialize(byte[] buffer)
    {
      CG_QUARTZ_STRENGTHEN instance = new CG_QUARTZ_STRENGTHEN();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_QUARTZ_STRENGTHEN Deserialize(byte[] buffer, CG_QUARTZ_STRENGTHEN instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Each of the five keys 8, 16, 24, 32 and 40 fits in one byte. When a field repeats, its last
    /// occurrence wins.
    /// </summary>
    public static CG_QUARTZ_STRENGTHEN Deserialize(global::System.IO.Stream stream, CG_QUARTZ_STRENGTHEN instance)
    {
      while (true)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1:
            return instance;
          case 8:
            instance.QuartzGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // ReadBool decodes the field-3 varint as a bool.
            instance.UseStone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            // Truncated from 64 bits to int, so negative values written sign-extended come back
            // unchanged.
            instance.CostType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.useStoneCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
        }
      }
    }
    /// <summary>
    /// Bounded by the varint prefix. A field whose value crosses the limit triggers the overrun
    /// check after the loop.
    /// </summary>
    public static CG_QUARTZ_STRENGTHEN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_STRENGTHEN instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.QuartzGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UseStone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.CostType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.useStoneCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Same parsing as the prefixed reader, with the body length supplied by the caller.
    /// </summary>
    public static CG_QUARTZ_STRENGTHEN DeserializeLength(global::System.IO.Stream stream, int length, CG_QUARTZ_STRENGTHEN instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            uint tag = key.Field;
            switch(tag)
            {
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;

              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          case 8:
            instance.QuartzGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.UseStone = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.CostType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.useStoneCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// QuartzGuid and UseStone are always written, while CardGuid, CostType and useStoneCount are
    /// written only when their presence flags are set. Example: QuartzGuid 7, UseStone true and
    /// CostType 2, with the other two unset, give 08 07 18 01 20 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_QUARTZ_STRENGTHEN instance)
    {
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
      if (instance.has_CardGuid)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
      }
      // Because this field is written unconditionally, a never-assigned UseStone goes out as false
      // rather than being left off the wire.
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.UseStone);
      if (instance.has_CostType)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CostType);
      }
      if (instance.has_useStoneCount)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.useStoneCount);
      }
    }
    public static byte[] SerializeToBytes(CG_QUARTZ_STRENGTHEN instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_QUARTZ_STRENGTHEN.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// For the example in Serialize, the output is the prefix 06 followed by those six bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_STRENGTHEN instance)
    {
      byte[] buffer = CG_QUARTZ_STRENGTHEN.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_QuartzGuid
    {
      get
      {
        return m_isHave_QuartzGuid;
      }
    }

    public ulong QuartzGuid
    {
      get {return m_QuartzGuid; }
      set
      {
        m_QuartzGuid = value;
        m_isHave_QuartzGuid = true;
      }
    }
    public bool has_CardGuid
    {
      get
      {
        return m_isHave_CardGuid;
      }
    }

    public ulong CardGuid
    {
      get {return m_CardGuid; }
      set
      {
        m_CardGuid = value;
        m_isHave_CardGuid = true;
      }
    }
    public bool has_UseStone
    {
      get
      {
        return m_isHave_UseStone;
      }
    }

    public bool UseStone
    {
      get {return m_UseStone; }
      set
      {
        m_UseStone = value;
        m_isHave_UseStone = true;
      }
    }
    public bool has_CostType
    {
      get
      {
        return m_isHave_CostType;
      }
    }

    public int CostType
    {
      get {return m_CostType; }
      set
      {
        m_CostType = value;
        m_isHave_CostType = true;
      }
    }
    public bool has_useStoneCount
    {
      get
      {
        return m_isHave_useStoneCount;
      }
    }

    /// <summary>
    /// The setter marks presence, so assigning even 0 makes Serialize emit key 40 with value 0.
    /// </summary>
    public int useStoneCount
    {
      get {return m_useStoneCount; }
      set
      {
        m_useStoneCount = value;
        m_isHave_useStoneCount = true;
      }
    }
}}
