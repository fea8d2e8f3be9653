/*
 * Reads and writes a guild summary record in Protocol Buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, strings and keys. Each field has a value plus a presence
 * flag; the property setters raise the flag, and Serialize uses the flags (or a null check for
 * reference fields) to decide what to emit. Every Deserialize overload creates or accepts an
 * instance and ends in one of three decoding loops: read to end of stream, read a length prefix
 * then that many bytes, or read a caller-given byte count. Fields 1 to 15 use single-byte keys
 * matched directly, while fields 16 to 18 need two-byte keys and go through ReadKey. A nested
 * _GuildLoc is read and written as a length-prefixed sub-message.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Holds eighteen fields, each paired with a presence flag; the public properties are the only
  /// shown code that sets these flags.
  /// </summary>
  [global::System.Serializable]
  public class _GuildBrief {
    /// <summary>
    /// The flag fields start false and are set to true only by the matching property setter;
    /// nothing here sets one back to false.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;
    private bool m_isHave_Icon;
    private ulong m_Icon;
    private bool m_isHave_Name;
    private string m_Name;
    private bool m_isHave_OwnerName;
    private string m_OwnerName;
    private bool m_isHave_MemberCount;
    private int m_MemberCount;
    private bool m_isHave_Slogen;
    private string m_Slogen;
    private bool m_isHave_Location;
    private _GuildLoc m_Location;
    private bool m_isHave_OwnerId;
    private ulong m_OwnerId;
    private bool m_isHave_OwnerIcon;
    private ulong m_OwnerIcon;
    private bool m_isHave_OwnerLevel;
    private int m_OwnerLevel;
    private bool m_isHave_HeadFrame;
    private int m_HeadFrame;
    private bool m_isHave_MaleCount;
    private int m_MaleCount;
    private bool m_isHave_FemaleCount;
    private int m_FemaleCount;
    private bool m_isHave_FriendCount;
    private int m_FriendCount;
    private bool m_isHave_MaxMemberCount;
    private int m_MaxMemberCount;
    private bool m_isHave_GuildGold;
    private int m_GuildGold;
    private bool m_isHave_CenterCoreLevel;
    private int m_CenterCoreLevel;
    private bool m_isHave_CoreTotalLevel;
    private int m_CoreTotalLevel;
    
    public _GuildBrief() {}
    
    /// <summary>
    /// Creates a fresh instance and decodes until the stream ends, so the stream must contain this
    /// message and nothing after it.
    /// </summary>
    public static _GuildBrief Deserialize(global::System.IO.Stream stream) {
      _GuildBrief instance = new _GuildBrief();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Creates a fresh instance and reads one varint length prefix followed by exactly that many
    /// message bytes.
    /// </summary>
    public static _GuildBrief DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _GuildBrief instance = new _GuildBrief();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Creates a fresh instance and decodes exactly length bytes from the current position; no
    /// prefix is read.
    /// </summary>
    public static _GuildBrief DeserializeLength(global::System.IO.Stream stream, int length) {
      _GuildBrief instance = new _GuildBrief();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole array in a MemoryStream, so every byte of buffer is treated as part of this
    /// one message.
    /// </summary>
    public static _GuildBrief Deserialize(byte[] buffer) {
      _GuildBrief instance = new _GuildBrief();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Decodes into the caller's instance, so fields absent from buffer keep whatever values and
    /// presence flags the instance already had.
    /// </summary>
    public static _GuildBrief Deserialize(byte[] buffer, _GuildBrief instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Core decoder for a bare message: it loops over keys until ReadByte returns -1 and overwrites
    /// a field each time its key appears, so for repeated keys the last value wins.
    /// </summary>
    public static _GuildBrief Deserialize(global::System.IO.Stream stream, _GuildBrief instance) {
      // Goes through the property, so HeadFrame becomes -1 and has_HeadFrame becomes true even
      // when field 11 never appears in the input.
      instance.HeadFrame = -1;
      while (true) {
        // Running out of bytes between fields is the normal way this loop ends; it is not treated
        // as an error.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        break;
        
        switch (keyByte) {
          // Single-byte keys encode field number shifted left by three plus wire type: 8 is field
          // 1 with wire type 0 (varint), and a key with the same field but another wire type falls
          // to the default branch.
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 26 is field 3 with wire type 2, meaning a length-prefixed UTF-8 string.
          case 26:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.OwnerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            // The varint is read as 64 bits and cast to int, keeping the low 32 bits; a value
            // written from int -1 as ulong 0xFFFFFFFFFFFFFFFF comes back as -1.
            instance.MemberCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.Slogen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 58:
            // If Location already holds an object, that object is passed to the instance-taking
            // overload instead of a new one being created; otherwise a new _GuildLoc is assigned.
            if (instance.Location == null)
            instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
            else
            _GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
            continue;
          case 64:
            instance.OwnerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.OwnerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.OwnerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            // Field 11; a value read here replaces the -1 default set at the start of the method.
            instance.HeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.MaleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.FemaleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.FriendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.MaxMemberCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              // Keys that are not among the single-byte cases above, including all two-byte keys
              // for fields 16 and up, are decoded in full here from the byte already read plus any
              // further bytes.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) {
                // Field 16 with wire type 0 has key value 128, which is two varint bytes (128, 1),
                // so it can only be recognized after ReadKey.
                case 16:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.GuildGold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 17:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.CenterCoreLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 18:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.CoreTotalLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                // A field number of 0 is not allowed by the protobuf format, so it is taken to
                // mean the stream is misaligned.
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              }
              // Any other field, or a known field with a wire type not matched above, is skipped
              // according to its wire type, so unknown fields from other senders do not stop
              // decoding.
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count, then decodes fields only up to that boundary, leaving the stream
    /// positioned right after this message; it uses stream.Position, so the stream must support it.
    /// </summary>
    public static _GuildBrief DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildBrief instance) {
      instance.HeadFrame = -1;
      // Example: the stream is at position 10 and the prefix byte is 5; after reading it the
      // position is 11, so limit becomes 16 and the message occupies bytes 11 to 15.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Stopping exactly on the limit is success; being past it means a field's value ran across
        // the declared message end.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the bare-message loop, hitting end of stream before the limit is an error,
        // because the prefix promised more bytes.
        if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        // Uses the same key table and per-field handling as the bare-message loop above.
        switch (keyByte) {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.OwnerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.MemberCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.Slogen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 58:
            if (instance.Location == null)
            instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
            else
            _GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
            continue;
          case 64:
            instance.OwnerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.OwnerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.OwnerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.HeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.MaleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.FemaleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.FriendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.MaxMemberCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) {
                case 16:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.GuildGold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 17:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.CenterCoreLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 18:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.CoreTotalLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              }
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Same bounded loop as the length-delimited version, but the byte count comes from the caller
    /// rather than from a prefix in the stream.
    /// </summary>
    public static _GuildBrief DeserializeLength(global::System.IO.Stream stream, int length, _GuildBrief instance) {
      instance.HeadFrame = -1;
      // With the stream at position 40 and length 12, decoding must end with the position exactly
      // at 52.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
          break;
          else
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.OwnerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.MemberCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.Slogen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 58:
            if (instance.Location == null)
            instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
            else
            _GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
            continue;
          case 64:
            instance.OwnerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.OwnerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.OwnerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.HeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.MaleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.FemaleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.FriendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.MaxMemberCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              switch (key.Field) {
                case 16:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.GuildGold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 17:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.CenterCoreLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 18:
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                  continue;
                  instance.CoreTotalLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
                case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              }
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Writes fields in ascending field number, each as its key bytes followed by the value;
    /// numeric fields are written only when their presence flag is set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _GuildBrief instance) {
      if (instance.has_Guid) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
      }
      if (instance.has_Icon) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Icon);
      }
      // String and nested fields are tested for null rather than by their presence flag, so a
      // property set to null is left out of the output.
      if (instance.Name != null) {
        stream.WriteByte(26);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
      }
      if (instance.OwnerName != null) {
        stream.WriteByte(34);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OwnerName));
      }
      if (instance.has_MemberCount) {
        stream.WriteByte(40);
        // Casting a negative int to ulong sign-extends it, so for example -1 becomes a ten-byte
        // varint; the decoder's int cast turns it back into -1.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MemberCount);
      }
      if (instance.Slogen != null) {
        stream.WriteByte(50);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Slogen));
      }
      if (instance.Location != null) {
        stream.WriteByte(58);
        // The nested message is first written to a scratch stream, because its byte length has to
        // be written before its bytes.
        using (var msLocation = new global::System.IO.MemoryStream()) {
          _GuildLoc.Serialize(msLocation, instance.Location);
          uint seekLocation = (uint)msLocation.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)seekLocation);
          // GetBuffer returns the stream's internal array, which can be longer than the data, so
          // only the first Length bytes are copied.
          stream.Write(msLocation.GetBuffer(), 0, (int)seekLocation);
        }
      }
      if (instance.has_OwnerId) {
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.OwnerId);
      }
      if (instance.has_OwnerIcon) {
        stream.WriteByte(72);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.OwnerIcon);
      }
      if (instance.has_OwnerLevel) {
        stream.WriteByte(80);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OwnerLevel);
      }
      // After any Deserialize call this flag is true because of the -1 default, so field 11 is
      // written back out even if the input did not contain it.
      if (instance.has_HeadFrame) {
        stream.WriteByte(88);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
      }
      if (instance.has_MaleCount) {
        stream.WriteByte(96);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaleCount);
      }
      if (instance.has_FemaleCount) {
        stream.WriteByte(104);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FemaleCount);
      }
      if (instance.has_FriendCount) {
        stream.WriteByte(112);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendCount);
      }
      if (instance.has_MaxMemberCount) {
        stream.WriteByte(120);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxMemberCount);
      }
      if (instance.has_GuildGold) {
        // Bytes 128, 1 are the two-byte varint for key 128, which is field 16 with wire type 0;
        // the next two keys, 136 and 144, are fields 17 and 18.
        stream.Write(new byte[2]{128, 1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildGold);
      }
      if (instance.has_CenterCoreLevel) {
        stream.Write(new byte[2]{136, 1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CenterCoreLevel);
      }
      if (instance.has_CoreTotalLevel) {
        stream.Write(new byte[2]{144, 1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CoreTotalLevel);
      }
    }
    
    /// <summary>
    /// Serializes into a MemoryStream and returns a copy of only the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(_GuildBrief instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Encodes the message into a byte array first, because the length prefix must be known before
    /// the message bytes are written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildBrief instance) {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    
    /// <summary>
    /// Reports whether Guid was ever assigned, even if it was assigned 0; the property getter
    /// returns 0 either way.
    /// </summary>
    public bool has_Guid {
      get {
        return m_isHave_Guid;
      }
    }
    
    /// <summary>
    /// Any assignment, including 0, marks the field present, so Serialize will write it.
    /// </summary>
    public ulong Guid {
      get {
        return m_Guid;
      }
      set {
        m_Guid = value;
        this.m_isHave_Guid = true;
      }
    }
    
    public bool has_Icon {
      get {
        return m_isHave_Icon;
      }
    }
    
    public ulong Icon {
      get {
        return m_Icon;
      }
      set {
        m_Icon = value;
        this.m_isHave_Icon = true;
      }
    }
    
    public bool has_Name {
      get {
        return m_isHave_Name;
      }
    }
    
    /// <summary>
    /// Assigning null still sets has_Name, but Serialize checks Name for null and writes nothing in
    /// that case.
    /// </summary>
    public string Name {
      get {
        return m_Name;
      }
      set {
        m_Name = value;
        this.m_isHave_Name = true;
      }
    }
    
    public bool has_OwnerName {
      get {
        return m_isHave_OwnerName;
      }
    }
    
    public string OwnerName {
      get {
        return m_OwnerName;
      }
      set {
        m_OwnerName = value;
        this.m_isHave_OwnerName = true;
      }
    }
    
    public bool has_MemberCount {
      get {
        return m_isHave_MemberCount;
      }
    }
    
    public int MemberCount {
      get {
        return m_MemberCount;
      }
      set {
        m_MemberCount = value;
        this.m_isHave_MemberCount = true;
      }
    }
    
    public bool has_Slogen {
      get {
        return m_isHave_Slogen;
      }
    }
    
    public string Slogen {
      get {
        return m_Slogen;
      }
      set {
        m_Slogen = value;
        this.m_isHave_Slogen = true;
      }
    }
    
    public bool has_Location {
      get {
        return m_isHave_Location;
      }
    }
    
    /// <summary>
    /// Decoding field 7 always assigns a non-null object here or fills the existing one, so after
    /// decoding has_Location is true whenever field 7 was present.
    /// </summary>
    public _GuildLoc Location {
      get {
        return m_Location;
      }
      set {
        m_Location = value;
        this.m_isHave_Location = true;
      }
    }
    
    public bool has_OwnerId {
      get {
        return m_isHave_OwnerId;
      }
    }
    
    public ulong OwnerId {
      get {
        return m_OwnerId;
      }
      set {
        m_OwnerId = value;
        this.m_isHave_OwnerId = true;
      }
    }
    
    public bool has_OwnerIcon {
      get {
        return m_isHave_OwnerIcon;
      }
    }
    
    public ulong OwnerIcon {
      get {
        return m_OwnerIcon;
      }
      set {
        m_OwnerIcon = value;
        this.m_isHave_OwnerIcon = true;
      }
    }
    
    public bool has_OwnerLevel {
      get {
        return m_isHave_OwnerLevel;
      }
    }
    
    public int OwnerLevel {
      get {
        return m_OwnerLevel;
      }
      set {
        m_OwnerLevel = value;
        this.m_isHave_OwnerLevel = true;
      }
    }
    
    public bool has_HeadFrame {
      get {
        return m_isHave_HeadFrame;
      }
    }
    
    /// <summary>
    /// Deserialize sets this to -1 before reading, so after decoding it is either -1 or the value
    /// of field 11 from the input.
    /// </summary>
    public int HeadFrame {
      get {
        return m_HeadFrame;
      }
      set {
        m_HeadFrame = value;
        this.m_isHave_HeadFrame = true;
      }
    }
    
    public bool has_MaleCount {
      get {
        return m_isHave_MaleCount;
      }
    }
    
    public int MaleCount {
      get {
        return m_MaleCount;
      }
      set {
        m_MaleCount = value;
        this.m_isHave_MaleCount = true;
      }
    }
    
    public bool has_FemaleCount {
      get {
        return m_isHave_FemaleCount;
      }
    }
    
    public int FemaleCount {
      get {
        return m_FemaleCount;
      }
      set {
        m_FemaleCount = value;
        this.m_isHave_FemaleCount = true;
      }
    }
    
    public bool has_FriendCount {
      get {
        return m_isHave_FriendCount;
      }
    }
    
    public int FriendCount {
      get {
        return m_FriendCount;
      }
      set {
        m_FriendCount = value;
        this.m_isHave_FriendCount = true;
      }
    }
    
    public bool has_MaxMemberCount {
      get {
        return m_isHave_MaxMemberCount;
      }
    }
    
    public int MaxMemberCount {
      get {
        return m_MaxMemberCount;
      }
      set {
        m_MaxMemberCount = value;
        this.m_isHave_MaxMemberCount = true;
      }
    }
    
    public bool has_GuildGold {
      get {
        return m_isHave_GuildGold;
      }
    }
    
    /// <summary>
    /// Field 16; it is read and written with a two-byte key, unlike fields 1 through 15.
    /// </summary>
    public int GuildGold {
      get {
        return m_GuildGold;
      }
      set {
        m_GuildGold = value;
        this.m_isHave_GuildGold = true;
      }
    }
    
    public bool has_CenterCoreLevel {
      get {
        return m_isHave_CenterCoreLevel;
      }
    }
    
    /// <summary>
    /// Field 17; it follows the same two-byte key path as GuildGold, with key bytes 136, 1.
    /// </summary>
    public int CenterCoreLevel {
      get {
        return m_CenterCoreLevel;
      }
      set {
        m_CenterCoreLevel = value;
        this.m_isHave_CenterCoreLevel = true;
      }
    }
    
    public bool has_CoreTotalLevel {
      get {
        return m_isHave_CoreTotalLevel;
      }
    }
    
    /// <summary>
    /// Field 18; its key bytes are 144, 1, and it is the last field that Serialize writes.
    /// </summary>
    public int CoreTotalLevel {
      get {
        return m_CoreTotalLevel;
      }
      set {
        m_CoreTotalLevel = value;
        this.m_isHave_CoreTotalLevel = true;
      }
    }
    
  }

}
