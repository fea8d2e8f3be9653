/*
 * Defines four message types and converts each to and from the Protocol Buffers wire format using
 * the SilentOrbit ProtocolParser helpers: a room-list message carrying a repeated list of
 * _DrawCardRoomPreview plus a RoomType, and three requests carrying ints (RoomType, EnterType,
 * RoomId) or a ulong Guid. Every class follows one pattern: private has-flags record which
 * properties were assigned, the public setters raise them, and Serialize reads some of them to
 * decide which fields to emit. Reading goes through three loops that differ only in where they
 * stop: at end of stream, at a varint length prefix read from the stream, or at a caller-given
 * byte count. Each loop dispatches on the first key byte and decodes and skips unrecognised
 * fields, so a message with extra fields still parses.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace ProtobufPacket
{
  #region Messages
  /// <summary>
  ///抽卡大厅房间列表
  /// </summary>
  [global::System.Serializable]
  public class GC_DRAWCARD_ROOMLIST_SYNC
  {
    #region GC_DRAWCARD_ROOMLIST_SYNC 成员
    /// <summary>
    /// Leaves every field at its initializer, so a new instance has an empty, non-null
    /// RoomPreviewList and both has-flags false.
    /// </summary>
    public GC_DRAWCARD_ROOMLIST_SYNC()
    {

    }

    /// <summary>
    /// Raised only by the property setters; Serialize consults has_RoomType but not
    /// has_RoomPreviewList, so the list flag has no effect on output.
    /// </summary>
    private bool m_isHave_RoomPreviewList=false;
    private bool m_isHave_RoomType=false;

    /// <summary>
    /// Starts as an empty list, so the null checks in the readers only matter after a caller
    /// assigns null; items added through the getter do not raise the presence flag.
    /// </summary>
    private System.Collections.Generic.List<_DrawCardRoomPreview> m_RoomPreviewList = new System.Collections.Generic.List<_DrawCardRoomPreview>();

    private int m_RoomType = default(int);
    #endregion

    #region Methods
    /// <summary>
    /// Parses the whole stream into a fresh instance, reading until ReadByte reports end of stream,
    /// so the stream must hold this message and nothing after it.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC Deserialize(Stream stream)
    {
      GC_DRAWCARD_ROOMLIST_SYNC instance = new GC_DRAWCARD_ROOMLIST_SYNC();
      GC_DRAWCARD_ROOMLIST_SYNC.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the body, as written by SerializeLengthDelimited, and
    /// stops at that boundary; the stream must support reading Position.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC DeserializeLengthDelimited(Stream stream)
    {
      GC_DRAWCARD_ROOMLIST_SYNC instance = new GC_DRAWCARD_ROOMLIST_SYNC();
      GC_DRAWCARD_ROOMLIST_SYNC.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Parses exactly length bytes from the current position, for callers that already know the
    /// message size from their own framing.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC DeserializeLength(Stream stream, int length)
    {
      GC_DRAWCARD_ROOMLIST_SYNC instance = new GC_DRAWCARD_ROOMLIST_SYNC();
      GC_DRAWCARD_ROOMLIST_SYNC.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is taken as one message; the MemoryStream wrapper is disposed once parsing
    /// ends.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC Deserialize(byte[] buffer)
    {
      GC_DRAWCARD_ROOMLIST_SYNC instance = new GC_DRAWCARD_ROOMLIST_SYNC();
      using (var ms = new MemoryStream(buffer))
        GC_DRAWCARD_ROOMLIST_SYNC.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance instead of a new one: previews are appended to whatever the
    /// list already holds, scalars present in the buffer overwrite earlier values, and absent ones
    /// keep them.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC Deserialize(byte[] buffer, GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      using (var ms = new MemoryStream(buffer))
        GC_DRAWCARD_ROOMLIST_SYNC.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core reader for an unframed message; the framed readers below repeat its switch. A list set
    /// to null through the property is replaced first so Add cannot fail, and that assignment also
    /// raises has_RoomPreviewList.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC Deserialize(Stream stream, GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      if(instance.RoomPreviewList == null)
        instance.RoomPreviewList = new System.Collections.Generic.List<_DrawCardRoomPreview>();
      while (true)
      {
        // -1 from ReadByte means end of stream and is the only way out of this loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // Each case is a one-byte protobuf key, (field number << 3) | wire type: 10 is field 1
        // with wire type 2, a length-prefixed embedded message, and 16 is field 2 with wire type
        // 0, a varint. Keys for field numbers above 15 need more than one byte and fall to
        // default.
        switch (keyByte)
        {
          case 10:
            // Each occurrence of key 10 adds one preview, so repeated entries build the list in
            // stream order; the nested reader consumes its own length prefix.
            instance.RoomPreviewList.Add(_DrawCardRoomPreview.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits; a negative
            // RoomType, written as the varint of its sign-extended ulong, comes back unchanged, so
            // -1 round-trips as -1.
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key byte, including the first byte of a multi-byte key, goes to ReadKey to
            // finish decoding the key, then SkipKey discards the value according to its wire type.
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is not valid in protobuf, so a key decoding to it means the stream is
            // not positioned at a key; parsing stops with an exception instead of skipping bytes
            // of unknown meaning.
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Framed variant of the core reader; here running out of bytes before the limit throws
    /// EndOfStreamException, because the frame promised more bytes than the stream holds.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC DeserializeLengthDelimited(Stream stream, GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      if(instance.RoomPreviewList == null)
        instance.RoomPreviewList = new System.Collections.Generic.List<_DrawCardRoomPreview>();
      // The prefix is read before Position because C# evaluates the operands left to right: a
      // prefix byte 0x05 read at position 0 leaves Position at 1, giving limit 6.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.RoomPreviewList.Add(_DrawCardRoomPreview.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A field whose value ran across the declared boundary leaves Position beyond limit; this is
      // rejected rather than accepting bytes that belong to whatever follows the frame.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Same loop as the length-delimited reader, but the boundary comes from the argument; a length
    /// of 0 reads nothing and leaves the instance as it was apart from the null-list check.
    /// </summary>
    public static GC_DRAWCARD_ROOMLIST_SYNC DeserializeLength(Stream stream, int length, GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      if(instance.RoomPreviewList == null)
        instance.RoomPreviewList = new System.Collections.Generic.List<_DrawCardRoomPreview>();
      // With length 20 at position 100 the loop runs while Position is below 120 and must finish
      // exactly on 120.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 10:
            instance.RoomPreviewList.Add(_DrawCardRoomPreview.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes fields in field-number order. The list is written whenever it is non-null, whatever
    /// has_RoomPreviewList says; an empty list writes no bytes, which a reader turns back into an
    /// empty list.
    /// </summary>
    public static void Serialize(Stream stream, GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      if (instance.RoomPreviewList != null)
      {
        foreach(var _item1 in instance.RoomPreviewList)
        {
        // Each preview goes out as key 10, a varint byte count, then its body; the body is first
        // serialized into a scratch MemoryStream because its count must precede it.
        stream.WriteByte((byte) 10);
          using (var ms = new MemoryStream())
          {
            _DrawCardRoomPreview.Serialize(ms, _item1);
            uint _length = (uint) ms.Length;
            pb::ProtocolParser.WriteUInt32(stream, _length);
            // GetBuffer returns the stream's internal array, which can be longer than the data, so
            // only the first _length bytes are written; this avoids the extra copy ToArray would
            // make.
            stream.Write(ms.GetBuffer(), 0, (int)_length);
          }
        }
      }
      // RoomType is written only after a setter ran, so an unset RoomType is absent on the wire
      // rather than sent as 0, and a reader of that output leaves has_RoomType false.
      if(instance.has_RoomType)
      {
        stream.WriteByte((byte) 16);
        // Non-negative values encode as ordinary varints, so RoomType 2 adds the bytes 0x10 0x02.
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.RoomType);
      }
    }

    /// <summary>
    /// An instance with nothing to write yields an empty array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      using (var ms = new MemoryStream())
      {
        GC_DRAWCARD_ROOMLIST_SYNC.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Buffers the whole message first so its byte count can precede it as a varint; a 3-byte body
    /// goes out as 0x03 followed by those three bytes, the framing DeserializeLengthDelimited
    /// expects.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_DRAWCARD_ROOMLIST_SYNC instance)
    {
      byte[] buffer = GC_DRAWCARD_ROOMLIST_SYNC.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region 属性 RoomPreviewList
    /// <summary>
    /// True only after RoomPreviewList itself has been assigned, not after items are added through
    /// the getter.
    /// </summary>
    public bool has_RoomPreviewList
    {
        get { return m_isHave_RoomPreviewList; }
    }

    public System.Collections.Generic.List<_DrawCardRoomPreview> RoomPreviewList
    {
        get { return m_RoomPreviewList; }
        // Any assignment, null included, raises the flag; the instance then holds the caller's
        // list object itself, so later changes to that list show up here.
        set { m_RoomPreviewList = value; m_isHave_RoomPreviewList = true; }
    }
    #endregion

    #region 属性 RoomType
    public bool has_RoomType
    {
        get { return m_isHave_RoomType; }
    }

    public int RoomType
    {
        get { return m_RoomType; }
        // Every assignment, including one made while parsing, raises has_RoomType even when the
        // value is the default 0.
        set { m_RoomType = value; m_isHave_RoomType = true; }
    }
    #endregion

    #endregion
  }

  /// <summary>
  ///创建房间请求
  /// </summary>
  [global::System.Serializable]
  public class CG_DRAWCARD_ROOM_CREATE
  {
    #region CG_DRAWCARD_ROOM_CREATE 成员
    /// <summary>
    /// Both ints start at 0 and both has-flags start false.
    /// </summary>
    public CG_DRAWCARD_ROOM_CREATE()
    {

    }

    /// <summary>
    /// Serialize ignores m_isHave_RoomType; only m_isHave_EnterType changes what is written.
    /// </summary>
    private bool m_isHave_RoomType=false;
    private bool m_isHave_EnterType=false;

    private int m_RoomType = default(int);
    private int m_EnterType = default(int);
    #endregion

    #region Methods
    /// <summary>
    /// The overloads without an instance build a fresh object and delegate to the matching overload
    /// that takes one.
    /// </summary>
    public static CG_DRAWCARD_ROOM_CREATE Deserialize(Stream stream)
    {
      CG_DRAWCARD_ROOM_CREATE instance = new CG_DRAWCARD_ROOM_CREATE();
      CG_DRAWCARD_ROOM_CREATE.Deserialize(stream, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_CREATE DeserializeLengthDelimited(Stream stream)
    {
      CG_DRAWCARD_ROOM_CREATE instance = new CG_DRAWCARD_ROOM_CREATE();
      CG_DRAWCARD_ROOM_CREATE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_CREATE DeserializeLength(Stream stream, int length)
    {
      CG_DRAWCARD_ROOM_CREATE instance = new CG_DRAWCARD_ROOM_CREATE();
      CG_DRAWCARD_ROOM_CREATE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_CREATE Deserialize(byte[] buffer)
    {
      CG_DRAWCARD_ROOM_CREATE instance = new CG_DRAWCARD_ROOM_CREATE();
      using (var ms = new MemoryStream(buffer))
        CG_DRAWCARD_ROOM_CREATE.Deserialize(ms, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_CREATE Deserialize(byte[] buffer, CG_DRAWCARD_ROOM_CREATE instance)
    {
      using (var ms = new MemoryStream(buffer))
        CG_DRAWCARD_ROOM_CREATE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key 8 is field 1 as a varint (RoomType) and key 16 is field 2 as a varint (EnterType); when
    /// a key repeats, the last value wins.
    /// </summary>
    public static CG_DRAWCARD_ROOM_CREATE Deserialize(Stream stream, CG_DRAWCARD_ROOM_CREATE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          case 8:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.EnterType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_DRAWCARD_ROOM_CREATE DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_CREATE instance)
    {
      // The prefix is consumed before Position is read, so limit marks the first byte after this
      // message's body.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.EnterType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Overrunning the declared length is an error here, not a silent merge with the next frame.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_DRAWCARD_ROOM_CREATE DeserializeLength(Stream stream, int length, CG_DRAWCARD_ROOM_CREATE instance)
    {
      // The caller-supplied length replaces the prefix; nothing is read to find the boundary.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.EnterType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// RoomType is written unconditionally, so an instance whose RoomType was never set still sends
    /// field 1 as 0, while EnterType is sent only when assigned; RoomType 3 without EnterType
    /// serializes to 0x08 0x03.
    /// </summary>
    public static void Serialize(Stream stream, CG_DRAWCARD_ROOM_CREATE instance)
    {
      stream.WriteByte((byte) 8);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.RoomType);
      if(instance.has_EnterType)
      {
        stream.WriteByte((byte) 16);
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.EnterType);
      }
    }

    public static byte[] SerializeToBytes(CG_DRAWCARD_ROOM_CREATE instance)
    {
      using (var ms = new MemoryStream())
      {
        CG_DRAWCARD_ROOM_CREATE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Output matches what DeserializeLengthDelimited reads: varint count, then the body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_CREATE instance)
    {
      byte[] buffer = CG_DRAWCARD_ROOM_CREATE.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region 属性 RoomType
    /// <summary>
    /// Raised by the setter and by parsing a key-8 field; Serialize does not read it.
    /// </summary>
    public bool has_RoomType
    {
        get { return m_isHave_RoomType; }
    }

    public int RoomType
    {
        get { return m_RoomType; }
        set { m_RoomType = value; m_isHave_RoomType = true; }
    }
    #endregion
    #region 属性 EnterType
    public bool has_EnterType
    {
        get { return m_isHave_EnterType; }
    }

    /// <summary>
    /// Assigning EnterType is what makes field 2 appear in the output.
    /// </summary>
    public int EnterType
    {
        get { return m_EnterType; }
        set { m_EnterType = value; m_isHave_EnterType = true; }
    }
    #endregion

    #endregion
  }

  /// <summary>
  ///加入房间请求
  /// </summary>
  [global::System.Serializable]
  public class CG_DRAWCARD_ROOM_JOIN
  {
    #region CG_DRAWCARD_ROOM_JOIN 成员
    /// <summary>
    /// RoomId and RoomType start at 0 with both has-flags false.
    /// </summary>
    public CG_DRAWCARD_ROOM_JOIN()
    {

    }

    private bool m_isHave_RoomId=false;
    private bool m_isHave_RoomType=false;

    private int m_RoomId = default(int);
    private int m_RoomType = default(int);
    #endregion

    #region Methods
    public static CG_DRAWCARD_ROOM_JOIN Deserialize(Stream stream)
    {
      CG_DRAWCARD_ROOM_JOIN instance = new CG_DRAWCARD_ROOM_JOIN();
      CG_DRAWCARD_ROOM_JOIN.Deserialize(stream, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_JOIN DeserializeLengthDelimited(Stream stream)
    {
      CG_DRAWCARD_ROOM_JOIN instance = new CG_DRAWCARD_ROOM_JOIN();
      CG_DRAWCARD_ROOM_JOIN.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_JOIN DeserializeLength(Stream stream, int length)
    {
      CG_DRAWCARD_ROOM_JOIN instance = new CG_DRAWCARD_ROOM_JOIN();
      CG_DRAWCARD_ROOM_JOIN.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_JOIN Deserialize(byte[] buffer)
    {
      CG_DRAWCARD_ROOM_JOIN instance = new CG_DRAWCARD_ROOM_JOIN();
      using (var ms = new MemoryStream(buffer))
        CG_DRAWCARD_ROOM_JOIN.Deserialize(ms, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_JOIN Deserialize(byte[] buffer, CG_DRAWCARD_ROOM_JOIN instance)
    {
      using (var ms = new MemoryStream(buffer))
        CG_DRAWCARD_ROOM_JOIN.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// RoomId arrives under key 8 and RoomType under key 16; each (int) cast keeps the low 32 bits
    /// of the varint.
    /// </summary>
    public static CG_DRAWCARD_ROOM_JOIN Deserialize(Stream stream, CG_DRAWCARD_ROOM_JOIN instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          case 8:
            instance.RoomId = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_DRAWCARD_ROOM_JOIN DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_JOIN instance)
    {
      // Left-to-right evaluation again puts limit just past the body, measured from after the
      // prefix.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.RoomId = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // Rejects a field value that crossed the frame boundary.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_DRAWCARD_ROOM_JOIN DeserializeLength(Stream stream, int length, CG_DRAWCARD_ROOM_JOIN instance)
    {
      // The boundary is counted from the current Position, so the caller must have consumed any
      // framing bytes first.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.RoomId = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RoomType = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// RoomId is always emitted and RoomType only when assigned. RoomId 300 encodes as 0x08 0xAC
    /// 0x02: the low seven bits 0x2C with the continuation bit set, then 300 &gt;&gt; 7 = 2.
    /// </summary>
    public static void Serialize(Stream stream, CG_DRAWCARD_ROOM_JOIN instance)
    {
      stream.WriteByte((byte) 8);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.RoomId);
      if(instance.has_RoomType)
      {
        stream.WriteByte((byte) 16);
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.RoomType);
      }
    }

    public static byte[] SerializeToBytes(CG_DRAWCARD_ROOM_JOIN instance)
    {
      using (var ms = new MemoryStream())
      {
        CG_DRAWCARD_ROOM_JOIN.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_JOIN instance)
    {
      // The body is fully serialized before the prefix so its length is known.
      byte[] buffer = CG_DRAWCARD_ROOM_JOIN.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region 属性 RoomId
    /// <summary>
    /// Serialize ignores this flag, since RoomId is written either way.
    /// </summary>
    public bool has_RoomId
    {
        get { return m_isHave_RoomId; }
    }

    public int RoomId
    {
        get { return m_RoomId; }
        set { m_RoomId = value; m_isHave_RoomId = true; }
    }
    #endregion
    #region 属性 RoomType
    /// <summary>
    /// Decides whether field 2 is written.
    /// </summary>
    public bool has_RoomType
    {
        get { return m_isHave_RoomType; }
    }

    public int RoomType
    {
        get { return m_RoomType; }
        set { m_RoomType = value; m_isHave_RoomType = true; }
    }
    #endregion

    #endregion
  }

  /// <summary>
  ///离开房间请求
  /// </summary>
  [global::System.Serializable]
  public class CG_DRAWCARD_ROOM_LEAVE
  {
    #region CG_DRAWCARD_ROOM_LEAVE 成员
    /// <summary>
    /// Guid starts at 0 and has_Guid false.
    /// </summary>
    public CG_DRAWCARD_ROOM_LEAVE()
    {

    }

    private bool m_isHave_Guid=false;

    /// <summary>
    /// Carried as a full 64-bit unsigned varint with no cast, so values beyond the int range
    /// survive both directions.
    /// </summary>
    private ulong m_Guid = default(ulong);
    #endregion

    #region Methods
    public static CG_DRAWCARD_ROOM_LEAVE Deserialize(Stream stream)
    {
      CG_DRAWCARD_ROOM_LEAVE instance = new CG_DRAWCARD_ROOM_LEAVE();
      CG_DRAWCARD_ROOM_LEAVE.Deserialize(stream, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_LEAVE DeserializeLengthDelimited(Stream stream)
    {
      CG_DRAWCARD_ROOM_LEAVE instance = new CG_DRAWCARD_ROOM_LEAVE();
      CG_DRAWCARD_ROOM_LEAVE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_LEAVE DeserializeLength(Stream stream, int length)
    {
      CG_DRAWCARD_ROOM_LEAVE instance = new CG_DRAWCARD_ROOM_LEAVE();
      CG_DRAWCARD_ROOM_LEAVE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_LEAVE Deserialize(byte[] buffer)
    {
      CG_DRAWCARD_ROOM_LEAVE instance = new CG_DRAWCARD_ROOM_LEAVE();
      using (var ms = new MemoryStream(buffer))
        CG_DRAWCARD_ROOM_LEAVE.Deserialize(ms, instance);
      return instance;
    }

    public static CG_DRAWCARD_ROOM_LEAVE Deserialize(byte[] buffer, CG_DRAWCARD_ROOM_LEAVE instance)
    {
      using (var ms = new MemoryStream(buffer))
        CG_DRAWCARD_ROOM_LEAVE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only key 8, field 1 as a varint, is recognised; its value goes straight into the ulong Guid
    /// with no truncation.
    /// </summary>
    public static CG_DRAWCARD_ROOM_LEAVE Deserialize(Stream stream, CG_DRAWCARD_ROOM_LEAVE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte)
        {
          case 8:
            instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_DRAWCARD_ROOM_LEAVE DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_LEAVE instance)
    {
      // A zero-length frame sets limit to the position just after the prefix, so the loop never
      // runs and has_Guid stays false.
      long limit = pb::ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // An over-long Guid varint that ran past the frame is caught here.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_DRAWCARD_ROOM_LEAVE DeserializeLength(Stream stream, int length, CG_DRAWCARD_ROOM_LEAVE instance)
    {
      // With length 0 the loop is skipped and a default instance comes back.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();

        switch (keyByte)
        {
          case 8:
            instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// With Guid unassigned nothing is written, so SerializeToBytes returns a zero-length array and
    /// SerializeLengthDelimited writes only the prefix byte 0x00.
    /// </summary>
    public static void Serialize(Stream stream, CG_DRAWCARD_ROOM_LEAVE instance)
    {
      if(instance.has_Guid)
      {
        stream.WriteByte((byte) 8);
        pb::ProtocolParser.WriteUInt64(stream, instance.Guid);
      }
    }

    public static byte[] SerializeToBytes(CG_DRAWCARD_ROOM_LEAVE instance)
    {
      using (var ms = new MemoryStream())
      {
        CG_DRAWCARD_ROOM_LEAVE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOM_LEAVE instance)
    {
      // For an unassigned Guid the buffer is empty and only the zero prefix is written.
      byte[] buffer = CG_DRAWCARD_ROOM_LEAVE.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    #region 属性 Guid
    /// <summary>
    /// Distinguishes a Guid of 0 that was assigned from one never set; Serialize relies on it to
    /// decide whether field 1 is written.
    /// </summary>
    public bool has_Guid
    {
        get { return m_isHave_Guid; }
    }

    public ulong Guid
    {
        get { return m_Guid; }
        set { m_Guid = value; m_isHave_Guid = true; }
    }
    #endregion

    #endregion
  }
  #endregion
}
#endregion Designer generated code
