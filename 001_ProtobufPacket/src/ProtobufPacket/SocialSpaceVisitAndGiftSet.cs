/*
 * Encodes and decodes four protobuf messages with hand-written wire-format loops built on
 * SilentOrbit's ProtocolParser. The four messages are a visit request carrying one owner id, its
 * reply with nested messages and a repeated list, a request carrying one integer count, and an
 * empty reply. Every class offers the same entry points: unbounded decoding that runs to end of
 * stream, bounded decoding from a varint prefix or a caller-given length, and encoding to a
 * stream, to a byte array or with a length prefix. The byte-array and instance-less overloads only
 * wrap the stream-and-instance methods, which do the actual work. The has_ flags are set only
 * through the property setters, and decoding always goes through those setters.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
  /// <summary>
  /// 请求社交空间信息
  /// </summary>
  [global::System.Serializable]
  public class CG_SOCIALSPACE_VISIT
  {
    /// <summary>
    /// 社交空间的主人Guid
    /// </summary>
    private bool m_isHave_SpaceOwnerGuid;
    /// <summary>
    /// The has-flag above becomes true only when the SpaceOwnerGuid setter runs; Serialize ignores
    /// it and always writes this value, so an instance that was never set goes out as 0.
    /// </summary>
    private ulong m_SpaceOwnerGuid;

    public CG_SOCIALSPACE_VISIT()
    {
    }

    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold exactly one message with no
    /// length prefix; use the length-delimited variant when several messages follow each other.
    /// </summary>
    public static CG_SOCIALSPACE_VISIT Deserialize(global::System.IO.Stream stream)
    {
      CG_SOCIALSPACE_VISIT instance = new CG_SOCIALSPACE_VISIT();
      CG_SOCIALSPACE_VISIT.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a stream where a varint byte count precedes the message body, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static CG_SOCIALSPACE_VISIT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SOCIALSPACE_VISIT instance = new CG_SOCIALSPACE_VISIT();
      CG_SOCIALSPACE_VISIT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that already know the body length from their own framing; the stream must
    /// support Position.
    /// </summary>
    public static CG_SOCIALSPACE_VISIT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SOCIALSPACE_VISIT instance = new CG_SOCIALSPACE_VISIT();
      CG_SOCIALSPACE_VISIT.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// An empty array decodes to an instance whose has_SpaceOwnerGuid is still false; a null array
    /// makes the MemoryStream constructor throw.
    /// </summary>
    public static CG_SOCIALSPACE_VISIT Deserialize(byte[] buffer)
    {
      CG_SOCIALSPACE_VISIT instance = new CG_SOCIALSPACE_VISIT();
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_SOCIALSPACE_VISIT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into a caller-supplied instance, so fields absent from the buffer keep their
    /// previous values.
    /// </summary>
    public static CG_SOCIALSPACE_VISIT Deserialize(byte[] buffer, CG_SOCIALSPACE_VISIT instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_SOCIALSPACE_VISIT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each pass reads one key byte; 8 is field 1 with wire type 0, i.e. (1 &lt;&lt; 3) | 0, so the
    /// varint after it goes into SpaceOwnerGuid, and a repeated field 1 simply overwrites the
    /// earlier value.
    /// </summary>
    public static CG_SOCIALSPACE_VISIT Deserialize(global::System.IO.Stream stream, CG_SOCIALSPACE_VISIT instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        // End of stream between fields ends the message without error, which is why this unbounded
        // form needs the stream to end right after the message.
        if (num == -1)
          break;
        if (num != 8)
        {
          // The byte may be only the first byte of a longer key, so ReadKey is given it to finish
          // reading the field number and wire type before SkipKey discards the payload, letting
          // unknown fields pass.
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          // Field number 0 is not valid in protobuf, so seeing it means the reader is out of step
          // with the data.
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static CG_SOCIALSPACE_VISIT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SOCIALSPACE_VISIT instance)
    {
      // The prefix is the body length in bytes; adding Position, which now points just past the
      // prefix, turns it into an absolute end offset. For example, a prefix of 2 read up to
      // position 10 gives a limit of 12.
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message; passing it means the last value ran over
        // the declared length, and that is raised rather than accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Unlike the unbounded form, running out of data before the limit is an error because the
        // prefix promised more bytes.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static CG_SOCIALSPACE_VISIT DeserializeLength(global::System.IO.Stream stream, int length, CG_SOCIALSPACE_VISIT instance)
    {
      // Same bounds logic with the length supplied by the caller: a length of 0 returns the
      // instance untouched, and a negative one throws "Read past max limit" before any byte is
      // read.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    /// <summary>
    /// Writes key 8 and the varint whether or not the value was set; for example, an owner id of
    /// 300 becomes the bytes 08 AC 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_SOCIALSPACE_VISIT instance)
    {
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
    }

    /// <summary>
    /// Buffers the encoding in memory so the caller gets a new array sized exactly to the written
    /// bytes.
    /// </summary>
    public static byte[] SerializeToBytes(CG_SOCIALSPACE_VISIT instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        CG_SOCIALSPACE_VISIT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is encoded completely first because its length must be written before it and is
    /// known only afterwards.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SOCIALSPACE_VISIT instance)
    {
      byte[] buffer = CG_SOCIALSPACE_VISIT.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Reports only whether the setter has run, by a caller or during decoding; the getter alone
    /// cannot tell a received 0 from a value that was never set.
    /// </summary>
    public bool has_SpaceOwnerGuid
    {
      get
      {
        return this.m_isHave_SpaceOwnerGuid;
      }
    }
    public ulong SpaceOwnerGuid
    {
      get
      {
        return this.m_SpaceOwnerGuid;
      }
      set
      {
        this.m_SpaceOwnerGuid = value;
        this.m_isHave_SpaceOwnerGuid = true;
      }
    }

  }

  /// <summary>
  /// Decoding is shared through ReadField, so the three loops below differ only in how they decide
  /// the message has ended. Encoding writes fields in ascending field-number order.
  /// </summary>
  [global::System.Serializable]
  public class GC_SOCIALSPACE_VISIT
  {
    /// <summary>
    /// 社交空间的主人Guid
    /// </summary>
    private bool m_isHave_SpaceOwnerGuid;
    private ulong m_SpaceOwnerGuid;

    /// <summary>
    /// 社交空间的信息
    /// </summary>
    private bool m_isHave_SpaceInfo;
    /// <summary>
    /// Stays null until it is set or decoded; Serialize writes field 2 only when this is non-null,
    /// whatever has_SpaceInfo says.
    /// </summary>
    private _DBSocialSpace m_SpaceInfo = null;

    /// <summary>
    /// 访问者自身在其中的系统信息
    /// </summary>
    private bool m_isHave_UserInfo;
    /// <summary>
    /// Handled like SpaceInfo but as field 3: it is merged on decode and written only when
    /// non-null.
    /// </summary>
    private _DBSocialSpaceUserInfo m_UserInfo = null;

    /// <summary>
    /// 社交空间随机掉落礼物的预显示ID
    /// </summary>
    private bool m_isHave_GiftDropPreviewID;
    private int m_GiftDropPreviewID;

    /// <summary>
    /// 最近访问列表
    /// </summary>
    private List<_DBSocialSpaceUserVisit> m_RecentVisitUsers = new List<_DBSocialSpaceUserVisit>();
    /// <summary>
    /// The list exists from construction, but this flag stays false until the RecentVisitUsers
    /// setter runs, so it does not show whether any entries were received.
    /// </summary>
    private bool m_isHave_RecentVisitUsers;

    /// <summary>
    /// 最近访问列表是否需要刷新，如果返回值非0则需要更新，如果为0则直接使用本地数据
    /// </summary>
    private bool m_isHave_RefreshRecentVisit;
    private int m_RefreshRecentVisit;

    public GC_SOCIALSPACE_VISIT()
    {
    }

    public static GC_SOCIALSPACE_VISIT Deserialize(global::System.IO.Stream stream)
    {
      GC_SOCIALSPACE_VISIT instance = new GC_SOCIALSPACE_VISIT();
      GC_SOCIALSPACE_VISIT.Deserialize(stream, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SOCIALSPACE_VISIT instance = new GC_SOCIALSPACE_VISIT();
      GC_SOCIALSPACE_VISIT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SOCIALSPACE_VISIT instance = new GC_SOCIALSPACE_VISIT();
      GC_SOCIALSPACE_VISIT.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT Deserialize(byte[] buffer)
    {
      GC_SOCIALSPACE_VISIT instance = new GC_SOCIALSPACE_VISIT();
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_SOCIALSPACE_VISIT.Deserialize(ms, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT Deserialize(byte[] buffer, GC_SOCIALSPACE_VISIT instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_SOCIALSPACE_VISIT.Deserialize(ms, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT Deserialize(global::System.IO.Stream stream, GC_SOCIALSPACE_VISIT instance)
    {
      // The list is null only if a caller assigned null; it is replaced here because ReadField
      // appends to it. Assigning through the setter also sets has_RecentVisitUsers.
      if (instance.RecentVisitUsers == null)
        instance.RecentVisitUsers = new List<_DBSocialSpaceUserVisit>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // The key byte has already been consumed, so ReadField is handed it to decide how to read
        // the rest of the field.
        GC_SOCIALSPACE_VISIT.ReadField(stream, instance, num);
      }
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_VISIT instance)
    {
      if (instance.RecentVisitUsers == null)
        instance.RecentVisitUsers = new List<_DBSocialSpaceUserVisit>();
      // Same prefix-to-absolute-limit conversion as in the single-field messages; overruns and
      // early end of stream throw here too.
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        GC_SOCIALSPACE_VISIT.ReadField(stream, instance, num);
      }
      return instance;
    }

    public static GC_SOCIALSPACE_VISIT DeserializeLength(global::System.IO.Stream stream, int length, GC_SOCIALSPACE_VISIT instance)
    {
      if (instance.RecentVisitUsers == null)
        instance.RecentVisitUsers = new List<_DBSocialSpaceUserVisit>();
      // A length of 0 reads nothing and leaves the instance as passed, apart from the null-list
      // repair above.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        GC_SOCIALSPACE_VISIT.ReadField(stream, instance, num);
      }
      return instance;
    }

    /// <summary>
    /// Dispatches on the first key byte. Keys 8, 32 and 48 are varint fields 1, 4 and 6, and keys
    /// 18, 26 and 42 are length-prefixed fields 2, 3 and 5; for example, 18 is (2 &lt;&lt; 3) | 2.
    /// All of these keys fit in a single byte because their field numbers are below 16.
    /// </summary>
    private static void ReadField(global::System.IO.Stream stream, GC_SOCIALSPACE_VISIT instance, int num)
    {
      switch (num)
      {
        case 8:
          instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
          break;
        case 18:
          // When the instance already holds a SpaceInfo, the incoming bytes are merged into that
          // object instead of replacing it, so its fields not present in this message keep their
          // values.
          if (instance.SpaceInfo == null)
            instance.SpaceInfo = _DBSocialSpace.DeserializeLengthDelimited(stream);
          else
            _DBSocialSpace.DeserializeLengthDelimited(stream, instance.SpaceInfo);
          break;
        case 26:
          if (instance.UserInfo == null)
            instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
          else
            _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
          break;
        case 32:
          // The varint is read as 64 bits and cast to int. A negative value, which Serialize
          // writes as its 64-bit two's complement, comes back as the same int, but higher bits
          // beyond 32 are dropped.
          instance.GiftDropPreviewID = (int) ProtocolParser.ReadUInt64(stream);
          break;
        case 42:
          // Each key-42 occurrence adds one entry, so decoding into a reused instance appends to
          // the existing list rather than clearing it.
          instance.RecentVisitUsers.Add(_DBSocialSpaceUserVisit.DeserializeLengthDelimited(stream));
          break;
        case 48:
          instance.RefreshRecentVisit = (int) ProtocolParser.ReadUInt64(stream);
          break;
        default:
          // Any other key, including multi-byte ones, is finished by ReadKey and skipped, so
          // fields this class does not know about do not stop decoding.
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
          break;
      }
    }

    public static void Serialize(global::System.IO.Stream stream, GC_SOCIALSPACE_VISIT instance)
    {
      // Field 1 is written unconditionally, so even a fresh instance encodes to at least two
      // bytes.
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
      if (instance.SpaceInfo != null)
      {
        stream.WriteByte((byte) 18);
        // The nested message goes into a scratch stream first because its byte length has to be
        // written before its body.
        using (MemoryStream memoryStream = new MemoryStream())
        {
          _DBSocialSpace.Serialize(memoryStream, instance.SpaceInfo);
          uint num = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, num);
          // GetBuffer returns the backing array, which can be longer than the content, so only the
          // first num bytes are copied.
          stream.Write(memoryStream.GetBuffer(), 0, (int) num);
        }
      }
      if (instance.UserInfo != null)
      {
        stream.WriteByte((byte) 26);
        using (MemoryStream memoryStream = new MemoryStream())
        {
          _DBSocialSpaceUserInfo.Serialize(memoryStream, instance.UserInfo);
          uint num = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, num);
          stream.Write(memoryStream.GetBuffer(), 0, (int) num);
        }
      }
      // Optional scalars are gated by their has flags, while the nested messages above are gated
      // by null checks.
      if (instance.has_GiftDropPreviewID)
      {
        stream.WriteByte((byte) 32);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.GiftDropPreviewID);
      }
      if (instance.RecentVisitUsers != null)
      {
        // Each element gets its own key 42 and length-prefixed body. An empty list writes nothing
        // and decodes back to an empty list.
        foreach (_DBSocialSpaceUserVisit spaceUserVisit in instance.RecentVisitUsers)
        {
          stream.WriteByte((byte) 42);
          using (MemoryStream memoryStream = new MemoryStream())
          {
            _DBSocialSpaceUserVisit.Serialize(memoryStream, spaceUserVisit);
            uint num = (uint) memoryStream.Length;
            ProtocolParser.WriteUInt32(stream, num);
            stream.Write(memoryStream.GetBuffer(), 0, (int) num);
          }
        }
      }
      // Returning early here skips only the last field, so nothing placed after this point would
      // be written when the flag is false.
      if (!instance.has_RefreshRecentVisit)
        return;
      stream.WriteByte((byte) 48);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.RefreshRecentVisit);
    }

    public static byte[] SerializeToBytes(GC_SOCIALSPACE_VISIT instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        GC_SOCIALSPACE_VISIT.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The length prefix is the size of the encoded body and does not count the prefix itself.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_VISIT instance)
    {
      byte[] buffer = GC_SOCIALSPACE_VISIT.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_SpaceOwnerGuid
    {
      get
      {
        return this.m_isHave_SpaceOwnerGuid;
      }
    }
    public ulong SpaceOwnerGuid
    {
      get
      {
        return this.m_SpaceOwnerGuid;
      }
      set
      {
        this.m_SpaceOwnerGuid = value;
        this.m_isHave_SpaceOwnerGuid = true;
      }
    }

    public bool has_SpaceInfo
    {
      get
      {
        return this.m_isHave_SpaceInfo;
      }
    }
    public _DBSocialSpace SpaceInfo
    {
      get
      {
        return this.m_SpaceInfo;
      }
      set
      {
        // Setting null still marks has_SpaceInfo true; Serialize relies on the null check, not on
        // this flag.
        this.m_SpaceInfo = value;
        this.m_isHave_SpaceInfo = true;
      }
    }

    public bool has_UserInfo
    {
      get
      {
        return this.m_isHave_UserInfo;
      }
    }
    public _DBSocialSpaceUserInfo UserInfo
    {
      get
      {
        return this.m_UserInfo;
      }
      set
      {
        this.m_UserInfo = value;
        this.m_isHave_UserInfo = true;
      }
    }

    public bool has_GiftDropPreviewID
    {
      get
      {
        return this.m_isHave_GiftDropPreviewID;
      }
    }
    public int GiftDropPreviewID
    {
      get
      {
        return this.m_GiftDropPreviewID;
      }
      set
      {
        this.m_GiftDropPreviewID = value;
        this.m_isHave_GiftDropPreviewID = true;
      }
    }

    public bool has_RecentVisitUsers
    {
      get
      {
        return this.m_isHave_RecentVisitUsers;
      }
    }
    public List<_DBSocialSpaceUserVisit> RecentVisitUsers
    {
      get
      {
        return this.m_RecentVisitUsers;
      }
      set
      {
        // A null list is accepted; Serialize then writes no entries, and the next decode into this
        // instance creates a fresh list.
        this.m_RecentVisitUsers = value;
        this.m_isHave_RecentVisitUsers = true;
      }
    }

    public bool has_RefreshRecentVisit
    {
      get
      {
        return this.m_isHave_RefreshRecentVisit;
      }
    }
    public int RefreshRecentVisit
    {
      get
      {
        return this.m_RefreshRecentVisit;
      }
      set
      {
        this.m_RefreshRecentVisit = value;
        this.m_isHave_RefreshRecentVisit = true;
      }
    }

  }

  /// <summary>
  /// 社交空间赠送礼物数量
  /// </summary>
  [global::System.Serializable]
  public class CG_SOCIALSPACE_GIFTSET
  {
    /// <summary>
    /// 礼物的数量
    /// </summary>
    private bool m_isHave_GiftNum;
    /// <summary>
    /// Serialize writes this value as field 1 even when has_GiftNum is false.
    /// </summary>
    private int m_GiftNum;

    public CG_SOCIALSPACE_GIFTSET()
    {
    }

    public static CG_SOCIALSPACE_GIFTSET Deserialize(global::System.IO.Stream stream)
    {
      CG_SOCIALSPACE_GIFTSET instance = new CG_SOCIALSPACE_GIFTSET();
      CG_SOCIALSPACE_GIFTSET.Deserialize(stream, instance);
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SOCIALSPACE_GIFTSET instance = new CG_SOCIALSPACE_GIFTSET();
      CG_SOCIALSPACE_GIFTSET.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SOCIALSPACE_GIFTSET instance = new CG_SOCIALSPACE_GIFTSET();
      CG_SOCIALSPACE_GIFTSET.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET Deserialize(byte[] buffer)
    {
      CG_SOCIALSPACE_GIFTSET instance = new CG_SOCIALSPACE_GIFTSET();
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_SOCIALSPACE_GIFTSET.Deserialize(ms, instance);
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET Deserialize(byte[] buffer, CG_SOCIALSPACE_GIFTSET instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        CG_SOCIALSPACE_GIFTSET.Deserialize(ms, instance);
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET Deserialize(global::System.IO.Stream stream, CG_SOCIALSPACE_GIFTSET instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Key 8 is field 1 as a varint, read as 64 bits and cast to int; any other key is read in
        // full and skipped.
        if (num != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.GiftNum = (int) ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SOCIALSPACE_GIFTSET instance)
    {
      // Same bounded reading as in the other messages: the varint prefix plus Position gives the
      // absolute end offset.
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.GiftNum = (int) ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static CG_SOCIALSPACE_GIFTSET DeserializeLength(global::System.IO.Stream stream, int length, CG_SOCIALSPACE_GIFTSET instance)
    {
      // A length of 0 returns at once; a negative one throws because Position is already past the
      // limit.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.GiftNum = (int) ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    /// <summary>
    /// A negative count is cast to ulong, so -1 goes out as a ten-byte varint with all 64 bits set;
    /// decoding casts it back to -1.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_SOCIALSPACE_GIFTSET instance)
    {
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.GiftNum);
    }

    public static byte[] SerializeToBytes(CG_SOCIALSPACE_GIFTSET instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        CG_SOCIALSPACE_GIFTSET.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SOCIALSPACE_GIFTSET instance)
    {
      // The body is always at least two bytes, because field 1 is always written, so the prefix is
      // never 0 for this message.
      byte[] buffer = CG_SOCIALSPACE_GIFTSET.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_GiftNum
    {
      get
      {
        return this.m_isHave_GiftNum;
      }
    }
    public int GiftNum
    {
      get
      {
        return this.m_GiftNum;
      }
      set
      {
        this.m_GiftNum = value;
        this.m_isHave_GiftNum = true;
      }
    }

  }

  /// <summary>
  /// Declares no fields: decoding only checks and skips whatever keys arrive, and encoding produces
  /// no bytes.
  /// </summary>
  [global::System.Serializable]
  public class GC_SOCIALSPACE_GIFTSET
  {
    public GC_SOCIALSPACE_GIFTSET()
    {
    }

    public static GC_SOCIALSPACE_GIFTSET Deserialize(global::System.IO.Stream stream)
    {
      GC_SOCIALSPACE_GIFTSET instance = new GC_SOCIALSPACE_GIFTSET();
      GC_SOCIALSPACE_GIFTSET.Deserialize(stream, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SOCIALSPACE_GIFTSET instance = new GC_SOCIALSPACE_GIFTSET();
      GC_SOCIALSPACE_GIFTSET.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SOCIALSPACE_GIFTSET instance = new GC_SOCIALSPACE_GIFTSET();
      GC_SOCIALSPACE_GIFTSET.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET Deserialize(byte[] buffer)
    {
      GC_SOCIALSPACE_GIFTSET instance = new GC_SOCIALSPACE_GIFTSET();
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_SOCIALSPACE_GIFTSET.Deserialize(ms, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET Deserialize(byte[] buffer, GC_SOCIALSPACE_GIFTSET instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_SOCIALSPACE_GIFTSET.Deserialize(ms, instance);
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET Deserialize(global::System.IO.Stream stream, GC_SOCIALSPACE_GIFTSET instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Every key is unknown to this message, so each one is skipped, but it is still checked
        // for field 0 to catch misaligned input.
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_GIFTSET instance)
    {
      // With a prefix of 0 the limit equals the current position, so the loop ends before reading
      // any key.
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_SOCIALSPACE_GIFTSET DeserializeLength(global::System.IO.Stream stream, int length, GC_SOCIALSPACE_GIFTSET instance)
    {
      // A length of 0 returns immediately; any keys within the given length are skipped.
      long limit = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        if (key.Field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes nothing, so SerializeToBytes returns an empty array and the unbounded Deserialize
    /// sees end of stream at once.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SOCIALSPACE_GIFTSET instance)
    {
    }

    public static byte[] SerializeToBytes(GC_SOCIALSPACE_GIFTSET instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        GC_SOCIALSPACE_GIFTSET.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// For this message the prefix is always the single varint byte 0, which
    /// DeserializeLengthDelimited reads as a body that ends where it starts.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_GIFTSET instance)
    {
      byte[] buffer = GC_SOCIALSPACE_GIFTSET.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
} // end of namespace ProtobufPacket
