/*
 * Encodes and decodes a protocol buffer message of five int varint fields, numbered 1 through 5:
 * WorldId, GameVersion, ProgramVersion, InternalVersion and DBVersion. The read loops map the
 * single key bytes 0x08, 0x10, 0x18, 0x20 and 0x28 to those properties and skip anything else.
 * They stop at end of stream, at a length from a varint prefix, or at a caller-given length.
 * Serialize always writes all five fields in number order, whatever their has flags say. Passing
 * an existing instance to a reader overwrites only the fields present in the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class GD_VALIDATE {
    #region Static variables
    #endregion
    #region Constructors
    public GD_VALIDATE() {}
    #endregion
    #region Methods
    /// <summary>
    /// Allocates a new instance and reads until end of stream. For a message followed by other
    /// data, use the length-delimited or explicit-length overload instead.
    /// </summary>
    public static GD_VALIDATE Deserialize(global::System.IO.Stream stream)  {
      GD_VALIDATE instance = new GD_VALIDATE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GD_VALIDATE DeserializeLengthDelimited(global::System.IO.Stream stream)  {
      GD_VALIDATE instance = new GD_VALIDATE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller must know the body size; the three-argument overload shows how zero and negative
    /// lengths behave.
    /// </summary>
    public static GD_VALIDATE DeserializeLength(global::System.IO.Stream stream, int length)  {
      GD_VALIDATE instance = new GD_VALIDATE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    
    /// <summary>
    /// The MemoryStream is created over buffer just for this parse and disposed before returning.
    /// </summary>
    public static GD_VALIDATE Deserialize(byte[] buffer) {
      GD_VALIDATE instance = new GD_VALIDATE();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance. Properties whose fields are absent from buffer keep their
    /// earlier values and has flags.
    /// </summary>
    public static GD_VALIDATE Deserialize(byte[] buffer, GD_VALIDATE instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Fields may arrive in any order. If one repeats, the last value read wins.
    /// </summary>
    public static GD_VALIDATE Deserialize(global::System.IO.Stream stream, GD_VALIDATE instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Each key byte is the field number shifted left three bits with wire type 0: field 1 is
        // 0x08, field 2 is 0x10, up to 0x28 for field 5. A known field sent with another wire type
        // produces a different byte and is skipped as unknown.
        switch (keyByte) {
          case 0x08: {
            // The 64-bit varint is cast to int, keeping its low 32 bits. This restores negative
            // values that Serialize sign-extended to ten bytes, so -1 reads back as -1, while
            // 4294967296 would read back as 0.
            instance.WorldId = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x10: {
            instance.GameVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.ProgramVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x20: {
            instance.InternalVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x28: {
            instance.DBVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          default: {
            // Decodes the rest of an unrecognized key and skips its value. Field 0 never appears
            // in valid input, so it throws.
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
    
    public static GD_VALIDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GD_VALIDATE instance) {
      // Converts the varint body length into an absolute end offset. For example, a prefix of 15
      // read from offset 0 leaves Position at 1, so limit is 16.
      long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Reaching limit exactly ends the read. Passing it means the last varint ran beyond the
        // body, and the read throws rather than consuming the next message's bytes.
        if (stream.Position >= limit){
          if (stream.Position == limit){
            break;
          }else{
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        
        int keyByte = stream.ReadByte();
        // Running out of input before limit means the body was cut short.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x08: {
            instance.WorldId = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x10: {
            instance.GameVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.ProgramVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x20: {
            instance.InternalVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x28: {
            instance.DBVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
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

    public static GD_VALIDATE DeserializeLength(global::System.IO.Stream stream, int length, GD_VALIDATE instance) {
      // A zero length returns the instance untouched. A negative one puts limit behind Position,
      // so the first check throws before any byte is read.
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
            instance.WorldId = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x10: {
            instance.GameVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.ProgramVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x20: {
            instance.InternalVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x28: {
            instance.DBVersion = (int) pb::ProtocolParser.ReadUInt64(stream);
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

    /// <summary>
    /// All five fields are written unconditionally. An instance whose properties were never set
    /// still encodes as five keys, each followed by a one-byte zero varint: ten bytes in all.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GD_VALIDATE instance) {
      stream.WriteByte(0x08);
      // A WorldId of 300 is written as 0x08 0xAC 0x02: the low seven bits 0x2C with the
      // continuation bit set, then 300 >> 7 = 2. A negative value is sign-extended by the ulong
      // cast and takes ten bytes.
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.WorldId);
      stream.WriteByte(0x10);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.GameVersion);
      stream.WriteByte(0x18);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.ProgramVersion);
      stream.WriteByte(0x20);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.InternalVersion);
      stream.WriteByte(0x28);
      pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.DBVersion);
    }

    public static byte[] SerializeToBytes(GD_VALIDATE instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        // ToArray returns only the bytes written, not the stream's unused capacity.
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_VALIDATE instance) {
      // Serializing to an array first gives the byte count for the varint prefix that
      // DeserializeLengthDelimited reads back.
      byte[] data = GD_VALIDATE.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion
    #region Properties
    /// <summary>
    /// Each has_ flag turns true when its setter runs, during deserialization too, and never turns
    /// back. Serialize ignores these flags and writes every field anyway.
    /// </summary>
    public bool has_WorldId {
      get { return m_isHave_WorldId; }
    }
    private bool m_isHave_WorldId = false;
    
    private int m_WorldId = default(int);
    public int WorldId {
      get { return m_WorldId; }
      set {
        m_WorldId = value;
        m_isHave_WorldId = true;
      }
    }
    
    public bool has_GameVersion {
      get { return m_isHave_GameVersion; }
    }
    private bool m_isHave_GameVersion = false;
    
    private int m_GameVersion = default(int);
    public int GameVersion {
      get { return m_GameVersion; }
      set {
        m_GameVersion = value;
        m_isHave_GameVersion = true;
      }
    }
    
    public bool has_ProgramVersion {
      get { return m_isHave_ProgramVersion; }
    }
    private bool m_isHave_ProgramVersion = false;
    
    private int m_ProgramVersion = default(int);
    public int ProgramVersion {
      get { return m_ProgramVersion; }
      set {
        m_ProgramVersion = value;
        m_isHave_ProgramVersion = true;
      }
    }
    
    public bool has_InternalVersion {
      get { return m_isHave_InternalVersion; }
    }
    private bool m_isHave_InternalVersion = false;
    
    private int m_InternalVersion = default(int);
    public int InternalVersion {
      get { return m_InternalVersion; }
      set {
        m_InternalVersion = value;
        m_isHave_InternalVersion = true;
      }
    }
    
    public bool has_DBVersion {
      get { return m_isHave_DBVersion; }
    }
    private bool m_isHave_DBVersion = false;
    
    private int m_DBVersion = default(int);
    public int DBVersion {
      get { return m_DBVersion; }
      set {
        m_DBVersion = value;
        m_isHave_DBVersion = true;
      }
    }
    #endregion

    #region Custom code
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
