/*
 * Four protocol buffer message classes, each with static methods that read and write the standard
 * wire format through the SilentOrbit ProtocolParser helpers. Every Deserialize overload leads
 * into one of three loops. One reads until the stream ends, one first reads a varint length
 * prefix, and one takes the length from the caller. The two length-bound loops must stop exactly
 * at Position plus length. A scalar's setter raises its has_ flag, and Serialize writes a scalar
 * only when that flag is set, while list fields are written element by element whenever the list
 * is not null.
 */
namespace ProtobufPacket {
  /// <summary>
  /// Message with no fields. Decoding only checks and skips whatever keys arrive, and encoding
  /// produces zero bytes.
  /// </summary>
  [global::System.Serializable]
  public class GC_SPOTDIFF_MATCH_FAIL {
    public GC_SPOTDIFF_MATCH_FAIL() {}
    /// <summary>
    /// Reads until the stream reports end of data, so the stream must hold this message alone; any
    /// later bytes would be consumed as part of it.
    /// </summary>
    public static GC_SPOTDIFF_MATCH_FAIL Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_SPOTDIFF_MATCH_FAIL();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte-count prefix before the body, the framing that
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static GC_SPOTDIFF_MATCH_FAIL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SPOTDIFF_MATCH_FAIL instance = new GC_SPOTDIFF_MATCH_FAIL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the body length, so no prefix is read from the stream.
    /// </summary>
    public static GC_SPOTDIFF_MATCH_FAIL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SPOTDIFF_MATCH_FAIL instance = new GC_SPOTDIFF_MATCH_FAIL();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream so that the end of the array marks the end of the message
    /// for the read-to-end loop.
    /// </summary>
    public static GC_SPOTDIFF_MATCH_FAIL Deserialize(byte[] buffer)
    {
      var instance = new GC_SPOTDIFF_MATCH_FAIL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance and returns it, for callers that reuse an object instead of
    /// allocating a new one.
    /// </summary>
    public static GC_SPOTDIFF_MATCH_FAIL Deserialize(byte[] buffer, GC_SPOTDIFF_MATCH_FAIL instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_MATCH_FAIL Deserialize(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_FAIL instance)
    {
      // With no known fields, every key takes the generic path. ReadKey completes a possibly
      // multi-byte key from its first byte, and SkipKey consumes the value according to the key's
      // wire type.
      while (true)
      {
        int keyByte = stream.ReadByte();
        // A -1 from ReadByte is the only clean exit here: reaching end of stream at a key boundary
        // means the message is complete.
        if (keyByte == -1)
          break;
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is not valid in the wire format, so it is treated as corrupt input rather
        // than skipped.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GC_SPOTDIFF_MATCH_FAIL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_FAIL instance)
    {
      // The prefix is read as a varint of at most 32 bits and widened to long, so even a prefix
      // near uint.MaxValue adds to Position without wrapping.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Requires a stream that reports Position; limit is the absolute offset where this message's
      // bytes end.
      long limit = stream.Position + length;
      while (true)
      {
        // Checked before each key. Landing exactly on limit ends the message. Being past it means
        // the last value ran over the declared length. For example, a prefix of 2 read at offset 0
        // gives limit 3; then key 8 and a three-byte varint leave Position at 5, which throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a bounded body, running out of data before limit means the stream was cut short,
        // so this is an error rather than a normal end.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    public static GC_SPOTDIFF_MATCH_FAIL DeserializeLength(global::System.IO.Stream stream, int length, GC_SPOTDIFF_MATCH_FAIL instance)
    {
      // Same bounds logic as the prefixed variant, with the length coming from the caller. A
      // negative length puts limit before Position, so the first check throws before anything is
      // read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    /// <summary>
    /// The message has no fields, so nothing is written. SerializeToBytes therefore returns an
    /// empty array, and SerializeLengthDelimited writes only a single zero length byte.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_FAIL instance)
    {
    }
    
    public static byte[] SerializeToBytes(GC_SPOTDIFF_MATCH_FAIL instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes written, so the array length is the exact encoded size.
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_MATCH_FAIL instance)
    {
      // The body is fully encoded first because the varint prefix needs its byte count before any
      // body byte can be written.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
namespace ProtobufPacket {
  /// <summary>
  /// Message with five optional scalar fields and two repeated fields, numbered 1 to 7 on the wire.
  /// MemberList is field 1 and is sent as embedded messages. ActorIndex, PicId, the DiffIndex
  /// elements, TeamIndex, RoundNum and GVoiceGuid follow as varints in fields 2 to 7.
  /// </summary>
  [global::System.Serializable]
  public class GC_SPOTDIFF_ROUND_START {
    /// <summary>
    /// Set only by the MemberList setter. The backing list starts non-null, so Serialize writes its
    /// elements whatever this flag says.
    /// </summary>
    public bool has_MemberList {
      get { return m_isHave_MemberList; }
    }
    private bool m_isHave_MemberList;
    /// <summary>
    /// The setter accepts null. Serialize then writes no member entries, and the next Deserialize
    /// into this instance replaces the null with an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<_SpotDiffMember> MemberList {
      get { return m_MemberList; }
      set { m_MemberList = value; m_isHave_MemberList = true; }
    }
    public bool has_ActorIndex {
      get { return m_isHave_ActorIndex; }
    }
    private bool m_isHave_ActorIndex;
    private int m_ActorIndex;
    /// <summary>
    /// Setting any value, including 0, marks the field as present. An explicit 0 is written as key
    /// 16 followed by byte 0, while an unset field writes nothing.
    /// </summary>
    public int ActorIndex {
      get { return m_ActorIndex; }
      set { m_ActorIndex = value; m_isHave_ActorIndex = true; }
    }
    public bool has_PicId {
      get { return m_isHave_PicId; }
    }
    private bool m_isHave_PicId;
    private int m_PicId;
    public int PicId {
      get { return m_PicId; }
      set { m_PicId = value; m_isHave_PicId = true; }
    }
    public bool has_DiffIndex {
      get { return m_isHave_DiffIndex; }
    }
    private bool m_isHave_DiffIndex;
    /// <summary>
    /// Each element travels as its own key 32 plus a varint. Deserialize appends one element per
    /// key, so order is kept and duplicates are allowed.
    /// </summary>
    public global::System.Collections.Generic.List<int> DiffIndex {
      get { return m_DiffIndex; }
      set { m_DiffIndex = value; m_isHave_DiffIndex = true; }
    }
    public bool has_TeamIndex {
      get { return m_isHave_TeamIndex; }
    }
    private bool m_isHave_TeamIndex;
    private int m_TeamIndex;
    public int TeamIndex {
      get { return m_TeamIndex; }
      set { m_TeamIndex = value; m_isHave_TeamIndex = true; }
    }
    public bool has_RoundNum {
      get { return m_isHave_RoundNum; }
    }
    private bool m_isHave_RoundNum;
    private int m_RoundNum;
    public int RoundNum {
      get { return m_RoundNum; }
      set { m_RoundNum = value; m_isHave_RoundNum = true; }
    }
    public bool has_GVoiceGuid {
      get { return m_isHave_GVoiceGuid; }
    }
    private bool m_isHave_GVoiceGuid;
    private ulong m_GVoiceGuid;
    /// <summary>
    /// An unsigned 64-bit value read and written without any cast, so the full ulong range
    /// round-trips.
    /// </summary>
    public ulong GVoiceGuid {
      get { return m_GVoiceGuid; }
      set { m_GVoiceGuid = value; m_isHave_GVoiceGuid = true; }
    }
    /// <summary>
    /// Both lists start empty rather than null, so on a fresh instance the decoders' null checks do
    /// not fire and Add works directly.
    /// </summary>
    private global::System.Collections.Generic.List<_SpotDiffMember> m_MemberList = new global::System.Collections.Generic.List<_SpotDiffMember>();
    private global::System.Collections.Generic.List<int> m_DiffIndex = new global::System.Collections.Generic.List<int>();
    public GC_SPOTDIFF_ROUND_START() {}
    public static GC_SPOTDIFF_ROUND_START Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_SPOTDIFF_ROUND_START();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SPOTDIFF_ROUND_START instance = new GC_SPOTDIFF_ROUND_START();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SPOTDIFF_ROUND_START instance = new GC_SPOTDIFF_ROUND_START();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START Deserialize(byte[] buffer)
    {
      var instance = new GC_SPOTDIFF_ROUND_START();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START Deserialize(byte[] buffer, GC_SPOTDIFF_ROUND_START instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START Deserialize(global::System.IO.Stream stream, GC_SPOTDIFF_ROUND_START instance)
    {
      // A caller may have set the lists to null through their setters. Replacing them here lets
      // the loop call Add without further checks, and it also raises has_MemberList and
      // has_DiffIndex.
      if(instance.MemberList == null)
        instance.MemberList = new global::System.Collections.Generic.List<_SpotDiffMember>();
      if(instance.DiffIndex == null)
        instance.DiffIndex = new global::System.Collections.Generic.List<int>();
      // Reads into the given instance without clearing it. Decoding twice into one object appends
      // to both lists and keeps the last value seen for each scalar.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // A key byte is (field number << 3) | wire type, so fields 1 to 15 fit in one byte and can
        // be matched directly. 10 is field 1 with wire type 2 (length-delimited). 16, 24, 32, 40,
        // 48 and 56 are fields 2 to 7 with wire type 0 (varint).
        switch(keyByte)
        {
          case 10:
            // The nested element carries its own varint length prefix, which
            // _SpotDiffMember.DeserializeLengthDelimited reads; this matches the framing Serialize
            // writes for field 1.
            instance.MemberList.Add(_SpotDiffMember.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            // Values arrive as 64-bit varints, and the cast keeps the low 32 bits. This restores
            // negative ints that Serialize wrote sign-extended: -1 travels as ten bytes (nine of
            // 0xFF, then 0x01) and comes back as -1.
            instance.ActorIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.PicId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // Each key 32 adds one element. A packed block under key 34 (field 4, wire type 2)
            // does not match this case and falls to default, where it is skipped.
            instance.DiffIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.TeamIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.RoundNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.GVoiceGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other first byte is completed by ReadKey and its value discarded by SkipKey, so
            // unknown fields are tolerated. This includes keys for fields above 15, whose first
            // byte has the high bit set.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_ROUND_START instance)
    {
      if(instance.MemberList == null)
        instance.MemberList = new global::System.Collections.Generic.List<_SpotDiffMember>();
      if(instance.DiffIndex == null)
        instance.DiffIndex = new global::System.Collections.Generic.List<int>();
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Reading stops at this offset, so bytes that follow the message in the stream are left
      // unread for the caller.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            instance.MemberList.Add(_SpotDiffMember.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.ActorIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.PicId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.DiffIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.TeamIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.RoundNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.GVoiceGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_SPOTDIFF_ROUND_START DeserializeLength(global::System.IO.Stream stream, int length, GC_SPOTDIFF_ROUND_START instance)
    {
      if(instance.MemberList == null)
        instance.MemberList = new global::System.Collections.Generic.List<_SpotDiffMember>();
      if(instance.DiffIndex == null)
        instance.DiffIndex = new global::System.Collections.Generic.List<int>();
      // The caller-supplied length replaces the prefix. Every case below mirrors the other two
      // decoders, so a change to one field's handling has to be made in all three loops.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            instance.MemberList.Add(_SpotDiffMember.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.ActorIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.PicId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.DiffIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.TeamIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.RoundNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.GVoiceGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_SPOTDIFF_ROUND_START instance)
    {
      // A null list is skipped entirely, and an empty list also writes nothing, so the two cannot
      // be told apart after a round trip; both decode as an empty list.
      if (instance.MemberList != null) {
        foreach (var element in instance.MemberList) {
          stream.WriteByte(10);
          // Each member is encoded into a scratch stream first, because its length prefix must
          // come before its bytes and is only known afterwards.
          using (var ms = new global::System.IO.MemoryStream()) {
            _SpotDiffMember.Serialize(ms, element);
            uint length = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer can return an array longer than the data written, so the count is bounded
            // by length rather than by the array size.
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
        }
      }
      // Scalars are written only when their has_ flag is set, in field-number order. A fresh
      // instance with no setters called encodes to just its list entries, or to nothing if both
      // lists are empty.
      if(instance.has_ActorIndex)
      {
        stream.WriteByte(16);
        // Casting an int to ulong sign-extends. ActorIndex 3 writes the bytes 16, 3, while any
        // negative value writes a ten-byte varint.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActorIndex);
      }
      if(instance.has_PicId)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PicId);
      }
      if (instance.DiffIndex != null) {
        // Written as one key per element, the unpacked form that case 32 in the decoders expects.
        foreach (var element in instance.DiffIndex) {
          stream.WriteByte(32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.has_TeamIndex)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamIndex);
      }
      if(instance.has_RoundNum)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoundNum);
      }
      if(instance.has_GVoiceGuid)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.GVoiceGuid);
      }
    }
    
    public static byte[] SerializeToBytes(GC_SPOTDIFF_ROUND_START instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Produces exactly what DeserializeLengthDelimited consumes: a varint byte count followed by
    /// the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_ROUND_START instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
namespace ProtobufPacket {
  /// <summary>
  /// Message with a single optional int, DiffIndex, sent as field 1 varint under key byte 8.
  /// </summary>
  [global::System.Serializable]
  public class CG_SPOTDIFF_CHOOSE {
    public bool has_DiffIndex {
      get { return m_isHave_DiffIndex; }
    }
    private bool m_isHave_DiffIndex;
    private int m_DiffIndex;
    /// <summary>
    /// Unlike the list of the same name in GC_SPOTDIFF_ROUND_START, this is one scalar. A message
    /// with several key-8 entries keeps only the last one.
    /// </summary>
    public int DiffIndex {
      get { return m_DiffIndex; }
      set { m_DiffIndex = value; m_isHave_DiffIndex = true; }
    }
    public CG_SPOTDIFF_CHOOSE() {}
    public static CG_SPOTDIFF_CHOOSE Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_SPOTDIFF_CHOOSE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SPOTDIFF_CHOOSE instance = new CG_SPOTDIFF_CHOOSE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SPOTDIFF_CHOOSE instance = new CG_SPOTDIFF_CHOOSE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE Deserialize(byte[] buffer)
    {
      var instance = new CG_SPOTDIFF_CHOOSE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE Deserialize(byte[] buffer, CG_SPOTDIFF_CHOOSE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE Deserialize(global::System.IO.Stream stream, CG_SPOTDIFF_CHOOSE instance)
    {
      // Key 8 is field 1 with wire type 0. Every other key is completed by ReadKey and skipped.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            instance.DiffIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SPOTDIFF_CHOOSE instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // An empty body (prefix 0) makes limit equal to Position, so the loop ends at once and the
      // instance keeps has_DiffIndex false.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.DiffIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CG_SPOTDIFF_CHOOSE DeserializeLength(global::System.IO.Stream stream, int length, CG_SPOTDIFF_CHOOSE instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.DiffIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CG_SPOTDIFF_CHOOSE instance)
    {
      // An unset DiffIndex writes no bytes, so the encoded message is empty and the receiver sees
      // has_DiffIndex false rather than a value of 0.
      if(instance.has_DiffIndex)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DiffIndex);
      }
    }
    
    public static byte[] SerializeToBytes(CG_SPOTDIFF_CHOOSE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SPOTDIFF_CHOOSE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
namespace ProtobufPacket {
  /// <summary>
  /// Message carrying DiffIndex as field 1 (key 8) and Score as field 2 (key 16), both optional
  /// varint ints.
  /// </summary>
  [global::System.Serializable]
  public class GC_SPOTDIFF_CHOOSE {
    public bool has_DiffIndex {
      get { return m_isHave_DiffIndex; }
    }
    private bool m_isHave_DiffIndex;
    private int m_DiffIndex;
    public int DiffIndex {
      get { return m_DiffIndex; }
      set { m_DiffIndex = value; m_isHave_DiffIndex = true; }
    }
    public bool has_Score {
      get { return m_isHave_Score; }
    }
    private bool m_isHave_Score;
    private int m_Score;
    /// <summary>
    /// Score uses key 16, the same byte as ActorIndex in GC_SPOTDIFF_ROUND_START. A key byte only
    /// has meaning within its own class.
    /// </summary>
    public int Score {
      get { return m_Score; }
      set { m_Score = value; m_isHave_Score = true; }
    }
    public GC_SPOTDIFF_CHOOSE() {}
    public static GC_SPOTDIFF_CHOOSE Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_SPOTDIFF_CHOOSE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_CHOOSE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SPOTDIFF_CHOOSE instance = new GC_SPOTDIFF_CHOOSE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_CHOOSE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SPOTDIFF_CHOOSE instance = new GC_SPOTDIFF_CHOOSE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_CHOOSE Deserialize(byte[] buffer)
    {
      var instance = new GC_SPOTDIFF_CHOOSE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_SPOTDIFF_CHOOSE Deserialize(byte[] buffer, GC_SPOTDIFF_CHOOSE instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fields may arrive in any order. The switch handles each key on its own, so a Score sent
    /// before DiffIndex decodes the same.
    /// </summary>
    public static GC_SPOTDIFF_CHOOSE Deserialize(global::System.IO.Stream stream, GC_SPOTDIFF_CHOOSE instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            instance.DiffIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_SPOTDIFF_CHOOSE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_CHOOSE instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.DiffIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_SPOTDIFF_CHOOSE DeserializeLength(global::System.IO.Stream stream, int length, GC_SPOTDIFF_CHOOSE instance)
    {
      // With length 4 and the body 8, 5, 16, 7, both fields are read (DiffIndex 5, Score 7) and
      // Position lands exactly on limit.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.DiffIndex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, GC_SPOTDIFF_CHOOSE instance)
    {
      if(instance.has_DiffIndex)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DiffIndex);
      }
      // Score 300 encodes as 16, 0xAC, 0x02. The low seven bits (44) with the continuation bit set
      // give 0xAC, and 300 >> 7 = 2 follows as the last byte.
      if(instance.has_Score)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
      }
    }
    
    public static byte[] SerializeToBytes(GC_SPOTDIFF_CHOOSE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SPOTDIFF_CHOOSE instance)
    {
      // With DiffIndex 5 and Score 7, the body is 8, 5, 16, 7, so this writes 4, 8, 5, 16, 7.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
