/*
 * Reads and writes three nested protocol buffer messages: GC_SYNC_FRIENDSHELP wraps one
 * _DBFriendsHelp record, which holds a start flag and a repeated list of _FriendsHelp entries,
 * each with a type, two int times and a count. Every class offers several Deserialize entry points
 * that end in one of three loops: read to end of stream, read a varint length prefix then stop at
 * that boundary, or stop after a length the caller gives. Each loop dispatches on the key byte,
 * skips unknown fields through ProtocolParser, and reads a nested message through the child's
 * DeserializeLengthDelimited. Serialization writes each nested message to a temporary MemoryStream
 * so its length can be written before its bytes. Every property setter also sets a has_ flag that
 * Serialize checks for most optional fields; the bounded reads use stream.Position, so they need a
 * stream that reports its position.
 */
using pb = global::SilentOrbit.ProtocolBuffers;
using pbc = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages

  /// <summary>
  /// Message with a bool at field 1 and a repeated _FriendsHelp at field 2.
  /// </summary>
  [global::System.Serializable]
  public class _DBFriendsHelp {
    public _DBFriendsHelp() { }

    /// <summary>
    /// Becomes true on any assignment through isStart, including the false written at the start of
    /// each Deserialize variant.
    /// </summary>
    private bool m_isHave_isStart;
    private bool m_isStart;
    public bool has_isStart { get { return m_isHave_isStart; } }
    public bool isStart {
      get { return m_isStart; }
      set {
        m_isStart = value;
        m_isHave_isStart = true;
      }
    }

    private bool m_isHave_friendHelp;
    /// <summary>
    /// Assigned directly here rather than through the setter, so has_friendHelp stays false until
    /// code assigns a list through the property; Serialize looks only at null, not at that flag.
    /// </summary>
    private pbc::List<_FriendsHelp> m_friendHelp = new pbc::List<_FriendsHelp>();
    public bool has_friendHelp { get { return m_isHave_friendHelp; } }
    public pbc::List<_FriendsHelp> friendHelp {
      get { return m_friendHelp; }
      set {
        // Accepts null; each Deserialize variant replaces a null list with an empty one before
        // adding entries.
        m_friendHelp = value;
        m_isHave_friendHelp = true;
      }
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream must contain this message and nothing after
    /// it.
    /// </summary>
    public static _DBFriendsHelp Deserialize(global::System.IO.Stream stream) {
      _DBFriendsHelp instance = new _DBFriendsHelp();
      _DBFriendsHelp.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count in front of the message, as written by SerializeLengthDelimited.
    /// </summary>
    public static _DBFriendsHelp DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBFriendsHelp instance = new _DBFriendsHelp();
      _DBFriendsHelp.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, so no prefix is read from the stream.
    /// </summary>
    public static _DBFriendsHelp DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBFriendsHelp instance = new _DBFriendsHelp();
      _DBFriendsHelp.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream ends with the buffer, which ends the unbounded read loop.
    /// </summary>
    public static _DBFriendsHelp Deserialize(byte[] buffer)
    {
      _DBFriendsHelp instance = new _DBFriendsHelp();
      using (var ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance and returns that same object.
    /// </summary>
    public static _DBFriendsHelp Deserialize(byte[] buffer, _DBFriendsHelp instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static _DBFriendsHelp Deserialize(global::System.IO.Stream stream, _DBFriendsHelp instance)
    {
      
      // Going through the setter marks has_isStart true, so once any Deserialize has run,
      // Serialize writes field 1 even if the input did not contain it.
      instance.isStart = false;
      // An existing list is not cleared, so deserializing into a reused instance appends to the
      // entries it already has.
      if(instance.friendHelp == null)
        instance.friendHelp = new pbc::List<_FriendsHelp>();
      while (true)
      {
        // One key byte covers field numbers 1 to 15 with any wire type; larger field numbers need
        // more key bytes and reach the default branch, where ReadKey reads the rest of the varint.
        int keyByte = stream.ReadByte();
        // Running out of bytes is the normal end of an unbounded message.
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            // Protocol buffers do not allow field number 0, so a zero here means the bytes are not
            // positioned at a key.
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            // SkipKey consumes the value according to its wire type, so unknown fields are passed
            // over rather than rejected.
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          // Key 8 is field 1 shifted left three bits with wire type 0 (varint).
          case 8:
            instance.isStart = pb::ProtocolParser.ReadBool(stream);
            continue;
          // Key 18 is field 2 with wire type 2 (length-delimited); each occurrence adds one entry,
          // which is how protobuf encodes a repeated field.
          case 18:
            instance.friendHelp.Add(_FriendsHelp.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      
      return instance;
    }

    public static _DBFriendsHelp DeserializeLengthDelimited(global::System.IO.Stream stream, _DBFriendsHelp instance)
    {
      
      instance.isStart = false;
      if(instance.friendHelp == null)
        instance.friendHelp = new pbc::List<_FriendsHelp>();
      // The prefix counts only the message bytes, so the end is the prefix value plus the position
      // after the prefix; e.g. a prefix of 5 read from position 0 leaves position 1, giving a
      // limit of 6.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)  {
        // Landing exactly on the limit ends the message; being past it means a field ran over the
        // declared length, which throws.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Here end of stream before the limit is an error, unlike the unbounded read where it ends
        // the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 8:
            instance.isStart = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            instance.friendHelp.Add(_FriendsHelp.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      
      return instance;
    }

    public static _DBFriendsHelp DeserializeLength(global::System.IO.Stream stream, int length, _DBFriendsHelp instance)
    {
      
      instance.isStart = false;
      if(instance.friendHelp == null)
        instance.friendHelp = new pbc::List<_FriendsHelp>();
      // The limit is measured from the current position, because the caller has already consumed
      // any length prefix.
      long limit = stream.Position + length;
      while (true)  {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 8:
            instance.isStart = pb::ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            instance.friendHelp.Add(_FriendsHelp.DeserializeLengthDelimited(stream));
            continue;
        }
      }
      
      return instance;
    }



    /// <summary>
    /// Writes fields in field-number order with no outer length; use SerializeLengthDelimited when
    /// the message is embedded in a larger stream.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBFriendsHelp instance)
    {
      // Writes nothing for an isStart that was never assigned, so a reader sees its default of
      // false.
      if(instance.has_isStart)
      {
        stream.WriteByte(8);
        pb::ProtocolParser.WriteBool(stream, instance.isStart);
      }
      // An empty list writes no bytes, and the reader then leaves an empty list.
      if(instance.friendHelp != null)
      {
        foreach(_FriendsHelp element in instance.friendHelp)
        {
          stream.WriteByte(18);
          // Each entry goes to a temporary stream first because its length must be written before
          // its content.
          using (var ms = new global::System.IO.MemoryStream()) {
            _FriendsHelp.Serialize(ms, element);
            // MemoryStream.Length is the number of bytes written, which becomes the varint length
            // prefix.
            global::System.UInt32 preSize = (global::System.UInt32)ms.Length;
            pb::ProtocolParser.WriteUInt32(stream, preSize);
            // GetBuffer returns the internal array, which can be longer than the data, so only
            // preSize bytes are copied.
            stream.Write(ms.GetBuffer(), 0, (int)preSize);
          }
        }
      }
    }
    
    /// <summary>
    /// ToArray copies exactly the written bytes, unlike GetBuffer.
    /// </summary>
    public static byte[] SerializeToBytes(_DBFriendsHelp instance)
    {
      using (var ms = new global::System.IO.MemoryStream()) {
        _DBFriendsHelp.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is serialized first so its length is known before the prefix is written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBFriendsHelp instance)
    {
      byte[] buffer = _DBFriendsHelp.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
    /// <summary>
    /// Message with an enum at field 1 and three int varints at fields 2 to 4.
    /// </summary>
    [global::System.Serializable]
  public class _FriendsHelp {
    public _FriendsHelp() { }
    
    /// <summary>
    /// Wire values 1 to 6; a deserialized value is cast without a range check, so e.g. 9 is stored
    /// as (HelpType)9.
    /// </summary>
    public enum HelpType
    {
      
      Carrot = 1,
      
      SingleDrawCard = 2,
      
      Soul = 3,
      
      FairTicket = 4,
      
      Augur = 5,
      
      Stamina = 6,
            
    }
    
  
    /// <summary>
    /// Serialize does not consult this flag; it writes helpType in every case.
    /// </summary>
    private bool m_isHave_helpType;
    /// <summary>
    /// Until something assigns it, this holds default(HelpType), which is 0 and matches no named
    /// member.
    /// </summary>
    private HelpType m_helpType;
    public bool has_helpType { get { return m_isHave_helpType; } }
    public HelpType helpType {
      get { return m_helpType; }
      set {
        m_helpType = value;
        m_isHave_helpType = true;
      }
    }

    private bool m_isHave_startTime;
    /// <summary>
    /// Written as an unsigned varint; a negative value is sign-extended to 64 bits, takes ten
    /// bytes, and is restored by the int cast when read back.
    /// </summary>
    private int m_startTime;
    public bool has_startTime { get { return m_isHave_startTime; } }
    public int startTime {
      get { return m_startTime; }
      set {
        m_startTime = value;
        m_isHave_startTime = true;
      }
    }

    private bool m_isHave_endTime;
    private int m_endTime;
    public bool has_endTime { get { return m_isHave_endTime; } }
    public int endTime {
      get { return m_endTime; }
      set {
        m_endTime = value;
        m_isHave_endTime = true;
      }
    }

    private bool m_isHave_doTimes;
    private int m_doTimes;
    public bool has_doTimes { get { return m_isHave_doTimes; } }
    public int doTimes {
      get { return m_doTimes; }
      set {
        m_doTimes = value;
        m_isHave_doTimes = true;
      }
    }

    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this message.
    /// </summary>
    public static _FriendsHelp Deserialize(global::System.IO.Stream stream) {
      _FriendsHelp instance = new _FriendsHelp();
      _FriendsHelp.Deserialize(stream, instance);
      return instance;
    }

    public static _FriendsHelp DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _FriendsHelp instance = new _FriendsHelp();
      _FriendsHelp.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _FriendsHelp DeserializeLength(global::System.IO.Stream stream, int length) {
      _FriendsHelp instance = new _FriendsHelp();
      _FriendsHelp.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _FriendsHelp Deserialize(byte[] buffer)
    {
      _FriendsHelp instance = new _FriendsHelp();
      using (var ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static _FriendsHelp Deserialize(byte[] buffer, _FriendsHelp instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
       return instance;
    }

    /// <summary>
    /// Unbounded read of one entry; same loop shape as the _DBFriendsHelp version.
    /// </summary>
    public static _FriendsHelp Deserialize(global::System.IO.Stream stream, _FriendsHelp instance)
    {
      
      // These resets go through the setters, so all four has_ flags are true after any Deserialize
      // and a reserialized entry writes all four fields.
      instance.helpType = HelpType.Carrot;
      instance.startTime = 0;
      instance.endTime = 0;
      instance.doTimes = 0;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 8:
            // Key 8 is field 1 as a varint; the 64-bit value is cast straight to the enum.
            instance.helpType = (HelpType)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key 16 is field 2 as a varint; the int cast keeps the low 32 bits, so -1 written as
            // 0xFFFFFFFFFFFFFFFF reads back as -1.
            instance.startTime = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Key 24 is field 3 as a varint, decoded the same way as startTime.
            instance.endTime = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // Key 32 is field 4 as a varint, decoded the same way as startTime.
            instance.doTimes = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    public static _FriendsHelp DeserializeLengthDelimited(global::System.IO.Stream stream, _FriendsHelp instance)
    {
      
      instance.helpType = HelpType.Carrot;
      instance.startTime = 0;
      instance.endTime = 0;
      instance.doTimes = 0;
      // Limit is the prefix value plus the position just after the prefix, as in _DBFriendsHelp.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)  {
        // Stopping exactly on the limit is required; overshooting throws.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 8:
            instance.helpType = (HelpType)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.startTime = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.endTime = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.doTimes = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }

    public static _FriendsHelp DeserializeLength(global::System.IO.Stream stream, int length, _FriendsHelp instance)
    {
      
      instance.helpType = HelpType.Carrot;
      instance.startTime = 0;
      instance.endTime = 0;
      instance.doTimes = 0;
      // Limit comes from the caller's length, starting at the current position.
      long limit = stream.Position + length;
      while (true)  {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 8:
            instance.helpType = (HelpType)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.startTime = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.endTime = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.doTimes = (int)pb::ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      return instance;
    }



    /// <summary>
    /// Field 1 is written without checking has_helpType, so an entry whose type was never assigned
    /// goes out as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _FriendsHelp instance)
    { stream.WriteByte(8);
      // The enum is written as its numeric value.
      pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.helpType);
      // Fields 2 to 4 are written only once set, so an unset field reads back as the 0 the
      // deserializer assigns.
      if(instance.has_startTime)
      {
        stream.WriteByte(16);
        // An int cast to ulong sign-extends, so negative times produce ten-byte varints.
        pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.startTime);
      }
      if(instance.has_endTime)
      {
        stream.WriteByte(24);
        pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.endTime);
      }
      if(instance.has_doTimes)
      {
        stream.WriteByte(32);
        pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.doTimes);
      }
    }
    
    /// <summary>
    /// ToArray returns only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(_FriendsHelp instance)
    {
      using (var ms = new global::System.IO.MemoryStream()) {
        _FriendsHelp.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes first so the length prefix can precede the bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FriendsHelp instance)
    {
      byte[] buffer = _FriendsHelp.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
    /// <summary>
    /// Sync message: a _DBFriendsHelp at field 1 (length-delimited) and a bool at field 2.
    /// </summary>
    [global::System.Serializable]
  public class GC_SYNC_FRIENDSHELP {
    public GC_SYNC_FRIENDSHELP() { }

    private bool m_isHave_friendHelpData;
    /// <summary>
    /// Null until assigned; Serialize writes field 1 only when this is non-null.
    /// </summary>
    private _DBFriendsHelp m_friendHelpData;
    public bool has_friendHelpData { get { return m_isHave_friendHelpData; } }
    public _DBFriendsHelp friendHelpData {
      get { return m_friendHelpData; }
      set {
        m_friendHelpData = value;
        m_isHave_friendHelpData = true;
      }
    }

    private bool m_isHave_isUpdateAll;
    private bool m_isUpdateAll;
    public bool has_isUpdateAll { get { return m_isHave_isUpdateAll; } }
    public bool isUpdateAll {
      get { return m_isUpdateAll; }
      set {
        m_isUpdateAll = value;
        m_isHave_isUpdateAll = true;
      }
    }

    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this message.
    /// </summary>
    public static GC_SYNC_FRIENDSHELP Deserialize(global::System.IO.Stream stream) {
      GC_SYNC_FRIENDSHELP instance = new GC_SYNC_FRIENDSHELP();
      GC_SYNC_FRIENDSHELP.Deserialize(stream, instance);
      return instance;
    }

    public static GC_SYNC_FRIENDSHELP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_SYNC_FRIENDSHELP instance = new GC_SYNC_FRIENDSHELP();
      GC_SYNC_FRIENDSHELP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SYNC_FRIENDSHELP DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_SYNC_FRIENDSHELP instance = new GC_SYNC_FRIENDSHELP();
      GC_SYNC_FRIENDSHELP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SYNC_FRIENDSHELP Deserialize(byte[] buffer)
    {
      GC_SYNC_FRIENDSHELP instance = new GC_SYNC_FRIENDSHELP();
      using (var ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static GC_SYNC_FRIENDSHELP Deserialize(byte[] buffer, GC_SYNC_FRIENDSHELP instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
       return instance;
    }

    /// <summary>
    /// Unlike the other two classes, nothing is reset first, so fields missing from the input keep
    /// their earlier values and has_ flags.
    /// </summary>
    public static GC_SYNC_FRIENDSHELP Deserialize(global::System.IO.Stream stream, GC_SYNC_FRIENDSHELP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 10:
            // With an existing record the new data merges into it: its isStart is reset to false
            // and the new entries are appended to its list.
            if(instance.friendHelpData == null)
              instance.friendHelpData = _DBFriendsHelp.DeserializeLengthDelimited(stream);
            else
              _DBFriendsHelp.DeserializeLengthDelimited(stream, instance.friendHelpData);
            continue;
          // Key 16 is field 2 with wire type 0 (varint).
          case 16:
            instance.isUpdateAll = pb::ProtocolParser.ReadBool(stream);
            continue;
        }
      }
      
      return instance;
    }

    public static GC_SYNC_FRIENDSHELP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_FRIENDSHELP instance)
    {
      
      // Limit is the prefix value plus the position after the prefix, as in the other classes.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)  {
        // Stopping exactly on the limit is required; overshooting throws.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 10:
            if(instance.friendHelpData == null)
              instance.friendHelpData = _DBFriendsHelp.DeserializeLengthDelimited(stream);
            else
              _DBFriendsHelp.DeserializeLengthDelimited(stream, instance.friendHelpData);
            continue;
          case 16:
            instance.isUpdateAll = pb::ProtocolParser.ReadBool(stream);
            continue;
        }
      }
      
      return instance;
    }

    public static GC_SYNC_FRIENDSHELP DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_FRIENDSHELP instance)
    {
      
      // Limit comes from the caller's length, starting at the current position.
      long limit = stream.Position + length;
      while (true)  {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          default:
          {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception(@"Invalid field id: 0, something went wrong in the stream");
            pb::ProtocolParser.SkipKey(stream, key);
            continue;
          }
          case 10:
            if(instance.friendHelpData == null)
              instance.friendHelpData = _DBFriendsHelp.DeserializeLengthDelimited(stream);
            else
              _DBFriendsHelp.DeserializeLengthDelimited(stream, instance.friendHelpData);
            continue;
          case 16:
            instance.isUpdateAll = pb::ProtocolParser.ReadBool(stream);
            continue;
        }
      }
      
      return instance;
    }



    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_FRIENDSHELP instance)
    {
      // Checks for null rather than has_friendHelpData, so a record set and then replaced by null
      // is not written.
      if(instance.friendHelpData != null)
      {
        // Key 10 is field 1 with wire type 2; the record is buffered so its length can be written
        // first.
        stream.WriteByte(10);
        using (var ms = new global::System.IO.MemoryStream()) {
          _DBFriendsHelp.Serialize(ms, instance.friendHelpData);
          global::System.UInt32 preSize = (global::System.UInt32)ms.Length;
          pb::ProtocolParser.WriteUInt32(stream, preSize);
          // Only preSize bytes are copied, because GetBuffer can return extra unused capacity.
          stream.Write(ms.GetBuffer(), 0, (int)preSize);
        }
      }
      // isUpdateAll is written only after it has been assigned, since Deserialize here never sets
      // a default.
      if(instance.has_isUpdateAll)
      {
        stream.WriteByte(16);
        pb::ProtocolParser.WriteBool(stream, instance.isUpdateAll);
      }
    }
    
    /// <summary>
    /// ToArray returns only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SYNC_FRIENDSHELP instance)
    {
      using (var ms = new global::System.IO.MemoryStream()) {
        GC_SYNC_FRIENDSHELP.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes first so the length prefix can precede the bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_FRIENDSHELP instance)
    {
      byte[] buffer = GC_SYNC_FRIENDSHELP.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  #endregion

}
