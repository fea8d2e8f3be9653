/*
 * Holds two unsigned 64-bit values, QuartzGuid and CardGuid, and converts them to and from the
 * protocol buffers wire format as varint fields 1 and 2. Each property setter also raises a has_
 * flag, so after a read the flags show which fields were present. Every read overload ends in one
 * of two loops: Deserialize reads until the stream ends, and DeserializeLength stops at a byte
 * limit, which DeserializeLengthDelimited first reads from a varint prefix. The writers mirror
 * this, and SerializeLengthDelimited puts the byte count from SerializeToBytes in front of the
 * body.
 */
using System;
using System.IO;
#pragma warning disable CS1591, CS0612, CS0618, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_QUARTZ_UNEQUIP {
    public CG_QUARTZ_UNEQUIP() {}
    /// <summary>
    /// Stays false until the QuartzGuid setter runs, so an explicit 0 can be told apart from an
    /// absent field; the serializer below does not check it.
    /// </summary>
    private bool m_isHave_QuartzGuid;
    private ulong m_QuartzGuid = default(ulong);
    public bool has_QuartzGuid => m_isHave_QuartzGuid;

    public ulong QuartzGuid {
      get => m_QuartzGuid;
      set { m_QuartzGuid = value; m_isHave_QuartzGuid = true; }
    }

    private bool m_isHave_CardGuid;
    private ulong m_CardGuid = default(ulong);
    public bool has_CardGuid => m_isHave_CardGuid;

    public ulong CardGuid {
      get => m_CardGuid;
      set { m_CardGuid = value; m_isHave_CardGuid = true; }
    }

    public static CG_QUARTZ_UNEQUIP Deserialize(global::System.IO.Stream stream) {
      var instance = new CG_QUARTZ_UNEQUIP();
      CG_QUARTZ_UNEQUIP.Deserialize(stream, instance);
      return instance;
    }

    public static CG_QUARTZ_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new CG_QUARTZ_UNEQUIP();
      CG_QUARTZ_UNEQUIP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_QUARTZ_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new CG_QUARTZ_UNEQUIP();
      CG_QUARTZ_UNEQUIP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_QUARTZ_UNEQUIP Deserialize(byte[] buffer) {
      var instance = new CG_QUARTZ_UNEQUIP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        CG_QUARTZ_UNEQUIP.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance instead of a new one, so fields missing from buffer keep their
    /// earlier values and fields present overwrite them.
    /// </summary>
    public static CG_QUARTZ_UNEQUIP Deserialize(byte[] buffer, CG_QUARTZ_UNEQUIP instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static CG_QUARTZ_UNEQUIP Deserialize(global::System.IO.Stream stream, CG_QUARTZ_UNEQUIP instance) {
      while (true)
      {
        // With no length limit, end of stream is the only stop, so this loop consumes everything
        // after the current position; a message inside a larger stream has to be read through
        // DeserializeLength.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint; if field 1 appears
          // twice, the later value wins.
          case 8:
            instance.QuartzGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other bytes begin a key that may span several bytes; ReadKey finishes decoding it,
            // field 0 is rejected as invalid protobuf, and unknown fields are skipped by wire type
            // and not kept.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_QUARTZ_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_UNEQUIP instance) {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return CG_QUARTZ_UNEQUIP.DeserializeLength(stream, (int) length, instance);
    }

    public static CG_QUARTZ_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length, CG_QUARTZ_UNEQUIP instance) {
      // Position is read here and on each pass, so the stream must report positions; for length 5
      // starting at 20, reading stops at exactly 25, and ending past 25 throws.
      long limit = stream.Position + (long) length;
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
        switch (keyByte)
        {
          case 8:
            instance.QuartzGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Both fields are written regardless of their has_ flags; QuartzGuid 5 and CardGuid 300 give
    /// the bytes 08 05 10 AC 02, since 300 needs two varint bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_QUARTZ_UNEQUIP instance) {
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
      stream.WriteByte((byte) 16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
    }

    public static byte[] SerializeToBytes(CG_QUARTZ_UNEQUIP instance) {
      using (var stream = new global::System.IO.MemoryStream())
      {
        CG_QUARTZ_UNEQUIP.Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_UNEQUIP instance) {
      // The body is built first because its length must be known before the prefix is written; for
      // the example above the stream receives 05 and then the five body bytes.
      byte[] bytes = CG_QUARTZ_UNEQUIP.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021
