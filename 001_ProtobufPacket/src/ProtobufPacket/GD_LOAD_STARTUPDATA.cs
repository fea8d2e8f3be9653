/*
 * Encodes and decodes a protocol buffer message whose field 1 is an embedded message, stored in
 * checkdata as a _GDGPacketCheckData. Each read loop recognizes key 0x0a and hands the nested
 * bytes to _GDGPacketCheckData's length-delimited reader; every other field is skipped. The three
 * loops differ only in where they stop: end of stream, a varint length prefix, or a caller-given
 * length. Serialize refuses an instance without checkdata and writes the nested message behind its
 * own varint length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  [global::System.Serializable]
  public class GD_LOAD_STARTUPDATA {
    #region Static variables
    #endregion
    #region Constructors
    public GD_LOAD_STARTUPDATA() {}
    #endregion
    #region Methods
    public static GD_LOAD_STARTUPDATA Deserialize(global::System.IO.Stream stream)  {
      GD_LOAD_STARTUPDATA instance = new GD_LOAD_STARTUPDATA();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GD_LOAD_STARTUPDATA DeserializeLengthDelimited(global::System.IO.Stream stream)  {
      GD_LOAD_STARTUPDATA instance = new GD_LOAD_STARTUPDATA();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GD_LOAD_STARTUPDATA DeserializeLength(global::System.IO.Stream stream, int length)  {
      GD_LOAD_STARTUPDATA instance = new GD_LOAD_STARTUPDATA();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    
    /// <summary>
    /// The buffer is wrapped in a MemoryStream that is disposed once parsing finishes.
    /// </summary>
    public static GD_LOAD_STARTUPDATA Deserialize(byte[] buffer) {
      GD_LOAD_STARTUPDATA instance = new GD_LOAD_STARTUPDATA();
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    public static GD_LOAD_STARTUPDATA Deserialize(byte[] buffer, GD_LOAD_STARTUPDATA instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream(buffer))
        Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Runs until end of stream, so the whole stream must belong to this message.
    /// </summary>
    public static GD_LOAD_STARTUPDATA Deserialize(global::System.IO.Stream stream, GD_LOAD_STARTUPDATA instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          // 0x0a is field 1 with length-delimited wire type. The embedded body carries its own
          // varint length, which the nested reader consumes, so this loop resumes right after it.
          case 0x0a: {
            // With no checkdata yet, a new one is built and assigned through the setter, which
            // sets has_checkdata. Otherwise the bytes go to the instance-taking overload together
            // with the existing object, so a repeated field 1 does not swap in a fresh object.
            if (instance.checkdata == null) {
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            } else {
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            }
            break;
          }
          default: {
            // Any other key is decoded fully and its value skipped. Field 0 is invalid and throws.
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
    
    public static GD_LOAD_STARTUPDATA DeserializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_STARTUPDATA instance) {
      // The varint prefix plus the position after it gives the absolute end of this body. For
      // example, a prefix of 10 read from offset 0 leaves Position at 1 and limit at 11.
      long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // The nested reader must leave the stream exactly at limit. Finishing beyond it means the
        // embedded message overran the outer body, and the read throws.
        if (stream.Position >= limit){
          if (stream.Position == limit){
            break;
          }else{
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        
        int keyByte = stream.ReadByte();
        // Bytes ending before limit mean the stream is truncated.
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x0a: {
            if (instance.checkdata == null) {
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            } else {
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            }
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

    public static GD_LOAD_STARTUPDATA DeserializeLength(global::System.IO.Stream stream, int length, GD_LOAD_STARTUPDATA instance) {
      // The caller gives the body size. Zero leaves the instance unchanged, and a negative value
      // makes the first check throw.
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
          case 0x0a: {
            if (instance.checkdata == null) {
              instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
            } else {
              _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
            }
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

    public static void Serialize(global::System.IO.Stream stream, GD_LOAD_STARTUPDATA instance) {
      // checkdata is required. A new GD_LOAD_STARTUPDATA cannot be encoded until checkdata is set,
      // and neither can one read from input that lacked field 1.
      if (instance.checkdata == null) {
        throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
      }
      stream.WriteByte(0x0a);
      // The nested message is written to a scratch MemoryStream first so its byte count is known
      // before the varint length goes out. GetBuffer exposes the internal array, which can be
      // longer than the data, so only size bytes are copied.
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        _GDGPacketCheckData.Serialize(ms, instance.checkdata);
        int size = (int)ms.Length;
        pb::ProtocolParser.WriteUInt32(stream, (uint) size);
        stream.Write(ms.GetBuffer(), 0, size);
      }
    }

    public static byte[] SerializeToBytes(GD_LOAD_STARTUPDATA instance) {
      using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GD_LOAD_STARTUPDATA instance) {
      // The outer body is serialized to an array so its length can be written as a varint prefix
      // ahead of it.
      byte[] data = GD_LOAD_STARTUPDATA.SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion
    #region Properties
    /// <summary>
    /// Becomes true on any assignment to checkdata, even of null. Serialize ignores it and checks
    /// checkdata directly.
    /// </summary>
    public bool has_checkdata {
      get { return m_isHave_checkdata; }
    }
    private bool m_isHave_checkdata = false;
    
    private _GDGPacketCheckData m_checkdata = null;
    public _GDGPacketCheckData checkdata {
      get { return m_checkdata; }
      set {
        m_checkdata = value;
        m_isHave_checkdata = true;
      }
    }
    #endregion

    #region Custom code
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
