/*
 * Encodes and decodes a three-field protobuf message of two integers (stepId, index) and a boolean
 * (IsFree), using the SilentOrbit ProtocolParser for varints and keys. Each setter also raises a
 * private "have" flag, and Serialize writes only flagged fields, so presence rides alongside the
 * value. The byte-array and no-instance Deserialize overloads create or wrap inputs and hand off
 * to one of three stream readers: read to end of stream, read a varint length prefix then that
 * many bytes, or read a caller-given length. All three share one key dispatch: known single-byte
 * keys are decoded inline, any other key is parsed and skipped.
 */
using ProtobufPacket;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_MONTHWINE_GETREWARD {
    private int _stepId;
    public int stepId
    {
      get { return _stepId; }
      set { _stepId = value; m_isHave_stepId = true; }
    }

    /// <summary>
    /// Raised only by the stepId setter, which deserialization also uses; because Serialize checks
    /// this flag rather than the value, an explicitly assigned stepId of 0 is still written as 08
    /// 00, while one never assigned is left out.
    /// </summary>
    bool m_isHave_stepId = false;
    public bool has_stepId
    {
        get { return m_isHave_stepId; }
    }

    private int _index;
    public int index
    {
      get { return _index; }
      set { _index = value; m_isHave_index = true; }
    }
    bool m_isHave_index = false;
    public bool has_index
    {
        get { return m_isHave_index; }
    }

    private bool _IsFree;
    public bool IsFree
    {
      get { return _IsFree; }
      set { _IsFree = value; m_isHave_IsFree = true; }
    }

    bool m_isHave_IsFree = false;
    public bool has_IsFree
    {
        get { return m_isHave_IsFree; }
    }
    
    public CG_MONTHWINE_GETREWARD() {
    }
    /// <summary>
    /// Reads fields until ReadByte returns -1, so the stream must hold exactly this message and
    /// nothing after it.
    /// </summary>
    public static CG_MONTHWINE_GETREWARD Deserialize(global::System.IO.Stream stream) {
      global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance = new global::ProtobufPacket.CG_MONTHWINE_GETREWARD();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.CG_MONTHWINE_GETREWARD DeserializeLengthDelimited(global::System.IO.Stream stream) {
      global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance = new global::ProtobufPacket.CG_MONTHWINE_GETREWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.CG_MONTHWINE_GETREWARD DeserializeLength(global::System.IO.Stream stream, int length) {
      global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance = new global::ProtobufPacket.CG_MONTHWINE_GETREWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using statement has no braces and covers only the next Deserialize call; the stream is
    /// disposed before the instance is returned.
    /// </summary>
    public static CG_MONTHWINE_GETREWARD Deserialize(byte[] buffer) {
      global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance = new global::ProtobufPacket.CG_MONTHWINE_GETREWARD();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills the caller's instance in place: fields absent from the buffer keep their earlier
    /// values and has_ flags.
    /// </summary>
    public static CG_MONTHWINE_GETREWARD Deserialize(byte[] buffer, CG_MONTHWINE_GETREWARD instance) 
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static global::ProtobufPacket.CG_MONTHWINE_GETREWARD Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Each single-byte key is (field number << 3) | wire type, so 8, 16 and 24 are fields 1,
          // 2 and 3 carried as varints.
          case 8:
            // In C#'s default unchecked context the cast keeps the low 32 bits; a negative stepId
            // arrives as a sign-extended 10-byte varint (Serialize casts it to ulong) and casts
            // back to the same negative int.
            instance.stepId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsFree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
          // Reached for any key the switch did not match, such as a multi-byte key for field
          // numbers of 16 and up, or a known field sent with another wire type.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            // Unknown fields are skipped by their wire type rather than rejected, so messages
            // carrying extra fields still decode.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      return instance;
    }
    
    public static global::ProtobufPacket.CG_MONTHWINE_GETREWARD DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance) {
      // The length prefix is a varint measured from just after itself; using Position means the
      // stream has to be seekable.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        // Inside a declared length, running out of bytes is an error, unlike the unbounded reader,
        // which treats end of stream as done.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.stepId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsFree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      // A field that straddles the limit leaves Position past it: with a prefix of 3 and a
      // two-byte field starting at offset 2, the loop ends at 4 and this throws.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static global::ProtobufPacket.CG_MONTHWINE_GETREWARD DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance) {
      // Same as the length-delimited reader except the caller supplies the byte count and no
      // prefix is read from the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.stepId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IsFree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Fields are written in number order; with stepId 3, index 1 and IsFree true the output is 08
    /// 03 10 01 18 01, six bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance) {
      if (instance.has_stepId) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stepId);
      }
      if (instance.has_index) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
      }
      if (instance.has_IsFree) {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsFree);
      }
    }
    
    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance) 
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The body is serialized first so its size is known; the six-byte example above becomes 06 08
    /// 03 10 01 18 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_MONTHWINE_GETREWARD instance) {
      byte[] buffer = global::ProtobufPacket.CG_MONTHWINE_GETREWARD.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
}
