/*
 * Carries two 32-bit counts, ResetStone and StrengthenStone, and converts them to and from
 * protocol buffers bytes as varint fields 1 and 2. A field is written only when its has_ flag is
 * set, and the flag is raised only by the property setter, so unset fields stay absent through a
 * round trip. Every read overload ends in one of two loops: one reads to end of stream, the other
 * stops at a byte limit taken from a varint prefix. SerializeLengthDelimited produces that prefix
 * for DeserializeLengthDelimited to consume.
 */
using System;
using System.IO;
#pragma warning disable CS1591, CS0612, CS0618, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_QUARTZ_UPDATE {
    public GC_QUARTZ_UPDATE() {}
    /// <summary>
    /// False on a new instance; only the ResetStone setter raises it, and both Serialize and the
    /// readers depend on that.
    /// </summary>
    private bool m_isHave_ResetStone;
    private int m_ResetStone;
    public bool has_ResetStone => m_isHave_ResetStone;

    public int ResetStone {
      get => m_ResetStone;
      set { m_ResetStone = value; m_isHave_ResetStone = true; }
    }

    private bool m_isHave_StrengthenStone;
    private int m_StrengthenStone;
    public bool has_StrengthenStone => m_isHave_StrengthenStone;

    public int StrengthenStone {
      get => m_StrengthenStone;
      set { m_StrengthenStone = value; m_isHave_StrengthenStone = true; }
    }

    public static GC_QUARTZ_UPDATE Deserialize(global::System.IO.Stream stream) {
      var instance = new GC_QUARTZ_UPDATE();
      GC_QUARTZ_UPDATE.Deserialize(stream, instance);
      return instance;
    }

    public static GC_QUARTZ_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new GC_QUARTZ_UPDATE();
      GC_QUARTZ_UPDATE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_QUARTZ_UPDATE DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new GC_QUARTZ_UPDATE();
      GC_QUARTZ_UPDATE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_QUARTZ_UPDATE Deserialize(byte[] buffer) {
      var instance = new GC_QUARTZ_UPDATE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_QUARTZ_UPDATE.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance, so fields absent from buffer keep their current values and
    /// has_ flags.
    /// </summary>
    public static GC_QUARTZ_UPDATE Deserialize(byte[] buffer, GC_QUARTZ_UPDATE instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static GC_QUARTZ_UPDATE Deserialize(global::System.IO.Stream stream, GC_QUARTZ_UPDATE instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // The value arrives as a 64-bit varint and the cast keeps its low 32 bits, so
            // 18446744073709551615 becomes -1, which matches how Serialize widens negatives.
            instance.ResetStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.StrengthenStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unrecognised keys are decoded in full, field 0 is rejected, and any other field is
            // skipped by its wire type, so the unknown data is dropped.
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

    public static GC_QUARTZ_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_UPDATE instance) {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return GC_QUARTZ_UPDATE.DeserializeLength(stream, (int) length, instance);
    }

    public static GC_QUARTZ_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_QUARTZ_UPDATE instance) {
      // Requires a stream that reports Position; stopping exactly on the limit ends the message,
      // overshooting it throws, and reaching end of stream first throws EndOfStreamException.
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
            instance.ResetStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.StrengthenStone = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, GC_QUARTZ_UPDATE instance) {
      // Fields are emitted only when their flag is set, so a new instance serializes to zero
      // bytes, while an explicit ResetStone = 0 writes 08 00.
      if (instance.has_ResetStone) {
        stream.WriteByte((byte) 8);
        // Casting a negative int to ulong sign-extends it, so -1 is sent as the 64-bit all-ones
        // varint and the reader's (int) cast restores -1.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ResetStone);
      }
      if (instance.has_StrengthenStone) {
        stream.WriteByte((byte) 16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.StrengthenStone);
      }
    }

    public static byte[] SerializeToBytes(GC_QUARTZ_UPDATE instance) {
      using (var stream = new global::System.IO.MemoryStream())
      {
        GC_QUARTZ_UPDATE.Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_UPDATE instance) {
      // The body is serialized first so its byte count can be written as the varint prefix; for
      // ResetStone 3 alone that is 02 08 03.
      byte[] bytes = GC_QUARTZ_UPDATE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021
