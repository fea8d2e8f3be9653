/*
 * Carries a boolean Suc as protobuf field 1 and a nested _YardSkinData message, Skin, as
 * length-delimited field 2, reading and writing them with SilentOrbit.ProtocolBuffers. All
 * Deserialize overloads route into three loops that stop at end of stream, at a prefixed length,
 * or at a caller-given length; each hands field 2 to the _YardSkinData length-prefixed reader.
 * Serialize writes Suc and then Skin, and treats a missing Skin as an error. Each setter raises
 * its has_ flag, so after reading the flags tell which fields were present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_YARD_UNLOCK_SKIN {
    public GC_YARD_UNLOCK_SKIN() {}

    private bool m_isHave_Suc;
    private bool m_Suc;
    /// <summary>
    /// Raised by the Skin setter even when the assigned value is null, so has_Skin and Skin != null
    /// can disagree.
    /// </summary>
    private bool m_isHave_Skin;
    private _YardSkinData m_Skin;

    public static GC_YARD_UNLOCK_SKIN Deserialize(global::System.IO.Stream stream) {
      GC_YARD_UNLOCK_SKIN instance = new GC_YARD_UNLOCK_SKIN();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_YARD_UNLOCK_SKIN DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_YARD_UNLOCK_SKIN instance = new GC_YARD_UNLOCK_SKIN();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_YARD_UNLOCK_SKIN DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_YARD_UNLOCK_SKIN instance = new GC_YARD_UNLOCK_SKIN();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_YARD_UNLOCK_SKIN Deserialize(byte[] buffer) {
      GC_YARD_UNLOCK_SKIN instance = new GC_YARD_UNLOCK_SKIN();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_YARD_UNLOCK_SKIN Deserialize(byte[] buffer, GC_YARD_UNLOCK_SKIN instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_YARD_UNLOCK_SKIN Deserialize(global::System.IO.Stream stream, GC_YARD_UNLOCK_SKIN instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
            // Byte 8 is field 1, varint, decoded as a bool; a repeated field keeps the last value.
            instance.Suc = pb.ProtocolParser.ReadBool(stream);
            continue;
          // Byte 18 (0x12) is field 2 with length-delimited wire type; the nested reader is called
          // while the stream sits at the length prefix, so it consumes that prefix itself.
          case 18:
            // A second field 2 reuses the existing Skin object instead of replacing it, and a Skin
            // set before reading is reused the same way.
            if (instance.Skin == null)
              instance.Skin = _YardSkinData.DeserializeLengthDelimited(stream);
            else
              _YardSkinData.DeserializeLengthDelimited(stream, instance.Skin);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_YARD_UNLOCK_SKIN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_UNLOCK_SKIN instance) {
      // Limit marks the end of this outer message; the nested Skin read happens inside it, and if
      // it overruns, the check below throws.
      long limit = (long)pb.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        // Running out of bytes before limit means the data is shorter than its prefix claimed.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.Suc = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            if (instance.Skin == null)
              instance.Skin = _YardSkinData.DeserializeLengthDelimited(stream);
            else
              _YardSkinData.DeserializeLengthDelimited(stream, instance.Skin);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    public static GC_YARD_UNLOCK_SKIN DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_UNLOCK_SKIN instance) {
      // Here the body length comes from the caller rather than from the stream.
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
            instance.Suc = pb.ProtocolParser.ReadBool(stream);
            continue;
          case 18:
            if (instance.Skin == null)
              instance.Skin = _YardSkinData.DeserializeLengthDelimited(stream);
            else
              _YardSkinData.DeserializeLengthDelimited(stream, instance.Skin);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Suc is always written, even when has_Suc is false, so an unset flag goes out as false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_YARD_UNLOCK_SKIN instance) {
      stream.WriteByte(8);
      pb.ProtocolParser.WriteBool(stream, instance.Suc);
      // Skin is required, and the check runs after Suc is already on the stream, so a throw leaves
      // those bytes written.
      if (instance.Skin == null)
        throw new global::System.ArgumentNullException("Skin", "Required by proto specification.");
      stream.WriteByte(18);
      // Skin is serialized into a scratch stream first because its length must precede it; with
      // Suc true and a four-byte Skin the output is 08 01 12 04 and then those four bytes.
      using (var ms = new global::System.IO.MemoryStream()) {
        _YardSkinData.Serialize(ms, instance.Skin);
        uint length = (uint)ms.Length;
        pb.ProtocolParser.WriteUInt32(stream, length);
        // GetBuffer exposes the whole internal buffer, which may be longer than what was written,
        // so only length bytes are copied.
        stream.Write(ms.GetBuffer(), 0, (int)length);
      }
    }

    public static byte[] SerializeToBytes(GC_YARD_UNLOCK_SKIN instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_UNLOCK_SKIN instance) {
      // SerializeToBytes runs the full Serialize, so the null-Skin exception surfaces here too,
      // before any prefix is written.
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  #region Properties
    public bool has_Suc {
      get { return m_isHave_Suc; }
    }
    
    public bool Suc {
      get {
        return m_Suc;
      }
      set {
        m_Suc = value;
        m_isHave_Suc = true;
      }
    }
  
    public bool has_Skin {
      get { return m_isHave_Skin; }
    }
    
    public _YardSkinData Skin {
      get {
        return m_Skin;
      }
      set {
        m_Skin = value;
        m_isHave_Skin = true;
      }
    }
  #endregion
  }

}

#endregion

#pragma warning restore 1591, 0612, 3021
