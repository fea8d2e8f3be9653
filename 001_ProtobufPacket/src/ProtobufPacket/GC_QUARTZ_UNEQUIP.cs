/*
 * Carries a nested _QUARTZ message and an unsigned 64-bit CardGuid, and converts them to and from
 * protocol buffers bytes. Quartz is field 1 with its own length prefix, and CardGuid is varint
 * field 2. The readers either run to end of stream or stop at a byte limit, handing each nested
 * Quartz to _QUARTZ.DeserializeLengthDelimited so the inner read stops at its own prefix. Writing
 * requires Quartz to be set, and each has_ flag is raised only by its property setter.
 */
using System;
using System.IO;
#pragma warning disable CS1591, CS0612, CS0618, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_QUARTZ_UNEQUIP {
    public GC_QUARTZ_UNEQUIP() {}
    /// <summary>
    /// Raised by the Quartz setter, including when it is set to null, so it records that the setter
    /// ran rather than that a value is present.
    /// </summary>
    private bool m_isHave_Quartz;
    private _QUARTZ m_Quartz = null;
    public bool has_Quartz => m_isHave_Quartz;

    public _QUARTZ Quartz {
      get => m_Quartz;
      set { m_Quartz = value; m_isHave_Quartz = true; }
    }

    private bool m_isHave_CardGuid;
    private ulong m_CardGuid = default(ulong);
    public bool has_CardGuid => m_isHave_CardGuid;

    public ulong CardGuid {
      get => m_CardGuid;
      set { m_CardGuid = value; m_isHave_CardGuid = true; }
    }

    public static GC_QUARTZ_UNEQUIP Deserialize(global::System.IO.Stream stream) {
      var instance = new GC_QUARTZ_UNEQUIP();
      GC_QUARTZ_UNEQUIP.Deserialize(stream, instance);
      return instance;
    }

    public static GC_QUARTZ_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new GC_QUARTZ_UNEQUIP();
      GC_QUARTZ_UNEQUIP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_QUARTZ_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new GC_QUARTZ_UNEQUIP();
      GC_QUARTZ_UNEQUIP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_QUARTZ_UNEQUIP Deserialize(byte[] buffer) {
      var instance = new GC_QUARTZ_UNEQUIP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        GC_QUARTZ_UNEQUIP.Deserialize(ms, instance);
      return instance;
    }

    public static GC_QUARTZ_UNEQUIP Deserialize(byte[] buffer, GC_QUARTZ_UNEQUIP instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// Without a limit the loop ends only at end of stream, so a message that shares a stream with
    /// other data must be read through DeserializeLength.
    /// </summary>
    public static GC_QUARTZ_UNEQUIP Deserialize(global::System.IO.Stream stream, GC_QUARTZ_UNEQUIP instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), length-delimited; if Quartz
          // already exists, a repeated field 1 is merged into that object instead of replacing it.
          case 10:
            if (instance.Quartz == null)
              instance.Quartz = _QUARTZ.DeserializeLengthDelimited(stream);
            else
              _QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);
            continue;
          case 16:
            instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other byte starts a key that ReadKey finishes decoding; field 0 cannot occur in
            // valid protobuf and throws, and other fields are skipped without being stored.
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

    public static GC_QUARTZ_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_UNEQUIP instance) {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return GC_QUARTZ_UNEQUIP.DeserializeLength(stream, (int) length, instance);
    }

    public static GC_QUARTZ_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length, GC_QUARTZ_UNEQUIP instance) {
      // The nested Quartz read advances Position by its own prefix, so if its declared length
      // overruns this message, the next limit check throws instead of reading into the following
      // data.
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
        // Running out of bytes before the limit is an error here, unlike the unbounded loop, where
        // end of stream ends the message normally.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.Quartz == null)
              instance.Quartz = _QUARTZ.DeserializeLengthDelimited(stream);
            else
              _QUARTZ.DeserializeLengthDelimited(stream, instance.Quartz);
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

    public static void Serialize(global::System.IO.Stream stream, GC_QUARTZ_UNEQUIP instance) {
      // The check runs before anything is written, so a missing Quartz leaves the output stream
      // untouched.
      if (instance.Quartz == null)
        throw new global::System.ArgumentNullException("Quartz", "Required by proto specification.");
      stream.WriteByte((byte) 10);
      // Quartz is serialized into a scratch stream first because its length must precede it; a
      // 3-byte Quartz body and CardGuid 7 produce 0A 03, the three bytes, then 10 07.
      using (var ms = new global::System.IO.MemoryStream())
      {
        _QUARTZ.Serialize(ms, instance.Quartz);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) ms.Length);
        ms.WriteTo(stream);
      }
      // CardGuid is written even when has_CardGuid is false, so an unset value goes out as 0.
      stream.WriteByte((byte) 16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
    }

    public static byte[] SerializeToBytes(GC_QUARTZ_UNEQUIP instance) {
      using (var stream = new global::System.IO.MemoryStream())
      {
        GC_QUARTZ_UNEQUIP.Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_UNEQUIP instance) {
      byte[] bytes = GC_QUARTZ_UNEQUIP.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021
