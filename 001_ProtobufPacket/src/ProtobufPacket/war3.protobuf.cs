/*
 * Reads and writes four message types in the protobuf wire format, using SilentOrbit's
 * ProtocolParser. Each class stores its fields as value and presence-flag pairs: a setter stores
 * the value and raises the flag, and Serialize writes only flagged fields, each as a one-byte key
 * followed by its value. Each class has three readers. Deserialize reads until the stream ends,
 * DeserializeLengthDelimited first reads a length prefix, and DeserializeLength takes the length
 * from the caller. The other read overloads only create an instance or wrap a byte array before
 * delegating to these. SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited
 * expects, so the two must be paired.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {

  #region Messages
  /// <summary>
  /// Message with nine optional scalar fields, numbered 1 to 9 on the wire. Eight are int and
  /// AnsiTimeSencond is long; all are encoded as varints.
  /// </summary>
  [global::System.Serializable]
  public class CO_VALIDATE {

    /// <summary>
    /// Presence flag for WorldId. Only the setter raises it, and nothing in this class clears it,
    /// so once a value is assigned the field is written by every later Serialize call.
    /// </summary>
    private bool m_isHave_WorldId;
    private int m_WorldId;
    public bool has_WorldId { get { return m_isHave_WorldId ;} }
    /// <summary>
    /// Assigning 0 still raises the flag, so an explicit zero is serialized, while a field that was
    /// never assigned is left out of the output entirely.
    /// </summary>
    public int WorldId {
      get {
        return m_WorldId; }
      set {
        m_WorldId = value;
        m_isHave_WorldId = true;
      }
    }
    private bool m_isHave_GameVersion;
    private int m_GameVersion;
    public bool has_GameVersion { get { return m_isHave_GameVersion ;} }
    public int GameVersion {
      get {
        return m_GameVersion; }
      set {
        m_GameVersion = value;
        m_isHave_GameVersion = true;
      }
    }
    private bool m_isHave_ProgramVersion;
    private int m_ProgramVersion;
    public bool has_ProgramVersion { get { return m_isHave_ProgramVersion ;} }
    public int ProgramVersion {
      get {
        return m_ProgramVersion; }
      set {
        m_ProgramVersion = value;
        m_isHave_ProgramVersion = true;
      }
    }
    private bool m_isHave_InternalVersion;
    private int m_InternalVersion;
    public bool has_InternalVersion { get { return m_isHave_InternalVersion ;} }
    public int InternalVersion {
      get {
        return m_InternalVersion; }
      set {
        m_InternalVersion = value;
        m_isHave_InternalVersion = true;
      }
    }
    private bool m_isHave_DBVersion;
    private int m_DBVersion;
    public bool has_DBVersion { get { return m_isHave_DBVersion ;} }
    public int DBVersion {
      get {
        return m_DBVersion; }
      set {
        m_DBVersion = value;
        m_isHave_DBVersion = true;
      }
    }
    /// <summary>
    /// The only 64-bit field in this message; its value travels through the same unsigned varint
    /// reader and writer as the int fields.
    /// </summary>
    private bool m_isHave_AnsiTimeSencond;
    private long m_AnsiTimeSencond;
    public bool has_AnsiTimeSencond { get { return m_isHave_AnsiTimeSencond ;} }
    public long AnsiTimeSencond {
      get {
        return m_AnsiTimeSencond; }
      set {
        m_AnsiTimeSencond = value;
        m_isHave_AnsiTimeSencond = true;
      }
    }
    private bool m_isHave_WorldType;
    private int m_WorldType;
    public bool has_WorldType { get { return m_isHave_WorldType ;} }
    public int WorldType {
      get {
        return m_WorldType; }
      set {
        m_WorldType = value;
        m_isHave_WorldType = true;
      }
    }
    private bool m_isHave_ValidType;
    private int m_ValidType;
    public bool has_ValidType { get { return m_isHave_ValidType ;} }
    public int ValidType {
      get {
        return m_ValidType; }
      set {
        m_ValidType = value;
        m_isHave_ValidType = true;
      }
    }
    private bool m_isHave_Load;
    private int m_Load;
    public bool has_Load { get { return m_isHave_Load ;} }
    public int Load {
      get {
        return m_Load; }
      set {
        m_Load = value;
        m_isHave_Load = true;
      }
    }
    /// <summary>
    /// Starts from a new instance, so every has_ flag is false until its field appears in the
    /// input. Reads to the end of the stream, so the stream must hold exactly one message.
    /// </summary>
    public static CO_VALIDATE Deserialize(System.IO.Stream stream)
    {
      CO_VALIDATE instance = new CO_VALIDATE ();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Convenience wrapper for input whose message is preceded by a length prefix, as written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static CO_VALIDATE DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CO_VALIDATE instance = new CO_VALIDATE ();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Convenience wrapper for callers that already know the message size from their own framing.
    /// </summary>
    public static CO_VALIDATE DeserializeLength(System.IO.Stream stream, int length)
    {
      CO_VALIDATE instance = new CO_VALIDATE ();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole array in a MemoryStream, which is disposed once parsing returns, so the
    /// entire array is treated as one message.
    /// </summary>
    public static CO_VALIDATE Deserialize(byte[] buffer)
    {
      CO_VALIDATE instance = new CO_VALIDATE ();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into an instance supplied by the caller. Fields absent from the buffer keep their
    /// previous values and flags, so this merges the input into existing state rather than
    /// replacing it.
    /// </summary>
    public static CO_VALIDATE Deserialize(byte[] buffer, CO_VALIDATE instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte reports end of stream. Each key byte either selects one of the
    /// nine known fields or is passed to ProtocolParser to be skipped. If a field appears twice,
    /// the later value overwrites the earlier one.
    /// </summary>
    public static CO_VALIDATE Deserialize(System.IO.Stream stream, CO_VALIDATE instance)
    {
      while (true)
      {
        // A return of -1 is the only normal exit. Ending the stream between a key and its value is
        // left to ProtocolParser's value readers.
        int n = stream.ReadByte();
        if (n == -1)
          break;
        switch (n)
        {
          // Each case value is the key byte (field number << 3) | wire type 0. For example, 8 is
          // field 1 as a varint. A field number arriving with another wire type, such as byte 10
          // (field 1, length-delimited), matches no case and is skipped below.
          case 8:
          {
            // The varint is read as 64 bits and truncated to int. A negative WorldId round-trips:
            // -1 is written as (ulong)-1, all 64 bits set, and casting back to int gives -1.
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 48:
          {
            // Cast to long keeps all 64 bits, so negative values written by Serialize come back
            // unchanged.
            instance.AnsiTimeSencond = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56:
          {
            instance.WorldType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 64:
          {
            instance.ValidType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // 72 = (9 << 3) | 0, the key for field 9 (Load) as a varint.
          case 72:
          {
            instance.Load = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        // Reached only for key bytes that match no case. ReadKey decodes the full key from this
        // first byte and any bytes that follow, and SkipKey then moves past the value according to
        // its wire type, so unknown fields are ignored.
        var key = ProtocolParser.ReadKey((byte)n, stream);
        // Field number 0 is not valid in the protobuf format, so it is treated as corrupt input
        // rather than skipped.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
        
      return instance;
    }

    /// <summary>
    /// Reads one message whose byte count is given by a prefix in front of it. The stream must
    /// support Position, because the end of the message is tracked as an absolute position.
    /// </summary>
    public static CO_VALIDATE DeserializeLengthDelimited(System.IO.Stream stream, CO_VALIDATE instance)
    {
      // The prefix is turned into an absolute end position. For example, if reading a prefix of 5
      // leaves Position at 1, the message ends at 6 and the loop stops once Position reaches 6.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      // The loop stops at the declared end, so bytes that follow the message in the same stream
      // are left unread for the next caller.
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case 8:
          {
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 48:
          {
            instance.AnsiTimeSencond = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56:
          {
            instance.WorldType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 64:
          {
            instance.ValidType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 72:
          {
            instance.Load = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Running out of stream before the declared length is reached is an error here, unlike
          // the plain Deserialize, where end of stream is the normal stop.
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      // After the loop Position is at least the end. It is greater only when the last value
      // extended past the declared length, which is reported as an error.
      if(stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;        
    }

    /// <summary>
    /// Same loop as DeserializeLengthDelimited, but the byte count comes from the caller and the
    /// limit is measured from the current Position.
    /// </summary>
    public static CO_VALIDATE DeserializeLength(System.IO.Stream stream, int length, CO_VALIDATE instance)
    {
      // With length 0 the loop body never runs and the instance is returned unchanged.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case 8:
          {
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 32:
          {
            instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 40:
          {
            instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 48:
          {
            instance.AnsiTimeSencond = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 56:
          {
            instance.WorldType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 64:
          {
            instance.ValidType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 72:
          {
            instance.Load = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      // The loop ends with Position at or past the limit. Only an overshoot, where a value crossed
      // the limit, reaches this throw.
      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Writes flagged fields in field-number order, each as its key byte followed by the value. A
    /// message with no flagged fields produces no bytes.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CO_VALIDATE instance)
    {
      if(instance.has_WorldId)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);
      }
      if(instance.has_GameVersion)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.GameVersion);
      }
      if(instance.has_ProgramVersion)
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ProgramVersion);
      }
      if(instance.has_InternalVersion)
      {
        stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.InternalVersion);
      }
      if(instance.has_DBVersion)
      {
        stream.WriteByte(40);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.DBVersion);
      }
      if(instance.has_AnsiTimeSencond)
      {
        stream.WriteByte(48);
        // A negative long is cast to ulong, so its varint uses the full 64-bit width.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.AnsiTimeSencond);
      }
      if(instance.has_WorldType)
      {
        stream.WriteByte(56);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldType);
      }
      if(instance.has_ValidType)
      {
        stream.WriteByte(64);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ValidType);
      }
      if(instance.has_Load)
      {
        stream.WriteByte(72);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.Load);
      }
    }
    /// <summary>
    /// Serializes into a fresh MemoryStream and returns a copy of its contents. The result is an
    /// empty array when no field is flagged.
    /// </summary>
    public static byte[] SerializeToBytes(CO_VALIDATE instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
      
    /// <summary>
    /// The message is fully serialized first so that its byte count is known and can be written as
    /// the prefix before the body.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CO_VALIDATE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message with two optional fields: a bool as field 1 and an int as field 2. It uses the same
  /// presence-flag and read/write scheme as CO_VALIDATE.
  /// </summary>
  [global::System.Serializable]
  public class OC_VALIDATE_RET {

    /// <summary>
    /// Presence flag for ValidateRet. It lets an explicit false be told apart from a field that was
    /// never set, because Serialize writes false when the flag is raised.
    /// </summary>
    private bool m_isHave_ValidateRet;
    private bool m_ValidateRet;
    public bool has_ValidateRet { get { return m_isHave_ValidateRet ;} }
    public bool ValidateRet {
      get {
        return m_ValidateRet; }
      set {
        m_ValidateRet = value;
        m_isHave_ValidateRet = true;
      }
    }
    private bool m_isHave_WorldId;
    private int m_WorldId;
    public bool has_WorldId { get { return m_isHave_WorldId ;} }
    public int WorldId {
      get {
        return m_WorldId; }
      set {
        m_WorldId = value;
        m_isHave_WorldId = true;
      }
    }
    public static OC_VALIDATE_RET Deserialize(System.IO.Stream stream)
    {
      OC_VALIDATE_RET instance = new OC_VALIDATE_RET ();
      Deserialize(stream, instance);
      return instance;
    }

    public static OC_VALIDATE_RET DeserializeLengthDelimited(System.IO.Stream stream)
    {
      OC_VALIDATE_RET instance = new OC_VALIDATE_RET ();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static OC_VALIDATE_RET DeserializeLength(System.IO.Stream stream, int length)
    {
      OC_VALIDATE_RET instance = new OC_VALIDATE_RET ();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static OC_VALIDATE_RET Deserialize(byte[] buffer)
    {
      OC_VALIDATE_RET instance = new OC_VALIDATE_RET ();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static OC_VALIDATE_RET Deserialize(byte[] buffer, OC_VALIDATE_RET instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the end of the stream, filling ValidateRet from key 8 and WorldId from key 16.
    /// Every other key is skipped through ProtocolParser, and a key with field number 0 is
    /// rejected.
    /// </summary>
    public static OC_VALIDATE_RET Deserialize(System.IO.Stream stream, OC_VALIDATE_RET instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;
        switch (n)
        {
          case 8:
          {
            // Key 8 is field 1 as a varint, which ProtocolParser reads as a bool.
            instance.ValidateRet = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 16:
          {
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        var key = ProtocolParser.ReadKey((byte)n, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
        
      return instance;
    }

    /// <summary>
    /// Length-prefixed reader for this message, with the same end-position tracking and overshoot
    /// check as CO_VALIDATE.DeserializeLengthDelimited.
    /// </summary>
    public static OC_VALIDATE_RET DeserializeLengthDelimited(System.IO.Stream stream, OC_VALIDATE_RET instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case 8:
          {
            instance.ValidateRet = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 16:
          {
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;        
    }

    public static OC_VALIDATE_RET DeserializeLength(System.IO.Stream stream, int length, OC_VALIDATE_RET instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case 8:
          {
            instance.ValidateRet = ProtocolParser.ReadBool(stream);
            continue;
          }
          case 16:
          {
            instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Writes ValidateRet, then WorldId, each only when its flag is set.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, OC_VALIDATE_RET instance)
    {
      if(instance.has_ValidateRet)
      {
        stream.WriteByte(8);
        // The bool goes under key 8, matching the case that reads it back with ReadBool.
        ProtocolParser.WriteBool(stream, instance.ValidateRet);
      }
      if(instance.has_WorldId)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);
      }
    }
    public static byte[] SerializeToBytes(OC_VALIDATE_RET instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
      
    public static void SerializeLengthDelimited(System.IO.Stream stream, OC_VALIDATE_RET instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message with no fields. Reading it only validates and skips whatever keys are present, and
  /// writing it produces no bytes.
  /// </summary>
  [global::System.Serializable]
  public class CG_REQ_SUGARCRUISE_MAILEPOST {

    public static CG_REQ_SUGARCRUISE_MAILEPOST Deserialize(System.IO.Stream stream)
    {
      CG_REQ_SUGARCRUISE_MAILEPOST instance = new CG_REQ_SUGARCRUISE_MAILEPOST ();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_REQ_SUGARCRUISE_MAILEPOST DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_REQ_SUGARCRUISE_MAILEPOST instance = new CG_REQ_SUGARCRUISE_MAILEPOST ();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_REQ_SUGARCRUISE_MAILEPOST DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_REQ_SUGARCRUISE_MAILEPOST instance = new CG_REQ_SUGARCRUISE_MAILEPOST ();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_REQ_SUGARCRUISE_MAILEPOST Deserialize(byte[] buffer)
    {
      CG_REQ_SUGARCRUISE_MAILEPOST instance = new CG_REQ_SUGARCRUISE_MAILEPOST ();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_REQ_SUGARCRUISE_MAILEPOST Deserialize(byte[] buffer, CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no known fields, every key read is handed to ProtocolParser to be skipped. The returned
    /// instance is the one passed in, untouched.
    /// </summary>
    public static CG_REQ_SUGARCRUISE_MAILEPOST Deserialize(System.IO.Stream stream, CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;
        // Every byte reaching here starts a key. Field number 0 still raises an error, so this
        // reader detects corrupt input even though it keeps no data.
        var key = ProtocolParser.ReadKey((byte)n, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
        
      return instance;
    }

    /// <summary>
    /// Consumes exactly the prefixed length, skipping all fields, and fails on early end of stream
    /// or on an overshoot, as the other length-prefixed readers do.
    /// </summary>
    public static CG_REQ_SUGARCRUISE_MAILEPOST DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;        
    }

    /// <summary>
    /// Consumes exactly length bytes, skipping each field, so the stream ends up positioned just
    /// past this message.
    /// </summary>
    public static CG_REQ_SUGARCRUISE_MAILEPOST DeserializeLength(System.IO.Stream stream, int length, CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// No fields to write, so the stream is left unchanged.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
    }
    /// <summary>
    /// Always returns an empty array, since Serialize writes nothing.
    /// </summary>
    public static byte[] SerializeToBytes(CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
      
    /// <summary>
    /// Writes only the length prefix for a zero-byte body. This keeps the stream readable by
    /// DeserializeLengthDelimited, which reads the prefix and then returns at once.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_SUGARCRUISE_MAILEPOST instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Second message with no fields, handled the same way as CG_REQ_SUGARCRUISE_MAILEPOST: reading
  /// skips every key, and writing produces an empty body.
  /// </summary>
  [global::System.Serializable]
  public class GC_ROGUELIKE_SHOP_LEAVE {

    public static GC_ROGUELIKE_SHOP_LEAVE Deserialize(System.IO.Stream stream)
    {
      GC_ROGUELIKE_SHOP_LEAVE instance = new GC_ROGUELIKE_SHOP_LEAVE ();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SHOP_LEAVE DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_ROGUELIKE_SHOP_LEAVE instance = new GC_ROGUELIKE_SHOP_LEAVE ();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SHOP_LEAVE DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_ROGUELIKE_SHOP_LEAVE instance = new GC_ROGUELIKE_SHOP_LEAVE ();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SHOP_LEAVE Deserialize(byte[] buffer)
    {
      GC_ROGUELIKE_SHOP_LEAVE instance = new GC_ROGUELIKE_SHOP_LEAVE ();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SHOP_LEAVE Deserialize(byte[] buffer, GC_ROGUELIKE_SHOP_LEAVE instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Skips every key until end of stream. Only a key with field number 0 causes a failure.
    /// </summary>
    public static GC_ROGUELIKE_SHOP_LEAVE Deserialize(System.IO.Stream stream, GC_ROGUELIKE_SHOP_LEAVE instance)
    {
      while (true)
      {
        int n = stream.ReadByte();
        if (n == -1)
          break;
        var key = ProtocolParser.ReadKey((byte)n, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
        
      return instance;
    }

    /// <summary>
    /// Reads the prefix and skips everything within it. It still throws if the stream ends early or
    /// the last skipped value crosses the end.
    /// </summary>
    public static GC_ROGUELIKE_SHOP_LEAVE DeserializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_SHOP_LEAVE instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;        
    }

    /// <summary>
    /// Skips fields until the caller-supplied limit is reached. A length of 0 returns at once
    /// without touching the stream.
    /// </summary>
    public static GC_ROGUELIKE_SHOP_LEAVE DeserializeLength(System.IO.Stream stream, int length, GC_ROGUELIKE_SHOP_LEAVE instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int n = stream.ReadByte();
        switch(n)
        {
          case -1:
            throw new System.IO.EndOfStreamException();
          default:
          {
            var key = ProtocolParser.ReadKey((byte)n, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      if(stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    /// <summary>
    /// Nothing to write, so the serialized body is always empty.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_ROGUELIKE_SHOP_LEAVE instance)
    {
    }
    public static byte[] SerializeToBytes(GC_ROGUELIKE_SHOP_LEAVE instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
      
    /// <summary>
    /// Emits only a length prefix of zero, since SerializeToBytes returns an empty array for this
    /// message.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_SHOP_LEAVE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}

#endregion Designer generated code
