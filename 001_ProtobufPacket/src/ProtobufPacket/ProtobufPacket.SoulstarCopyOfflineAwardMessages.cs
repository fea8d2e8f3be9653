/*
 * Four protocol buffer messages are encoded and decoded here with the SilentOrbit ProtocolParser
 * helpers: a one-integer message, a record of four optional scalars, a list of such records, and a
 * message that wraps that list. Each class keeps a private value beside a presence flag that the
 * property setter raises. Serialize writes only the scalars whose flag is set, so an unset field
 * and a field set to zero differ on the wire. Every Deserialize overload leads into one of three
 * loops that differ only in where they stop: at the end of the stream, at a varint length prefix,
 * or at a byte count the caller gives. Nested data is decoded top down: the wrapper reads its
 * field 1 as a length-prefixed list, and the list reads each field 1 entry as a length-prefixed
 * record.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  
  /// <summary>
  /// 藏剑谷离线奖励
  /// </summary>
  [Serializable]
  public class CG_SOULSTAR_COPY_OFFLLINE_AWARD
  {
    /// <summary>
    /// Presence flag for level. Only the level setter raises it and nothing lowers it, so once
    /// level is assigned, Serialize writes it every time.
    /// </summary>
    private bool m_isHave_level;
    private int m_level;

    public CG_SOULSTAR_COPY_OFFLLINE_AWARD()
    {
    }

    /// <summary>
    /// Fills a new instance until the stream reports its end, so the stream must hold this message
    /// and nothing after it.
    /// </summary>
    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(global::System.IO.Stream stream)
    {
      CG_SOULSTAR_COPY_OFFLLINE_AWARD instance = new CG_SOULSTAR_COPY_OFFLLINE_AWARD();
      CG_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count in front of the fields, which lets several messages share one
    /// stream; the stream must support Position.
    /// </summary>
    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SOULSTAR_COPY_OFFLLINE_AWARD instance = new CG_SOULSTAR_COPY_OFFLLINE_AWARD();
      CG_SOULSTAR_COPY_OFFLLINE_AWARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, so no prefix is read before the fields.
    /// </summary>
    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SOULSTAR_COPY_OFFLLINE_AWARD instance = new CG_SOULSTAR_COPY_OFFLLINE_AWARD();
      CG_SOULSTAR_COPY_OFFLLINE_AWARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wrapping the array in a MemoryStream makes the unbounded loop's end-of-stream stop fall
    /// exactly at the end of the buffer.
    /// </summary>
    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(byte[] buffer)
    {
      CG_SOULSTAR_COPY_OFFLLINE_AWARD instance = new CG_SOULSTAR_COPY_OFFLLINE_AWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize((global::System.IO.Stream) ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the caller's instance: fields present in the buffer overwrite old values, and
    /// fields absent from it keep them.
    /// </summary>
    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(byte[] buffer, CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return CG_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize((global::System.IO.Stream) ms, instance);
    }

    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(global::System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // The only normal exit is ReadByte returning -1; there is no length limit in this form.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // A key byte of 8 is field 1 with varint wire type ((1 << 3) | 0); comparing the raw byte
        // handles the known field without decoding a full key.
        if (keyByte == 8)
        {
          // The varint is read as 64 bits and cut to int. A negative level therefore round-trips:
          // -1 is written as 0xFFFFFFFFFFFFFFFF and reads back as -1.
          instance.level = (int) ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // Any other key, including multi-byte keys for field numbers above 15, is decoded in full
        // so that its wire type tells SkipKey how far to move; unknown fields are passed over
        // instead of stopping the parse.
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        // Field number 0 is not valid in protocol buffers, so it points to a misaligned read
        // rather than to an unknown field.
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // ReadUInt32 runs before Position is read, so the end is measured from just after the
      // prefix. With the prefix byte 02 at Position 10, Position is then 11 and the loop stops at
      // 13, after 08 05 has given level 5.
      long length = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        // Landing exactly on the end is the normal exit. Going past it means a value crossed the
        // declared boundary, and that is reported instead of eating into whatever follows.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a declared length, running out of bytes is an error, while in the unbounded loop
        // it is the normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8)
        {
          instance.level = (int) ProtocolParser.ReadUInt64(stream);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // Same bounded loop as the length-delimited form, with the limit taken from the argument.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 8)
        {
          instance.level = (int) ProtocolParser.ReadUInt64(stream);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // With no level, nothing is written: the empty message serializes to zero bytes, and its
      // length-delimited form is the single byte 00.
      if (!instance.has_level)
        return;
      stream.WriteByte((byte) 8);
      // Level 5 encodes as 08 05. The ulong cast sign-extends negatives, so they take ten varint
      // bytes.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.level);
    }

    public static byte[] SerializeToBytes(CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // ToArray copies only the bytes written, not the stream's spare capacity.
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        CG_SOULSTAR_COPY_OFFLLINE_AWARD.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // The message is serialized to an array first, because its length has to be written as a
      // varint ahead of the payload.
      byte[] buffer = CG_SOULSTAR_COPY_OFFLLINE_AWARD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_level
    {
      get
      {
        return this.m_isHave_level;
      }
    }

    public int level
    {
      get
      {
        return this.m_level;
      }
      set
      {
        // Any assigned value, 0 included, marks the field present.
        this.m_level = value;
        this.m_isHave_level = true;
      }
    }
  }
  
  /// <summary>
  /// 藏剑谷防守记录
  /// </summary>
  [Serializable]
  public class _DBSoulstarSceneCopyOfflineDefenceResult
  {
    /// <summary>
    /// Each of the four values has its own presence flag, and that flag alone decides whether
    /// Serialize writes the value.
    /// </summary>
    private bool m_isHave_time;
    private long m_time;
    private bool m_isHave_level;
    private int m_level;
    private bool m_isHave_isWin;
    private bool m_isWin;
    private bool m_isHave_dropItem;
    private int m_dropItem;

    public _DBSoulstarSceneCopyOfflineDefenceResult()
    {
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult Deserialize(global::System.IO.Stream stream)
    {
      _DBSoulstarSceneCopyOfflineDefenceResult instance = new _DBSoulstarSceneCopyOfflineDefenceResult();
      _DBSoulstarSceneCopyOfflineDefenceResult.Deserialize(stream, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBSoulstarSceneCopyOfflineDefenceResult instance = new _DBSoulstarSceneCopyOfflineDefenceResult();
      _DBSoulstarSceneCopyOfflineDefenceResult.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBSoulstarSceneCopyOfflineDefenceResult instance = new _DBSoulstarSceneCopyOfflineDefenceResult();
      _DBSoulstarSceneCopyOfflineDefenceResult.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult Deserialize(byte[] buffer)
    {
      _DBSoulstarSceneCopyOfflineDefenceResult instance = new _DBSoulstarSceneCopyOfflineDefenceResult();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _DBSoulstarSceneCopyOfflineDefenceResult.Deserialize((global::System.IO.Stream) ms, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult Deserialize(byte[] buffer, _DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return _DBSoulstarSceneCopyOfflineDefenceResult.Deserialize((global::System.IO.Stream) ms, instance);
    }

    /// <summary>
    /// Reading into an existing instance overwrites only the fields found in the stream, and the
    /// last occurrence of a field wins.
    /// </summary>
    public static _DBSoulstarSceneCopyOfflineDefenceResult Deserialize(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Keys 8, 16, 24 and 32 are fields 1 to 4, all with varint wire type (field number shifted
        // left by 3).
        switch (keyByte)
        {
          case 8:
            // The 64-bit varint maps straight onto long through the cast, so negative times also
            // round-trip.
            instance.time = (long) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.level = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // isWin is read as a varint through ReadBool rather than cast from ReadUInt64.
            instance.isWin = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.dropItem = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Keys not matched above fall out of the switch to the general key decoder and are
        // skipped.
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult DeserializeLengthDelimited(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      // The prefix is read first, so the end position counts from the first field byte.
      long length = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.time = (long) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.level = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.isWin = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.dropItem = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResult DeserializeLength(global::System.IO.Stream stream, int length, _DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      // Limit is absolute: a length of 6 read from Position 20 stops the loop at 26.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.time = (long) ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.level = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.isWin = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.dropItem = (int) ProtocolParser.ReadUInt64(stream);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      // Fields go out in field-number order, each only when its flag is set. A record with time
      // 100, level 3, isWin true and no dropItem encodes as 08 64 10 03 18 01.
      if (instance.has_time)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.time);
      }
      if (instance.has_level)
      {
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.level);
      }
      if (instance.has_isWin)
      {
        stream.WriteByte((byte) 24);
        ProtocolParser.WriteBool(stream, instance.isWin);
      }
      // dropItem is written last; without it the record ends after the isWin bytes.
      if (!instance.has_dropItem)
        return;
      stream.WriteByte((byte) 32);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.dropItem);
    }

    public static byte[] SerializeToBytes(_DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        _DBSoulstarSceneCopyOfflineDefenceResult.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResult instance)
    {
      // Length first, then payload: the record in the example above becomes 06 08 64 10 03 18 01.
      byte[] buffer = _DBSoulstarSceneCopyOfflineDefenceResult.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_time
    {
      get
      {
        return this.m_isHave_time;
      }
    }

    public long time
    {
      get
      {
        return this.m_time;
      }
      set
      {
        this.m_time = value;
        this.m_isHave_time = true;
      }
    }

    public bool has_level
    {
      get
      {
        return this.m_isHave_level;
      }
    }

    public int level
    {
      get
      {
        return this.m_level;
      }
      set
      {
        this.m_level = value;
        this.m_isHave_level = true;
      }
    }

    public bool has_isWin
    {
      get
      {
        return this.m_isHave_isWin;
      }
    }

    public bool isWin
    {
      get
      {
        return this.m_isWin;
      }
      set
      {
        this.m_isWin = value;
        this.m_isHave_isWin = true;
      }
    }

    public bool has_dropItem
    {
      get
      {
        return this.m_isHave_dropItem;
      }
    }

    public int dropItem
    {
      get
      {
        return this.m_dropItem;
      }
      set
      {
        this.m_dropItem = value;
        this.m_isHave_dropItem = true;
      }
    }
  }
  
  /// <summary>
  /// 藏剑谷防守记录列表
  /// </summary>
  [Serializable]
  public class _DBSoulstarSceneCopyOfflineDefenceResults
  {
    /// <summary>
    /// Only the results setter raises this flag. The list created below, and records added while
    /// deserializing, leave it false, and Serialize does not consult it.
    /// </summary>
    private bool m_isHave_results;
    /// <summary>
    /// Starts as an empty list so that records can be added without assigning a list first.
    /// </summary>
    private List<_DBSoulstarSceneCopyOfflineDefenceResult> m_results = new List<_DBSoulstarSceneCopyOfflineDefenceResult>();

    public _DBSoulstarSceneCopyOfflineDefenceResults()
    {
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults Deserialize(global::System.IO.Stream stream)
    {
      _DBSoulstarSceneCopyOfflineDefenceResults instance = new _DBSoulstarSceneCopyOfflineDefenceResults();
      _DBSoulstarSceneCopyOfflineDefenceResults.Deserialize(stream, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBSoulstarSceneCopyOfflineDefenceResults instance = new _DBSoulstarSceneCopyOfflineDefenceResults();
      _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBSoulstarSceneCopyOfflineDefenceResults instance = new _DBSoulstarSceneCopyOfflineDefenceResults();
      _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults Deserialize(byte[] buffer)
    {
      _DBSoulstarSceneCopyOfflineDefenceResults instance = new _DBSoulstarSceneCopyOfflineDefenceResults();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _DBSoulstarSceneCopyOfflineDefenceResults.Deserialize((global::System.IO.Stream) ms, instance);
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults Deserialize(byte[] buffer, _DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return _DBSoulstarSceneCopyOfflineDefenceResults.Deserialize((global::System.IO.Stream) ms, instance);
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults Deserialize(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      // A list set to null through the setter is replaced before records are appended; that
      // assignment goes through the setter and raises has_results.
      if (instance.results == null)
        instance.results = new List<_DBSoulstarSceneCopyOfflineDefenceResult>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Key 10 is field 1 with length-delimited wire type ((1 << 3) | 2). Each occurrence holds
        // one record and is appended, so records already in a reused instance stay ahead of the
        // new ones.
        if (keyByte == 10)
        {
          // The record reads its own varint length, which keeps it inside its own bytes; this
          // needs a stream with Position even in this unbounded loop.
          instance.results.Add(_DBSoulstarSceneCopyOfflineDefenceResult.DeserializeLengthDelimited(stream));
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults DeserializeLengthDelimited(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      if (instance.results == null)
        instance.results = new List<_DBSoulstarSceneCopyOfflineDefenceResult>();
      // Bounds the whole list; each nested record also checks its own, smaller limit.
      long length = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10)
        {
          instance.results.Add(_DBSoulstarSceneCopyOfflineDefenceResult.DeserializeLengthDelimited(stream));
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static _DBSoulstarSceneCopyOfflineDefenceResults DeserializeLength(global::System.IO.Stream stream, int length, _DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      if (instance.results == null)
        instance.results = new List<_DBSoulstarSceneCopyOfflineDefenceResult>();
      // The caller's length covers every record entry, prefixes and keys included.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10)
        {
          instance.results.Add(_DBSoulstarSceneCopyOfflineDefenceResult.DeserializeLengthDelimited(stream));
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      // A null list and an empty list both write nothing.
      if (instance.results != null)
      {
        foreach (_DBSoulstarSceneCopyOfflineDefenceResult result in instance.results)
        {
          // Every record is its own field 1 entry, one key per item, not a packed block.
          stream.WriteByte((byte) 10);
          // The record is written to a scratch stream first because its byte length has to come
          // before it; the example record becomes 0A 06 followed by its six bytes.
          using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
          {
            _DBSoulstarSceneCopyOfflineDefenceResult.Serialize((global::System.IO.Stream) memoryStream, result);
            uint length = (uint) memoryStream.Length;
            ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer exposes the backing array, which may be longer than the data, so only
            // length bytes are copied.
            stream.Write(memoryStream.GetBuffer(), 0, (int) length);
          }
        }
      }
    }

    public static byte[] SerializeToBytes(_DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        _DBSoulstarSceneCopyOfflineDefenceResults.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBSoulstarSceneCopyOfflineDefenceResults instance)
    {
      // A list holding only the example record gives 08 0A 06 and then the record's six bytes.
      byte[] buffer = _DBSoulstarSceneCopyOfflineDefenceResults.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_results
    {
      get
      {
        return this.m_isHave_results;
      }
    }

    public List<_DBSoulstarSceneCopyOfflineDefenceResult> results
    {
      get
      {
        return this.m_results;
      }
      // Replacing the list raises has_results; a null value is allowed here and is handled by both
      // the readers and Serialize.
      set
      {
        this.m_results = value;
        this.m_isHave_results = true;
      }
    }
  }
  
  /// <summary>
  /// 藏剑谷离线奖励
  /// </summary>
  [Serializable]
  public class GC_SOULSTAR_COPY_OFFLLINE_AWARD
  {
    private bool m_isHave_history;
    /// <summary>
    /// Stays null until it is assigned or read from a stream. Serialize tests this reference, not
    /// has_history.
    /// </summary>
    private _DBSoulstarSceneCopyOfflineDefenceResults m_history;

    public GC_SOULSTAR_COPY_OFFLLINE_AWARD()
    {
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(global::System.IO.Stream stream)
    {
      GC_SOULSTAR_COPY_OFFLLINE_AWARD instance = new GC_SOULSTAR_COPY_OFFLLINE_AWARD();
      GC_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize(stream, instance);
      return instance;
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SOULSTAR_COPY_OFFLLINE_AWARD instance = new GC_SOULSTAR_COPY_OFFLLINE_AWARD();
      GC_SOULSTAR_COPY_OFFLLINE_AWARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SOULSTAR_COPY_OFFLLINE_AWARD instance = new GC_SOULSTAR_COPY_OFFLLINE_AWARD();
      GC_SOULSTAR_COPY_OFFLLINE_AWARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(byte[] buffer)
    {
      GC_SOULSTAR_COPY_OFFLLINE_AWARD instance = new GC_SOULSTAR_COPY_OFFLLINE_AWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        GC_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize((global::System.IO.Stream) ms, instance);
      return instance;
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(byte[] buffer, GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return GC_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize((global::System.IO.Stream) ms, instance);
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD Deserialize(global::System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Field 1 may appear more than once. The first occurrence creates the list, and later ones
        // merge into it and append their records.
        if (keyByte == 10)
        {
          // Assigning through the setter also raises has_history; merging into an existing list
          // leaves the flag unchanged.
          if (instance.history == null)
            instance.history = _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream);
          else
            _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance.history);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // End position is computed after the prefix, as in the other bounded readers.
      long length = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10)
        {
          // The nested list's own prefix sets its limit, so it cannot read past this message's end
          // unless the lengths disagree, which then fails with the past-limit error.
          if (instance.history == null)
            instance.history = _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream);
          else
            _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance.history);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_SOULSTAR_COPY_OFFLLINE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // The caller's length has to cover the full 0A key, the nested prefix and the nested bytes.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10)
        {
          if (instance.history == null)
            instance.history = _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream);
          else
            _DBSoulstarSceneCopyOfflineDefenceResults.DeserializeLengthDelimited(stream, instance.history);
          continue;
        }
        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // The check is on the reference, so an assigned empty list still writes 0A 00, while null
      // writes nothing.
      if (instance.history == null)
        return;
      stream.WriteByte((byte) 10);
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        // Continuing the example, a history holding that one record nests to 0A 08 0A 06 08 64 10
        // 03 18 01.
        _DBSoulstarSceneCopyOfflineDefenceResults.Serialize((global::System.IO.Stream) memoryStream, instance.history);
        uint length = (uint) memoryStream.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
      }
    }

    public static byte[] SerializeToBytes(GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
      {
        GC_SOULSTAR_COPY_OFFLLINE_AWARD.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_AWARD instance)
    {
      // The payload is built first so that its exact length can head it on the stream.
      byte[] buffer = GC_SOULSTAR_COPY_OFFLLINE_AWARD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_history
    {
      get
      {
        return this.m_isHave_history;
      }
    }

    public _DBSoulstarSceneCopyOfflineDefenceResults history
    {
      get
      {
        return this.m_history;
      }
      set
      {
        // Assigning null still raises has_history, but Serialize then writes no history.
        this.m_history = value;
        this.m_isHave_history = true;
      }
    }
  }
}
