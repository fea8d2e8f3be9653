/*
 * Holds one integer, SkinId, encoded as protobuf field 1 with varint wire type, and moves it
 * between objects and streams or byte arrays through SilentOrbit.ProtocolBuffers. Every reading
 * overload ends in one of three loops that stop at end of stream, at a length read from a varint
 * prefix, or at a length passed in by the caller. Writing always goes through Serialize, which the
 * byte-array and length-prefixed writers wrap.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_YARD_CHANGE_SKIN {
    public CG_YARD_CHANGE_SKIN() {}

    /// <summary>
    /// Turned on by the SkinId setter and never reset; a freshly read message has it true only if
    /// field 1 appeared.
    /// </summary>
    private bool m_isHave_SkinId;
    private int m_SkinId;

    public static CG_YARD_CHANGE_SKIN Deserialize(global::System.IO.Stream stream) {
      CG_YARD_CHANGE_SKIN instance = new CG_YARD_CHANGE_SKIN();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_YARD_CHANGE_SKIN DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_YARD_CHANGE_SKIN instance = new CG_YARD_CHANGE_SKIN();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_YARD_CHANGE_SKIN DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_YARD_CHANGE_SKIN instance = new CG_YARD_CHANGE_SKIN();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_YARD_CHANGE_SKIN Deserialize(byte[] buffer) {
      CG_YARD_CHANGE_SKIN instance = new CG_YARD_CHANGE_SKIN();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one, so when the buffer lacks field 1 the old
    /// SkinId and has_SkinId stay as they were.
    /// </summary>
    public static CG_YARD_CHANGE_SKIN Deserialize(byte[] buffer, CG_YARD_CHANGE_SKIN instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_YARD_CHANGE_SKIN Deserialize(global::System.IO.Stream stream, CG_YARD_CHANGE_SKIN instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
            // Tag byte 8 means field 1, varint. The value is read as 64 bits and truncated to int,
            // which restores negatives written by the sign-extending cast in Serialize.
            instance.SkinId = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 cannot occur in a well-formed stream, so it aborts parsing; other
            // unknown fields are skipped and parsing goes on.
            switch (key.Field) {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            pb.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_YARD_CHANGE_SKIN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_CHANGE_SKIN instance) {
      // Limit is the absolute position just past the body: a prefix of 2 read from offset 10
      // leaves Position at 11, so reading stops at 13.
      long limit = (long)pb.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // A field that ends past limit throws instead of reading into whatever follows.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        // Inside a bounded message, running out of bytes before limit is an error, not a normal
        // end.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.SkinId = (int)pb.ProtocolParser.ReadUInt64(stream);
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
    public static CG_YARD_CHANGE_SKIN DeserializeLength(global::System.IO.Stream stream, int length, CG_YARD_CHANGE_SKIN instance) {
      // The caller gives the body length directly; Position must already sit at the body's first
      // byte.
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
            instance.SkinId = (int)pb.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, CG_YARD_CHANGE_SKIN instance) {
      // SkinId is always written, so an unassigned value is sent as 0; SkinId 7 produces 08 07,
      // and a negative value takes ten varint bytes.
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
    }

    public static byte[] SerializeToBytes(CG_YARD_CHANGE_SKIN instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        // ToArray returns only the written bytes, which SerializeLengthDelimited then prefixes
        // with their count.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_CHANGE_SKIN instance) {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  #region Properties
    public bool has_SkinId {
      get { return m_isHave_SkinId; }
    }
    
    public int SkinId {
      get {
        return m_SkinId;
      }
      set {
        m_SkinId = value;
        m_isHave_SkinId = true;
      }
    }
  #endregion
  }

}

#endregion

#pragma warning restore 1591, 0612, 3021
