/*
 * Reads and writes an arena battle-start message in protocol buffer wire format, holding one
 * nested _ArenaSideInfo per side. Every decode entry point ends in either an end-of-stream loop or
 * ReadUntil. Both hand each tag byte to ReadField, and anything ReadField does not recognise goes
 * to SkipUnknown. Serialize requires both sides and writes each as a length-prefixed nested
 * message.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket;

[Serializable]
public class GC_ARENA_BATTLESTART {
  private bool isHaveBlueSide;
  private _ArenaSideInfo blueSide;
  private bool isHaveRedSide;
  private _ArenaSideInfo redSide;

  public GC_ARENA_BATTLESTART() {
  }

  public static GC_ARENA_BATTLESTART Deserialize(Stream stream) {
    var instance = new GC_ARENA_BATTLESTART();
    Deserialize(stream, instance);
    return instance;
  }

  public static GC_ARENA_BATTLESTART DeserializeLengthDelimited(Stream stream) {
    var instance = new GC_ARENA_BATTLESTART();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static GC_ARENA_BATTLESTART DeserializeLength(Stream stream, int length) {
    var instance = new GC_ARENA_BATTLESTART();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static GC_ARENA_BATTLESTART Deserialize(byte[] buffer) {
    var instance = new GC_ARENA_BATTLESTART();
    using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static GC_ARENA_BATTLESTART Deserialize(byte[] buffer, GC_ARENA_BATTLESTART instance) {
    using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Loops until ReadByte returns -1, so the stream must hold this message alone; it ends cleanly
  /// only at a field boundary.
  /// </summary>
  public static GC_ARENA_BATTLESTART Deserialize(Stream stream, GC_ARENA_BATTLESTART instance) {
    while (true) {
      int tag = stream.ReadByte();
      if (tag == -1)
        break;
      if (ReadField(stream, tag, instance))
        continue;
      SkipUnknown(stream, tag);
    }
    return instance;
  }

  public static GC_ARENA_BATTLESTART DeserializeLengthDelimited(Stream stream, GC_ARENA_BATTLESTART instance) {
    // The prefix counts the bytes after itself, so the limit is measured from the position after
    // the varint: a one-byte prefix of 20 read at position 5 gives a limit of 6 + 20 = 26.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    return ReadUntil(stream, limit, instance);
  }

  public static GC_ARENA_BATTLESTART DeserializeLength(Stream stream, int length, GC_ARENA_BATTLESTART instance) {
    long limit = stream.Position + length;
    return ReadUntil(stream, limit, instance);
  }

  /// <summary>
  /// Stops at the limit rather than at end of stream, so a nested message is not overrun. Running
  /// out of bytes raises EndOfStreamException, and a field straddling the limit raises
  /// InvalidOperationException.
  /// </summary>
  private static GC_ARENA_BATTLESTART ReadUntil(Stream stream, long limit, GC_ARENA_BATTLESTART instance) {
    while (stream.Position < limit) {
      int tag = stream.ReadByte();
      if (tag == -1)
        throw new EndOfStreamException();
      if (ReadField(stream, tag, instance))
        continue;
      SkipUnknown(stream, tag);
    }
    if (stream.Position != limit)
      throw new InvalidOperationException("Read past max limit");
    return instance;
  }

  private static bool ReadField(Stream stream, int tag, GC_ARENA_BATTLESTART instance) {
    switch (tag) {
      // Tag 10 is field 1 with wire type 2, length-delimited. An existing side is merged into
      // rather than replaced, so a repeated field 1 accumulates.
      case 10:
        if (instance.BlueSide == null)
          instance.BlueSide = _ArenaSideInfo.DeserializeLengthDelimited(stream);
        else
          _ArenaSideInfo.DeserializeLengthDelimited(stream, instance.BlueSide);
        return true;
      case 18:
        if (instance.RedSide == null)
          instance.RedSide = _ArenaSideInfo.DeserializeLengthDelimited(stream);
        else
          _ArenaSideInfo.DeserializeLengthDelimited(stream, instance.RedSide);
        return true;
      default:
        return false;
    }
  }

  private static void SkipUnknown(Stream stream, int tag) {
    // ReadKey continues from the first byte already consumed, so multi-byte tags above 127 are
    // decoded. SkipKey then skips the value by its wire type.
    var key = ProtocolParser.ReadKey((byte) tag, stream);
    if (key.Field == 0)
      throw new Exception("Invalid field id: 0, something went wrong in the stream");
    ProtocolParser.SkipKey(stream, key);
  }

  public static void Serialize(Stream stream, GC_ARENA_BATTLESTART instance) {
    if (instance.BlueSide == null)
      throw new ArgumentNullException(nameof (BlueSide), "Required by proto specification.");
    stream.WriteByte(10);
    // The nested message is built in a scratch stream because its length must be written before
    // its bytes. GetBuffer can be larger than the data, hence the explicit length.
    using (var ms = new MemoryStream()) {
      _ArenaSideInfo.Serialize(ms, instance.BlueSide);
      uint length = (uint) ms.Length;
      ProtocolParser.WriteUInt32(stream, length);
      stream.Write(ms.GetBuffer(), 0, (int) length);
    }

    // A null RedSide throws only after the blue side has been written, leaving a partial message
    // in the stream.
    if (instance.RedSide == null)
      throw new ArgumentNullException(nameof (RedSide), "Required by proto specification.");
    stream.WriteByte(18);
    using (var ms = new MemoryStream()) {
      _ArenaSideInfo.Serialize(ms, instance.RedSide);
      uint length = (uint) ms.Length;
      ProtocolParser.WriteUInt32(stream, length);
      stream.Write(ms.GetBuffer(), 0, (int) length);
    }
  }

  public static byte[] SerializeToBytes(GC_ARENA_BATTLESTART instance) {
    using (var memoryStream = new MemoryStream()) {
      Serialize(memoryStream, instance);
      return memoryStream.ToArray();
    }
  }

  public static void SerializeLengthDelimited(Stream stream, GC_ARENA_BATTLESTART instance) {
    var bytes = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
    stream.Write(bytes, 0, bytes.Length);
  }

  public bool has_BlueSide => isHaveBlueSide;

  /// <summary>
  /// Assigning any value, null included, sets the presence flag; Serialize ignores that flag and
  /// checks for null instead.
  /// </summary>
  public _ArenaSideInfo BlueSide {
    get => blueSide;
    set {
      blueSide = value;
      isHaveBlueSide = true;
    }
  }

  public bool has_RedSide => isHaveRedSide;

  public _ArenaSideInfo RedSide {
    get => redSide;
    set {
      redSide = value;
      isHaveRedSide = true;
    }
  }
}
