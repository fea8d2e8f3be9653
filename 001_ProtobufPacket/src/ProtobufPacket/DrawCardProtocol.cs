/*
 * Encodes and decodes three message classes in the Protocol Buffers wire format through the
 * SilentOrbit ProtocolParser helpers: one carries a single URL string, and two carry a draw-card
 * path made of a path type, a repeated list of nested _DrawCardOperate records, three float
 * coordinates and integer values. Each class's static Deserialize overloads funnel into three
 * stream readers: one reads to end of stream, one reads a varint length prefix first, and one
 * takes a caller-supplied byte count. Serialize writes fields in field-number order.
 * SerializeToBytes buffers that output, and SerializeLengthDelimited prefixes it with its size.
 * Property setters raise the matching has_ flag, which Serialize checks before writing optional
 * fields.
 */
namespace ProtobufPacket
{
  using pb = global::SilentOrbit.ProtocolBuffers;
  /// <summary>
  /// Holds one string, Url, as protobuf field 1. m_isHave_Url turns true whenever Url is assigned,
  /// through the setter or during deserialization.
  /// </summary>
  [global::System.Serializable]
  public class GC_SOCIALSPACE_URL
  {
    bool m_isHave_Url;
    string m_Url;

    public GC_SOCIALSPACE_URL() {}
    /// <summary>
    /// Builds a fresh instance and reads until the stream reports end of data, so the message must
    /// occupy the rest of the stream.
    /// </summary>
    public static GC_SOCIALSPACE_URL Deserialize(global::System.IO.Stream stream)
    {
      GC_SOCIALSPACE_URL instance = new GC_SOCIALSPACE_URL();
      GC_SOCIALSPACE_URL.Deserialize(stream, instance);
      return instance;
    }
    /// <summary>
    /// Use when the message is preceded by a varint byte count, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static GC_SOCIALSPACE_URL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SOCIALSPACE_URL instance = new GC_SOCIALSPACE_URL();
      GC_SOCIALSPACE_URL.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    /// <summary>
    /// The caller already knows the message size (no prefix on the wire); reading stops once that
    /// many bytes have been consumed.
    /// </summary>
    public static GC_SOCIALSPACE_URL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SOCIALSPACE_URL instance = new GC_SOCIALSPACE_URL();
      GC_SOCIALSPACE_URL.DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// The whole buffer is treated as exactly one message; the MemoryStream is disposed once
    /// parsing ends.
    /// </summary>
    public static GC_SOCIALSPACE_URL Deserialize(byte[] buffer)
    {
      GC_SOCIALSPACE_URL instance = new GC_SOCIALSPACE_URL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills an existing instance, so any field absent from the buffer keeps whatever value the
    /// instance already had.
    /// </summary>
    public static GC_SOCIALSPACE_URL Deserialize(byte[] buffer, GC_SOCIALSPACE_URL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// One byte is read as the key. A value of -1 means clean end of data and is the only way this
    /// loop ends without an exception.
    /// </summary>
    public static GC_SOCIALSPACE_URL Deserialize(global::System.IO.Stream stream, GC_SOCIALSPACE_URL instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2, (1 << 3) | 2: a length-prefixed UTF-8 string.
          case 10:
            instance.Url = pb::ProtocolParser.ReadString(stream);
            continue;
          default:
          {
            // The already-consumed byte is handed to ReadKey so it can finish multi-byte keys
            // (field numbers 16 and up) and decode other wire types. Unknown fields are then
            // skipped, not rejected.
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not legal in protobuf, so seeing it means the reader is misaligned
            // with the data.
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static GC_SOCIALSPACE_URL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_URL instance)
    {
      // Converts the varint prefix into an absolute end position, which requires a stream whose
      // Position can be read. Example: prefix 5 read when Position is 3 gives a limit of 8.
      long length = pb::ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Running out of data before the announced length is reached means the message was
        // truncated.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Url = pb::ProtocolParser.ReadString(stream);
            continue;
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      // A field whose value straddles the limit leaves Position beyond it. With limit 8, a 4-byte
      // value starting at 6 ends at 10, so this throws instead of silently accepting it.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GC_SOCIALSPACE_URL DeserializeLength(global::System.IO.Stream stream, int length, GC_SOCIALSPACE_URL instance)
    {
      // The relative length becomes an absolute stop position. Position is cast to int, so this
      // overload assumes offsets below int.MaxValue.
      length += (int)stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.Url = pb::ProtocolParser.ReadString(stream);
            continue;
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Url is the one required field. The null check runs before any byte is written, so a failing
    /// call leaves the stream untouched.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SOCIALSPACE_URL instance)
    {
      if(instance.Url == null)
        throw new global::System.ArgumentNullException("Url", "Required by proto specification.");
      // Writes key 10, then the UTF-8 bytes of Url, which WriteBytes emits with a length prefix.
      // Decoding reads them back with ReadString.
      stream.WriteByte(10);
      pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Url));
    }
    /// <summary>
    /// Serializes into a temporary MemoryStream and returns a copy of exactly the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SOCIALSPACE_URL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_SOCIALSPACE_URL.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The message is fully buffered first because its byte count must be known to write the varint
    /// prefix ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_URL instance)
    {
      var data = GC_SOCIALSPACE_URL.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public bool has_Url {
      get {
        return m_isHave_Url;
      }
    }
    public string Url {
      get {
        return m_Url;
      }
      // The flag is raised even when null is assigned, so has_Url can be true while Url is null.
      set {
        m_Url = value;
        m_isHave_Url = true;
      }
    }
  }
  
  /// <summary>
  /// A draw-card path request. Field numbers are PathType 1 (varint), OperateSet 2 (repeated nested
  /// message), CenterXPos/YPos/ZPos 3–5 (fixed 32-bit float) and skyIndex 6 (varint).
  /// </summary>
  [global::System.Serializable]
  public class CG_DRAWCARD_SYNC_PATH
  {
    bool m_isHave_PathType;
    DRAWCARD_PATHTYPE m_PathType;
    bool m_isHave_OperateSet;
    bool m_isHave_CenterXPos;
    float m_CenterXPos;
    bool m_isHave_CenterYPos;
    float m_CenterYPos;
    bool m_isHave_CenterZPos;
    float m_CenterZPos;
    bool m_isHave_skyIndex;
    int m_skyIndex;
    /// <summary>
    /// Starts as an empty list so deserialization can Add to it without allocating. The initializer
    /// does not go through the setter, so has_OperateSet starts false.
    /// </summary>
    global::System.Collections.Generic.List<_DrawCardOperate> m_OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
  
    public CG_DRAWCARD_SYNC_PATH() {}
    public static CG_DRAWCARD_SYNC_PATH Deserialize(global::System.IO.Stream stream)
    {
      CG_DRAWCARD_SYNC_PATH instance = new CG_DRAWCARD_SYNC_PATH();
      CG_DRAWCARD_SYNC_PATH.Deserialize(stream, instance);
      return instance;
    }
    public static CG_DRAWCARD_SYNC_PATH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_DRAWCARD_SYNC_PATH instance = new CG_DRAWCARD_SYNC_PATH();
      CG_DRAWCARD_SYNC_PATH.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_DRAWCARD_SYNC_PATH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_DRAWCARD_SYNC_PATH instance = new CG_DRAWCARD_SYNC_PATH();
      CG_DRAWCARD_SYNC_PATH.DeserializeLength(stream, length, instance);
      return instance;
    }
    public static CG_DRAWCARD_SYNC_PATH Deserialize(byte[] buffer)
    {
      CG_DRAWCARD_SYNC_PATH instance = new CG_DRAWCARD_SYNC_PATH();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_DRAWCARD_SYNC_PATH Deserialize(byte[] buffer, CG_DRAWCARD_SYNC_PATH instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Floats are read with a BinaryReader over the same stream. The reader is not disposed,
    /// because disposing it would also close the caller's stream.
    /// </summary>
    public static CG_DRAWCARD_SYNC_PATH Deserialize(global::System.IO.Stream stream, CG_DRAWCARD_SYNC_PATH instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // PathType is reset to Start before reading, so a message without field 1 yields Start.
      // Because this goes through the setter, has_PathType is true after any deserialization.
      instance.PathType = DRAWCARD_PATHTYPE.Start;
      // The list is only recreated when a caller has assigned null. Otherwise decoded operations
      // are appended, so reusing an instance accumulates elements from earlier reads.
      if(instance.OperateSet == null)
        instance.OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1, varint. The 64-bit value is cast straight to the enum with no range
          // check, so an unknown number still becomes a DRAWCARD_PATHTYPE value.
          case 8: {
            instance.PathType = (DRAWCARD_PATHTYPE) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Key 18 is field 2, wire type 2. Each occurrence carries one length-prefixed
          // _DrawCardOperate, which is appended in wire order.
          case 18: {
            instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
            continue;
          }
          // Key 29 is field 3, wire type 5. ReadSingle consumes 4 bytes in little-endian order,
          // matching protobuf fixed32 byte order, and throws EndOfStreamException if fewer remain.
          case 29: {
            instance.CenterXPos = br.ReadSingle();
            continue;
          }
          case 37: {
            instance.CenterYPos = br.ReadSingle();
            continue;
          }
          case 45: {
            instance.CenterZPos = br.ReadSingle();
            continue;
          }
          // Key 48 is field 6, varint. The cast to int keeps the low 32 bits: a value written from
          // -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1.
          case 48: {
            instance.skyIndex = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static CG_DRAWCARD_SYNC_PATH DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARD_SYNC_PATH instance)
    {
      // The same reset of PathType and OperateSet happens before the length prefix is read, so it
      // applies even when the prefix announces zero bytes.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      instance.PathType = DRAWCARD_PATHTYPE.Start;
      if(instance.OperateSet == null)
        instance.OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
      // A zero prefix skips the loop and returns an instance holding only the PathType reset.
      long length = pb::ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.PathType = (DRAWCARD_PATHTYPE) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
            continue;
          }
          case 29: {
            instance.CenterXPos = br.ReadSingle();
            continue;
          }
          case 37: {
            instance.CenterYPos = br.ReadSingle();
            continue;
          }
          case 45: {
            instance.CenterZPos = br.ReadSingle();
            continue;
          }
          case 48: {
            instance.skyIndex = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static CG_DRAWCARD_SYNC_PATH DeserializeLength(global::System.IO.Stream stream, int length, CG_DRAWCARD_SYNC_PATH instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      instance.PathType = DRAWCARD_PATHTYPE.Start;
      if(instance.OperateSet == null)
        instance.OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
      // The caller's length is relative to the current Position. For example, length 12 at
      // Position 40 stops reading at 52.
      length += (int)stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.PathType = (DRAWCARD_PATHTYPE) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
            continue;
          }
          case 29: {
            instance.CenterXPos = br.ReadSingle();
            continue;
          }
          case 37: {
            instance.CenterYPos = br.ReadSingle();
            continue;
          }
          case 45: {
            instance.CenterZPos = br.ReadSingle();
            continue;
          }
          case 48: {
            instance.skyIndex = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// PathType is written unconditionally, whatever has_PathType says. The float and integer
    /// fields are written only when their has_ flag is set. Fields go out in ascending number
    /// order.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_DRAWCARD_SYNC_PATH instance)
    {
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.PathType);
      // OperateSet is written from the list's contents alone; has_OperateSet is not consulted, and
      // an empty list writes nothing.
      if (instance.OperateSet != null)
      {
        foreach(_DrawCardOperate element in instance.OperateSet)
        {
          stream.WriteByte(18);
          // Each element is serialized into its own MemoryStream so its byte count is known before
          // the varint length prefix is written.
          using (var ms = new global::System.IO.MemoryStream())
          {
            _DrawCardOperate.Serialize(ms, element);
            uint length = (uint)ms.Length;
            pb::ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the stream's internal array, which can be longer than the written
            // data. Passing length limits the copy to the bytes actually produced.
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      if (instance.has_CenterXPos)
      {
        stream.WriteByte(29);
        // BinaryWriter writes the float as 4 little-endian bytes, the layout the fixed 32-bit wire
        // type expects.
        bw.Write(instance.CenterXPos);
      }
      if (instance.has_CenterYPos)
      {
        stream.WriteByte(37);
        bw.Write(instance.CenterYPos);
      }
      if (instance.has_CenterZPos)
      {
        stream.WriteByte(45);
        bw.Write(instance.CenterZPos);
      }
      if (instance.has_skyIndex)
      {
        stream.WriteByte(48);
        // The int is widened to ulong with sign extension, so a negative skyIndex is written as a
        // 10-byte varint. Non-negative values stay short; for example, 5 is one byte.
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.skyIndex);
      }
    }
    public static byte[] SerializeToBytes(CG_DRAWCARD_SYNC_PATH instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_DRAWCARD_SYNC_PATH.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// Buffers the message first so the varint length prefix can be written before it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARD_SYNC_PATH instance)
    {
      var data = CG_DRAWCARD_SYNC_PATH.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public bool has_PathType {
      get {
        return m_isHave_PathType;
      }
    }
    public DRAWCARD_PATHTYPE PathType {
      get {
        return m_PathType;
      }
      set {
        m_PathType = value;
        m_isHave_PathType = true;
      }
    }
    /// <summary>
    /// Reports only whether the OperateSet setter was called. Serialization ignores it and writes
    /// whatever the list holds.
    /// </summary>
    public bool has_OperateSet {
      get {
        return m_isHave_OperateSet;
      }
    }
    public global::System.Collections.Generic.List<_DrawCardOperate> OperateSet {
      get {
        return m_OperateSet;
      }
      set {
        m_OperateSet = value;
        m_isHave_OperateSet = true;
      }
    }
    public bool has_CenterXPos {
      get {
        return m_isHave_CenterXPos;
      }
    }
    public float CenterXPos {
      get {
        return m_CenterXPos;
      }
      set {
        m_CenterXPos = value;
        m_isHave_CenterXPos = true;
      }
    }
    public bool has_CenterYPos {
      get {
        return m_isHave_CenterYPos;
      }
    }
    public float CenterYPos {
      get {
        return m_CenterYPos;
      }
      set {
        m_CenterYPos = value;
        m_isHave_CenterYPos = true;
      }
    }
    public bool has_CenterZPos {
      get {
        return m_isHave_CenterZPos;
      }
    }
    public float CenterZPos {
      get {
        return m_CenterZPos;
      }
      set {
        m_CenterZPos = value;
        m_isHave_CenterZPos = true;
      }
    }
    public bool has_skyIndex {
      get {
        return m_isHave_skyIndex;
      }
    }
    public int skyIndex {
      get {
        return m_skyIndex;
      }
      set {
        m_skyIndex = value;
        m_isHave_skyIndex = true;
      }
    }
  }
  
  /// <summary>
  /// The path reply layout matches CG_DRAWCARD_SYNC_PATH for fields 1–5, then adds ramdomSeed as
  /// field 6 and moves skyIndex to field 7. Decoding a request's bytes with this class would
  /// therefore put its skyIndex into ramdomSeed.
  /// </summary>
  [global::System.Serializable]
  public class GC_DRAWCARD_SYNC_PATH_RET
  {
    bool m_isHave_PathType;
    DRAWCARD_PATHTYPE m_PathType;
    bool m_isHave_OperateSet;
    bool m_isHave_CenterXPos;
    float m_CenterXPos;
    bool m_isHave_CenterYPos;
    float m_CenterYPos;
    bool m_isHave_CenterZPos;
    float m_CenterZPos;
    bool m_isHave_ramdomSeed;
    int m_ramdomSeed;
    bool m_isHave_skyIndex;
    int m_skyIndex;
    global::System.Collections.Generic.List<_DrawCardOperate> m_OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
  
    public GC_DRAWCARD_SYNC_PATH_RET() {}
    public static GC_DRAWCARD_SYNC_PATH_RET Deserialize(global::System.IO.Stream stream)
    {
      GC_DRAWCARD_SYNC_PATH_RET instance = new GC_DRAWCARD_SYNC_PATH_RET();
      GC_DRAWCARD_SYNC_PATH_RET.Deserialize(stream, instance);
      return instance;
    }
    public static GC_DRAWCARD_SYNC_PATH_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_DRAWCARD_SYNC_PATH_RET instance = new GC_DRAWCARD_SYNC_PATH_RET();
      GC_DRAWCARD_SYNC_PATH_RET.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_DRAWCARD_SYNC_PATH_RET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_DRAWCARD_SYNC_PATH_RET instance = new GC_DRAWCARD_SYNC_PATH_RET();
      GC_DRAWCARD_SYNC_PATH_RET.DeserializeLength(stream, length, instance);
      return instance;
    }
    public static GC_DRAWCARD_SYNC_PATH_RET Deserialize(byte[] buffer)
    {
      GC_DRAWCARD_SYNC_PATH_RET instance = new GC_DRAWCARD_SYNC_PATH_RET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_DRAWCARD_SYNC_PATH_RET Deserialize(byte[] buffer, GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_DRAWCARD_SYNC_PATH_RET Deserialize(global::System.IO.Stream stream, GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      // The reader wraps the caller's stream without disposing it, so the stream stays open for
      // the caller after parsing.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // Reset to Start so a missing field 1 still yields a defined path type and a raised
      // has_PathType flag.
      instance.PathType = DRAWCARD_PATHTYPE.Start;
      if(instance.OperateSet == null)
        instance.OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8: {
            instance.PathType = (DRAWCARD_PATHTYPE) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            // Nested operations are parsed by _DrawCardOperate.DeserializeLengthDelimited, which
            // consumes its own length prefix and leaves Position at the next key.
            instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
            continue;
          }
          case 29: {
            instance.CenterXPos = br.ReadSingle();
            continue;
          }
          case 37: {
            instance.CenterYPos = br.ReadSingle();
            continue;
          }
          case 45: {
            instance.CenterZPos = br.ReadSingle();
            continue;
          }
          case 48: {
            // Key 48 is field 6 here, and it carries ramdomSeed; only the low 32 bits of the
            // varint are kept.
            instance.ramdomSeed = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56: {
            // Key 56 is field 7, varint, (7 << 3) | 0. In this message it carries skyIndex.
            instance.skyIndex = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }
    public static GC_DRAWCARD_SYNC_PATH_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      instance.PathType = DRAWCARD_PATHTYPE.Start;
      if(instance.OperateSet == null)
        instance.OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
      // The prefix is read after the resets, and the loop is bounded by the resulting absolute
      // position.
      long length = pb::ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.PathType = (DRAWCARD_PATHTYPE) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
            continue;
          }
          case 29: {
            instance.CenterXPos = br.ReadSingle();
            continue;
          }
          case 37: {
            instance.CenterYPos = br.ReadSingle();
            continue;
          }
          case 45: {
            instance.CenterZPos = br.ReadSingle();
            continue;
          }
          case 48: {
            instance.ramdomSeed = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56: {
            instance.skyIndex = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      // Throws when the final field ran past the announced end; for example, a prefix of 10 with a
      // float starting at offset 8 finishes at 12.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    public static GC_DRAWCARD_SYNC_PATH_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      instance.PathType = DRAWCARD_PATHTYPE.Start;
      if(instance.OperateSet == null)
        instance.OperateSet = new global::System.Collections.Generic.List<_DrawCardOperate>();
      // The caller's length becomes an absolute stop position; Position is cast to int here.
      length += (int)stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8: {
            instance.PathType = (DRAWCARD_PATHTYPE) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 18: {
            instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
            continue;
          }
          case 29: {
            instance.CenterXPos = br.ReadSingle();
            continue;
          }
          case 37: {
            instance.CenterYPos = br.ReadSingle();
            continue;
          }
          case 45: {
            instance.CenterZPos = br.ReadSingle();
            continue;
          }
          case 48: {
            instance.ramdomSeed = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56: {
            instance.skyIndex = (int) pb::ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }

      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// As in the request, PathType is always emitted. ramdomSeed and skyIndex are emitted only when
    /// their setters were called, so a reply built without them omits both.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.PathType);
      if (instance.OperateSet != null)
      {
        foreach(_DrawCardOperate element in instance.OperateSet)
        {
          stream.WriteByte(18);
          using (var ms = new global::System.IO.MemoryStream())
          {
            _DrawCardOperate.Serialize(ms, element);
            // The nested element's size is taken from the temporary stream's Length, which counts
            // only bytes written, not the buffer's capacity.
            uint length = (uint)ms.Length;
            pb::ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      if (instance.has_CenterXPos)
      {
        stream.WriteByte(29);
        bw.Write(instance.CenterXPos);
      }
      if (instance.has_CenterYPos)
      {
        stream.WriteByte(37);
        bw.Write(instance.CenterYPos);
      }
      if (instance.has_CenterZPos)
      {
        stream.WriteByte(45);
        bw.Write(instance.CenterZPos);
      }
      if (instance.has_ramdomSeed)
      {
        stream.WriteByte(48);
        // ramdomSeed is sign-extended to ulong before varint encoding, so negative seeds take 10
        // bytes on the wire but decode back to the same int.
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.ramdomSeed);
      }
      if (instance.has_skyIndex)
      {
        stream.WriteByte(56);
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.skyIndex);
      }
    }
    public static byte[] SerializeToBytes(GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        GC_DRAWCARD_SYNC_PATH_RET.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DRAWCARD_SYNC_PATH_RET instance)
    {
      // The message is serialized once into a byte array, then written after its varint length so
      // a reader can bound it with DeserializeLengthDelimited.
      var data = GC_DRAWCARD_SYNC_PATH_RET.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    public bool has_PathType {
      get {
        return m_isHave_PathType;
      }
    }
    public DRAWCARD_PATHTYPE PathType {
      get {
        return m_PathType;
      }
      set {
        m_PathType = value;
        m_isHave_PathType = true;
      }
    }
    public bool has_OperateSet {
      get {
        return m_isHave_OperateSet;
      }
    }
    /// <summary>
    /// Assigning null is allowed and marks has_OperateSet. Serialize then skips the field, and the
    /// next deserialization into this instance replaces null with a new list.
    /// </summary>
    public global::System.Collections.Generic.List<_DrawCardOperate> OperateSet {
      get {
        return m_OperateSet;
      }
      set {
        m_OperateSet = value;
        m_isHave_OperateSet = true;
      }
    }
    public bool has_CenterXPos {
      get {
        return m_isHave_CenterXPos;
      }
    }
    public float CenterXPos {
      get {
        return m_CenterXPos;
      }
      set {
        m_CenterXPos = value;
        m_isHave_CenterXPos = true;
      }
    }
    public bool has_CenterYPos {
      get {
        return m_isHave_CenterYPos;
      }
    }
    public float CenterYPos {
      get {
        return m_CenterYPos;
      }
      set {
        m_CenterYPos = value;
        m_isHave_CenterYPos = true;
      }
    }
    public bool has_CenterZPos {
      get {
        return m_isHave_CenterZPos;
      }
    }
    public float CenterZPos {
      get {
        return m_CenterZPos;
      }
      set {
        m_CenterZPos = value;
        m_isHave_CenterZPos = true;
      }
    }
    public bool has_ramdomSeed {
      get {
        return m_isHave_ramdomSeed;
      }
    }
    public int ramdomSeed {
      get {
        return m_ramdomSeed;
      }
      set {
        // The setter raises the flag even for 0, so an explicit zero seed is still written by
        // Serialize, unlike a seed that was never assigned.
        m_ramdomSeed = value;
        m_isHave_ramdomSeed = true;
      }
    }
    public bool has_skyIndex {
      get {
        return m_isHave_skyIndex;
      }
    }
    public int skyIndex {
      get {
        return m_skyIndex;
      }
      set {
        m_skyIndex = value;
        m_isHave_skyIndex = true;
      }
    }
  }
  
}
