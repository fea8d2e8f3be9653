/*
 * Encodes and decodes a two-field protocol buffer message. Field 1 is one int varint kept in
 * copySceneId, and field 3 is a repeated int varint appended to paramsInt32. Every static
 * Deserialize overload ends in one of three read loops, which differ only in where they stop: at
 * end of stream, after a varint length prefix, or after a caller-given byte count. Serialize
 * writes the bare body, and SerializeToBytes and SerializeLengthDelimited wrap it; the
 * length-delimited writer and reader share one layout. Passing an existing instance merges into
 * it: copySceneId is overwritten and list entries are appended.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class CG_ENTER_PVE_WITH_TEAM {
    #region Static variables
    #endregion
    #region Constructors
    public CG_ENTER_PVE_WITH_TEAM() {}
    #endregion
    #region Methods
    /// <summary>
    /// Reads until the stream ends, so the stream must hold nothing after this message; if it does,
    /// use the length-delimited or explicit-length overload.
    /// </summary>
    public static CG_ENTER_PVE_WITH_TEAM Deserialize(global::System.IO.Stream stream)  {
      CG_ENTER_PVE_WITH_TEAM instance = new CG_ENTER_PVE_WITH_TEAM();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_ENTER_PVE_WITH_TEAM DeserializeLengthDelimited(global::System.IO.Stream stream)  {
      CG_ENTER_PVE_WITH_TEAM instance = new CG_ENTER_PVE_WITH_TEAM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_ENTER_PVE_WITH_TEAM DeserializeLength(global::System.IO.Stream stream, int length)  {
      CG_ENTER_PVE_WITH_TEAM instance = new CG_ENTER_PVE_WITH_TEAM();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    
    /// <summary>
    /// The MemoryStream only wraps buffer for parsing and is disposed when parsing ends; the
    /// returned instance holds plain ints, not the stream.
    /// </summary>
    public static CG_ENTER_PVE_WITH_TEAM Deserialize(byte[] buffer) {
      CG_ENTER_PVE_WITH_TEAM instance = new CG_ENTER_PVE_WITH_TEAM();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads into the given instance, so copySceneId is replaced only if buffer carries field 1,
    /// and each field 3 value is appended after the entries already in paramsInt32.
    /// </summary>
    public static CG_ENTER_PVE_WITH_TEAM Deserialize(byte[] buffer, CG_ENTER_PVE_WITH_TEAM instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static CG_ENTER_PVE_WITH_TEAM Deserialize(global::System.IO.Stream stream, CG_ENTER_PVE_WITH_TEAM instance) {
      // The list must exist before a 0x18 key appends to it. Assigning it through the setter here
      // also sets has_paramsInt32, while later Add calls never touch that flag.
      if (instance.paramsInt32 == null) instance.paramsInt32 = new scg::List<int>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        // Keys are matched as single raw bytes: 0x08 is field 1 and 0x18 is field 3, both with
        // varint wire type. Any other byte goes to the default branch, including a packed field 3
        // (0x1A) and the first byte of a multi-byte key.
        switch (keyByte) {
          case 0x08: {
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits. So -1,
            // which Serialize sign-extends to ten bytes, comes back as -1, while 4294967297 would
            // come back as 1.
            instance.copySceneId = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.paramsInt32.Add((int) pb::ProtocolParser.ReadUInt64(stream));
            break;
          }
          default: {
            // ReadKey finishes decoding a key that begins with this byte, and SkipKey passes over
            // the field's value, so unrecognized fields are dropped rather than rejected. Field
            // number 0 cannot be valid, so it aborts the read.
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
    
    public static CG_ENTER_PVE_WITH_TEAM DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ENTER_PVE_WITH_TEAM instance) {
      if (instance.paramsInt32 == null) instance.paramsInt32 = new scg::List<int>();
      // The varint prefix is the body's byte count; adding Position, read after the prefix, makes
      // it an absolute end offset. For example, a prefix of 5 read from offset 0 leaves Position
      // at 1, so limit is 6. The stream's Position must be readable.
      long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Stopping exactly at limit is success. Landing past it means the last value read crossed
        // the boundary, so the read throws instead of running into whatever follows.
        if (stream.Position >= limit){
          if (stream.Position == limit){
            break;
          }else{
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        
        int keyByte = stream.ReadByte();
        // Inside a bounded body, running out of bytes before limit is an error, unlike the
        // unbounded loop where end of stream is the normal stop.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x08: {
            instance.copySceneId = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.paramsInt32.Add((int) pb::ProtocolParser.ReadUInt64(stream));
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

    public static CG_ENTER_PVE_WITH_TEAM DeserializeLength(global::System.IO.Stream stream, int length, CG_ENTER_PVE_WITH_TEAM instance) {
      if (instance.paramsInt32 == null) instance.paramsInt32 = new scg::List<int>();
      // The caller supplies the byte count. A length of 0 makes limit equal Position, so the loop
      // ends at once with the instance unchanged. A negative length puts limit behind Position, so
      // the first check throws.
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
            instance.copySceneId = (int) pb::ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.paramsInt32.Add((int) pb::ProtocolParser.ReadUInt64(stream));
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
    /// Fields go out in field-number order. copySceneId is written only once its setter has run.
    /// paramsInt32 is written whenever the list is non-null, as one key and varint per element with
    /// no packing, so an empty list or an untouched instance adds no bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_ENTER_PVE_WITH_TEAM instance) {
      if (instance.has_copySceneId) {
        stream.WriteByte(0x08);
        // Casting an int to ulong sign-extends, so any negative value takes the full ten-byte
        // varint form.
        pb::ProtocolParser.WriteUInt64(stream, (ulong) instance.copySceneId);
      }
      if (instance.paramsInt32 != null) {
        foreach (int element in instance.paramsInt32) {
          stream.WriteByte(0x18);
          pb::ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
    }

    public static byte[] SerializeToBytes(CG_ENTER_PVE_WITH_TEAM instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        // ToArray copies only the bytes written, not the stream's spare capacity.
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ENTER_PVE_WITH_TEAM instance) {
      // The body is serialized to an array first so its length is known before the varint prefix
      // is written.
      byte[] data = CG_ENTER_PVE_WITH_TEAM.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion
    #region Properties
    /// <summary>
    /// True once copySceneId has been assigned, including by a reader that met field 1. Serialize
    /// uses this flag to decide whether to write field 1.
    /// </summary>
    public bool has_copySceneId {
      get { return m_isHave_copySceneId; }
    }
    private bool m_isHave_copySceneId = false;
    
    private int m_copySceneId = default(int);
    public int copySceneId {
      get { return m_copySceneId; }
      set {
        m_copySceneId = value;
        m_isHave_copySceneId = true;
      }
    }
    
    public bool has_paramsInt32 {
      get { return m_isHave_paramsInt32; }
    }
    private bool m_isHave_paramsInt32 = false;
    
    /// <summary>
    /// Starts as an empty list, so a new instance writes no field 3. has_paramsInt32 stays false
    /// unless the property itself is assigned.
    /// </summary>
    private scg::List<int> m_paramsInt32 = new scg::List<int>();
    public scg::List<int> paramsInt32 {
      get { return m_paramsInt32; }
      set {
        m_paramsInt32 = value;
        m_isHave_paramsInt32 = true;
      }
    }
    #endregion

    #region Custom code
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
