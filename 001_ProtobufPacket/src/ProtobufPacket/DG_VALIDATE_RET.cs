/*
 * Encodes and decodes a one-field protocol buffer message whose field 1 is a bool varint held in
 * ValidateRet. Deserialization has three stopping rules: end of stream, a varint length prefix
 * read from the stream, or a caller-given byte count. Each overload without an instance parameter
 * creates one and delegates. Serialize always writes the field, so every encoded instance carries
 * a value even if ValidateRet was never assigned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class DG_VALIDATE_RET {
    #region Static variables
    #endregion
    #region Constructors
    public DG_VALIDATE_RET() {}
    #endregion
    #region Methods
    public static DG_VALIDATE_RET Deserialize(global::System.IO.Stream stream)  {
      DG_VALIDATE_RET instance = new DG_VALIDATE_RET();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static DG_VALIDATE_RET DeserializeLengthDelimited(global::System.IO.Stream stream)  {
      DG_VALIDATE_RET instance = new DG_VALIDATE_RET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static DG_VALIDATE_RET DeserializeLength(global::System.IO.Stream stream, int length)  {
      DG_VALIDATE_RET instance = new DG_VALIDATE_RET();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    
    /// <summary>
    /// The MemoryStream exists only while parsing and is disposed before the instance is returned.
    /// </summary>
    public static DG_VALIDATE_RET Deserialize(byte[] buffer) {
      DG_VALIDATE_RET instance = new DG_VALIDATE_RET();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance. ValidateRet changes only if buffer contains field 1;
    /// otherwise its earlier value and has flag remain as they were.
    /// </summary>
    public static DG_VALIDATE_RET Deserialize(byte[] buffer, DG_VALIDATE_RET instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the stream to its end. If field 1 appears more than once, the last value read is
    /// the one kept.
    /// </summary>
    public static DG_VALIDATE_RET Deserialize(global::System.IO.Stream stream, DG_VALIDATE_RET instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // 0x08 is field 1 with varint wire type. A bool sent under any other wire type yields a
        // different key byte and is skipped as unknown.
        switch (keyByte) {
          case 0x08: {
            instance.ValidateRet = pb::ProtocolParser.ReadBool(stream);
            break;
          }
          default: {
            // Unknown fields are skipped whole by ReadKey and SkipKey. Field number 0 is invalid
            // and throws.
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                pb::ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
          }
        }
      }
      return instance;
    }
    
    public static DG_VALIDATE_RET DeserializeLengthDelimited(global::System.IO.Stream stream, DG_VALIDATE_RET instance) {
      // Turns the varint body length into an absolute end offset by adding the position just after
      // the prefix. A prefix of 2 covers exactly the 0x08 key and a one-byte bool.
      long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Success only when reading ends exactly on the boundary. Overshooting means a value
        // spanned past the body, and the read throws.
        if (stream.Position >= limit){
          if (stream.Position == limit){
            break;
          }else{
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        
        int keyByte = stream.ReadByte();
        // End of stream before limit means the body is shorter than its prefix claimed.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x08: {
            instance.ValidateRet = pb::ProtocolParser.ReadBool(stream);
            break;
          }
          default: {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                pb::ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
          }
        }
      }
      return instance;
    }

    public static DG_VALIDATE_RET DeserializeLength(global::System.IO.Stream stream, int length, DG_VALIDATE_RET instance) {
      // A length of 0 returns the instance untouched. A negative length puts limit behind
      // Position, so the first check throws "Read past max limit" before any byte is read.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit){
          if (stream.Position == limit){
            break;
          }else{
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x08: {
            instance.ValidateRet = pb::ProtocolParser.ReadBool(stream);
            break;
          }
          default: {
            pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                pb::ProtocolParser.SkipKey(stream, key);
                break;
            }
            break;
          }
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, DG_VALIDATE_RET instance) {
      // Written unconditionally: has_ValidateRet is not consulted, so a new instance encodes as
      // key 0x08 followed by false.
      stream.WriteByte(0x08);
      pb::ProtocolParser.WriteBool(stream, instance.ValidateRet);
    }

    public static byte[] SerializeToBytes(DG_VALIDATE_RET instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_VALIDATE_RET instance) {
      // Prefixing the body with its varint byte count produces the layout
      // DeserializeLengthDelimited expects.
      byte[] data = DG_VALIDATE_RET.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion
    #region Properties
    /// <summary>
    /// Set by the ValidateRet setter, including during deserialization. Serialize never reads it,
    /// so it only tells callers whether a value was assigned or received.
    /// </summary>
    public bool has_ValidateRet {
      get { return m_isHave_ValidateRet; }
    }
    private bool m_isHave_ValidateRet = false;
    
    private bool m_ValidateRet = default(bool);
    public bool ValidateRet {
      get { return m_ValidateRet; }
      set {
        m_ValidateRet = value;
        m_isHave_ValidateRet = true;
      }
    }
    #endregion

    #region Custom code
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
