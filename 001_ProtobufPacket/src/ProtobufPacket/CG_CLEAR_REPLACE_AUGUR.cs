/*
 * Carries one integer, Index, as protobuf field 1 and converts it to and from the wire format
 * through the SilentOrbit.ProtocolBuffers helpers. The public Deserialize overloads funnel into
 * three stream readers that differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a caller-given length. Serialize is the single writer, and the two byte-level
 * writers wrap it. Reading assigns through the Index setter, so has_Index turns true once field 1
 * is seen.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_CLEAR_REPLACE_AUGUR {
    public CG_CLEAR_REPLACE_AUGUR() {}

    /// <summary>
    /// Set only by the Index setter and never cleared, so it shows whether Index was ever assigned,
    /// not whether it is nonzero.
    /// </summary>
    private bool m_isHave_Index;
    private int m_Index;

    public static CG_CLEAR_REPLACE_AUGUR Deserialize(global::System.IO.Stream stream) {
      CG_CLEAR_REPLACE_AUGUR instance = new CG_CLEAR_REPLACE_AUGUR();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_CLEAR_REPLACE_AUGUR DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_CLEAR_REPLACE_AUGUR instance = new CG_CLEAR_REPLACE_AUGUR();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_CLEAR_REPLACE_AUGUR DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_CLEAR_REPLACE_AUGUR instance = new CG_CLEAR_REPLACE_AUGUR();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_CLEAR_REPLACE_AUGUR Deserialize(byte[] buffer) {
      CG_CLEAR_REPLACE_AUGUR instance = new CG_CLEAR_REPLACE_AUGUR();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_CLEAR_REPLACE_AUGUR Deserialize(byte[] buffer, CG_CLEAR_REPLACE_AUGUR instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so nothing may follow the message in the stream; an empty
    /// stream leaves the instance untouched.
    /// </summary>
    public static CG_CLEAR_REPLACE_AUGUR Deserialize(global::System.IO.Stream stream, CG_CLEAR_REPLACE_AUGUR instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // Byte 8 is field 1 with varint wire type; if it repeats, the last value wins.
          // Truncating the 64-bit read to int turns the ten-byte encoding of -1 back into -1.
          case 8:
            instance.Index = (int)pb.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys may span several bytes, so ReadKey finishes decoding from this first
            // byte; field 0 is never valid, and any other unknown field is skipped by its wire
            // type.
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

    public static CG_CLEAR_REPLACE_AUGUR DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CLEAR_REPLACE_AUGUR instance) {
      // The prefix counts only the body, so adding Position after reading it gives the absolute
      // end: prefix 2 read at offset 0 leaves Position 1, so limit is 3.
      long limit = (long)pb.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Landing exactly on limit ends the message; going beyond it means a field crossed the
        // declared boundary, which is an error.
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
            instance.Index = (int)pb.ProtocolParser.ReadUInt64(stream);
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
    public static CG_CLEAR_REPLACE_AUGUR DeserializeLength(global::System.IO.Stream stream, int length, CG_CLEAR_REPLACE_AUGUR instance) {
      // Same bounded loop, but the caller supplies the body length and no prefix is read.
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
            instance.Index = (int)pb.ProtocolParser.ReadUInt64(stream);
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
    /// Field 1 is written even when has_Index is false, so an unset Index goes out as 0. A negative
    /// int sign-extends to ulong and takes ten bytes; Index 5 encodes as 08 05, and 300 as 08 AC
    /// 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_CLEAR_REPLACE_AUGUR instance) {
      stream.WriteByte(8);
      pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
    }

    public static byte[] SerializeToBytes(CG_CLEAR_REPLACE_AUGUR instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the body first to learn its length: Index 5 yields prefix 02 followed by 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CLEAR_REPLACE_AUGUR instance) {
      byte[] buffer = SerializeToBytes(instance);
      pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  #region Properties
    public bool has_Index {
      get { return m_isHave_Index; }
    }
    
    public int Index {
      get {
        return m_Index;
      }
      set {
        m_Index = value;
        m_isHave_Index = true;
      }
    }
  #endregion
  }

}

#endregion

#pragma warning restore 1591, 0612, 3021
