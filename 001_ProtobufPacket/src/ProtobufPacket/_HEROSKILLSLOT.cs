/*
 * Holds a pair of skill ids, MainSkillId and SupportSkillId, and converts them to and from
 * protocol buffers bytes as varint fields 1 and 2. The has_ flags are raised only by the setters,
 * and Serialize writes a field only when its flag is set, so absent ids stay absent after a round
 * trip. The read overloads either consume the stream to its end or stop at a byte limit, which
 * DeserializeLengthDelimited reads from a varint prefix of the kind SerializeLengthDelimited
 * writes.
 */
using System;
using System.IO;
#pragma warning disable CS1591, CS0612, CS0618, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class _HEROSKILLSLOT {
    public _HEROSKILLSLOT() {}
    /// <summary>
    /// Tells an explicit MainSkillId of 0 apart from an unset one; Serialize checks this flag
    /// rather than the value.
    /// </summary>
    private bool m_isHave_MainSkillId;
    private int m_MainSkillId;
    public bool has_MainSkillId => m_isHave_MainSkillId;

    public int MainSkillId {
      get => m_MainSkillId;
      set { m_MainSkillId = value; m_isHave_MainSkillId = true; }
    }

    private bool m_isHave_SupportSkillId;
    private int m_SupportSkillId;
    public bool has_SupportSkillId => m_isHave_SupportSkillId;

    public int SupportSkillId {
      get => m_SupportSkillId;
      set { m_SupportSkillId = value; m_isHave_SupportSkillId = true; }
    }

    public static _HEROSKILLSLOT Deserialize(global::System.IO.Stream stream) {
      var instance = new _HEROSKILLSLOT();
      _HEROSKILLSLOT.Deserialize(stream, instance);
      return instance;
    }

    public static _HEROSKILLSLOT DeserializeLengthDelimited(global::System.IO.Stream stream) {
      var instance = new _HEROSKILLSLOT();
      _HEROSKILLSLOT.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _HEROSKILLSLOT DeserializeLength(global::System.IO.Stream stream, int length) {
      var instance = new _HEROSKILLSLOT();
      _HEROSKILLSLOT.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _HEROSKILLSLOT Deserialize(byte[] buffer) {
      var instance = new _HEROSKILLSLOT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        _HEROSKILLSLOT.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the caller's instance: ids present in buffer overwrite, missing ones are left as
    /// they were.
    /// </summary>
    public static _HEROSKILLSLOT Deserialize(byte[] buffer, _HEROSKILLSLOT instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    public static _HEROSKILLSLOT Deserialize(global::System.IO.Stream stream, _HEROSKILLSLOT instance) {
      while (true)
      {
        // End of stream is the only normal exit here, so this loop suits a buffer that holds
        // exactly one slot and nothing after it.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // Key 8 is field 1, varint; the 64-bit value is cut to its low 32 bits, and a repeated
            // field 1 replaces the earlier id.
            instance.MainSkillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.SupportSkillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Multi-byte or unknown keys are finished by ReadKey; field 0 throws because valid
            // protobuf never uses it, and anything else is skipped and lost.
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

    public static _HEROSKILLSLOT DeserializeLengthDelimited(global::System.IO.Stream stream, _HEROSKILLSLOT instance) {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return _HEROSKILLSLOT.DeserializeLength(stream, (int) length, instance);
    }

    public static _HEROSKILLSLOT DeserializeLength(global::System.IO.Stream stream, int length, _HEROSKILLSLOT instance) {
      // For a 4-byte slot starting at Position 10, the loop reads until Position is 14; a value
      // that ends past 14 throws InvalidOperationException.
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
        // An early end of stream throws here because the declared length promised more bytes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.MainSkillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.SupportSkillId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, _HEROSKILLSLOT instance) {
      // MainSkillId 12 with SupportSkillId unset yields 08 0C, and SupportSkillId is omitted
      // entirely.
      if (instance.has_MainSkillId) {
        stream.WriteByte((byte) 8);
        // A negative id is sign-extended to 64 bits before writing, and the (int) cast in the
        // readers turns it back into the same value.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.MainSkillId);
      }
      if (instance.has_SupportSkillId) {
        stream.WriteByte((byte) 16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.SupportSkillId);
      }
    }

    public static byte[] SerializeToBytes(_HEROSKILLSLOT instance) {
      using (var stream = new global::System.IO.MemoryStream())
      {
        _HEROSKILLSLOT.Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _HEROSKILLSLOT instance) {
      // Serializing into an array first supplies the byte count for the varint prefix; the 08 0C
      // example above goes out as 02 08 0C.
      byte[] bytes = _HEROSKILLSLOT.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3021
