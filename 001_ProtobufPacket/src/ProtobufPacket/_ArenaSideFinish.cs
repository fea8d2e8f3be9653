/*
 * Encodes and decodes an arena side's end-of-battle record in protocol buffer wire format: ten
 * fields, with the integers as varints and the name as length-delimited UTF-8. Each property
 * setter pairs its value with a presence flag. Serialize writes a field only when that flag is
 * set, except the name, which is written whenever it is not null. Decoding first seeds guild with
 * ulong.MaxValue. It then sends each tag through ReadField, and unknown ones through SkipUnknown,
 * until end of stream or a byte limit.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket;

[Serializable]
public class _ArenaSideFinish {
  private bool isHavePlayerGuid;
  private ulong playerGuid;
  private bool isHavePlayerHead;
  private ulong playerHead;
  private bool isHavePlayerName;
  private string playerName;
  private bool isHaveAddScore;
  private int addScore;
  private bool isHaveIsProvisional;
  private bool isProvisional;
  private bool isHavePlayerHeadFrame;
  private int playerHeadFrame;
  private bool isHavePlayerLevel;
  private int playerLevel;
  private bool isHaveHeroCharModel;
  private int heroCharModel;
  private bool isHaveGuild;
  private ulong guildValue;
  private bool isHavePlayerScore;
  private int playerScore;

  public _ArenaSideFinish() { }

  public static _ArenaSideFinish Deserialize(Stream stream) {
    var instance = new _ArenaSideFinish();
    Deserialize(stream, instance);
    return instance;
  }

  public static _ArenaSideFinish DeserializeLengthDelimited(Stream stream) {
    var instance = new _ArenaSideFinish();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  public static _ArenaSideFinish DeserializeLength(Stream stream, int length) {
    var instance = new _ArenaSideFinish();
    DeserializeLength(stream, length, instance);
    return instance;
  }

  public static _ArenaSideFinish Deserialize(byte[] buffer) {
    var instance = new _ArenaSideFinish();
    using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static _ArenaSideFinish Deserialize(byte[] buffer, _ArenaSideFinish instance) {
    using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }

  public static _ArenaSideFinish Deserialize(Stream stream, _ArenaSideFinish instance) {
    // The seed goes through the setter, so has_guild is true after any decode even when field 9 is
    // absent. Serializing the result again then writes field 9 as ulong.MaxValue.
    instance.guild = ulong.MaxValue;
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

  public static _ArenaSideFinish DeserializeLengthDelimited(Stream stream, _ArenaSideFinish instance) {
    instance.guild = ulong.MaxValue;
    // The limit is measured from the position after the length varint, as the prefix counts only
    // the bytes that follow it.
    long limit = ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
    return ReadUntil(stream, limit, instance);
  }

  public static _ArenaSideFinish DeserializeLength(Stream stream, int length, _ArenaSideFinish instance) {
    instance.guild = ulong.MaxValue;
    long limit = stream.Position + length;
    return ReadUntil(stream, limit, instance);
  }

  /// <summary>
  /// Running out of bytes before the limit raises EndOfStreamException. A field whose value crosses
  /// the limit leaves Position past it and raises InvalidOperationException.
  /// </summary>
  private static _ArenaSideFinish ReadUntil(Stream stream, long limit, _ArenaSideFinish instance) {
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

  private static bool ReadField(Stream stream, int tag, _ArenaSideFinish instance) {
    switch (tag) {
      // Each tag is the field number shifted left three bits plus the wire type. So 8 is field 1
      // as a varint, 26 is field 3 length-delimited (3*8+2), and 80 is field 10 as a varint.
      case 8:
        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
        return true;
      case 16:
        instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
        return true;
      case 26:
        instance.PlayerName = ProtocolParser.ReadString(stream);
        return true;
      case 32:
        // int fields are read as a 64-bit varint and cut to the low 32 bits, which restores
        // negatives written by Serialize. For example, -1 is sent as 0xFFFFFFFFFFFFFFFF and comes
        // back as -1.
        instance.AddScore = (int) ProtocolParser.ReadUInt64(stream);
        return true;
      case 40:
        instance.IsProvisional = ProtocolParser.ReadBool(stream);
        return true;
      case 48:
        instance.PlayerHeadFrame = (int) ProtocolParser.ReadUInt64(stream);
        return true;
      case 56:
        instance.PlayerLevel = (int) ProtocolParser.ReadUInt64(stream);
        return true;
      case 64:
        instance.HeroCharModel = (int) ProtocolParser.ReadUInt64(stream);
        return true;
      case 72:
        // Assigned through the setter, so a value in the data replaces the ulong.MaxValue seed.
        instance.guild = ProtocolParser.ReadUInt64(stream);
        return true;
      case 80:
        instance.PlayerScore = (int) ProtocolParser.ReadUInt64(stream);
        return true;
      default:
        return false;
    }
  }

  /// <summary>
  /// Handles tags ReadField does not know, including multi-byte tags above 127, by completing the
  /// key and skipping its value. A field number of 0 means the bytes are misaligned, so it throws.
  /// </summary>
  private static void SkipUnknown(Stream stream, int tag) {
    var key = ProtocolParser.ReadKey((byte) tag, stream);
    if (key.Field == 0)
      throw new Exception("Invalid field id: 0, something went wrong in the stream");
    ProtocolParser.SkipKey(stream, key);
  }

  public static void Serialize(Stream stream, _ArenaSideFinish instance) {
    if (instance.has_PlayerGuid) {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
    }

    if (instance.has_PlayerHead) {
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.PlayerHead);
    }

    // This check uses null rather than has_PlayerName. Assigning null sets the flag yet writes
    // nothing, while an empty string is still written as a zero-length field.
    if (instance.PlayerName != null) {
      stream.WriteByte(26);
      ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlayerName));
    }

    if (instance.has_AddScore) {
      stream.WriteByte(32);
      // Casting a negative int to ulong sign-extends it, so a negative AddScore takes the full
      // ten-byte varint. For example, -5 becomes 0xFFFFFFFFFFFFFFFB.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.AddScore);
    }

    if (instance.has_IsProvisional) {
      stream.WriteByte(40);
      ProtocolParser.WriteBool(stream, instance.IsProvisional);
    }

    if (instance.has_PlayerHeadFrame) {
      stream.WriteByte(48);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerHeadFrame);
    }

    if (instance.has_PlayerLevel) {
      stream.WriteByte(56);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerLevel);
    }

    if (instance.has_HeroCharModel) {
      stream.WriteByte(64);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroCharModel);
    }

    // After any decode this flag is already set by the seed, so field 9 is written even if the
    // source omitted it.
    if (instance.has_guild) {
      stream.WriteByte(72);
      ProtocolParser.WriteUInt64(stream, instance.guild);
    }

    if (instance.has_PlayerScore) {
      stream.WriteByte(80);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerScore);
    }
  }

  public static byte[] SerializeToBytes(_ArenaSideFinish instance) {
    using (var memoryStream = new MemoryStream()) {
      Serialize(memoryStream, instance);
      return memoryStream.ToArray();
    }
  }

  /// <summary>
  /// Serializes to a byte array first so the exact body length can be written as a varint prefix
  /// ahead of the body.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, _ArenaSideFinish instance) {
    var bytes = SerializeToBytes(instance);
    ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
    stream.Write(bytes, 0, bytes.Length);
  }

  public bool has_PlayerGuid => isHavePlayerGuid;

  public ulong PlayerGuid {
    get => playerGuid;
    set {
      playerGuid = value;
      isHavePlayerGuid = true;
    }
  }

  public bool has_PlayerHead => isHavePlayerHead;

  public ulong PlayerHead {
    get => playerHead;
    set {
      playerHead = value;
      isHavePlayerHead = true;
    }
  }

  public bool has_PlayerName => isHavePlayerName;

  public string PlayerName {
    get => playerName;
    set {
      playerName = value;
      isHavePlayerName = true;
    }
  }

  public bool has_AddScore => isHaveAddScore;

  public int AddScore {
    get => addScore;
    set {
      addScore = value;
      isHaveAddScore = true;
    }
  }

  public bool has_IsProvisional => isHaveIsProvisional;

  public bool IsProvisional {
    get => isProvisional;
    set {
      isProvisional = value;
      isHaveIsProvisional = true;
    }
  }

  public bool has_PlayerHeadFrame => isHavePlayerHeadFrame;

  public int PlayerHeadFrame {
    get => playerHeadFrame;
    set {
      playerHeadFrame = value;
      isHavePlayerHeadFrame = true;
    }
  }

  public bool has_PlayerLevel => isHavePlayerLevel;

  public int PlayerLevel {
    get => playerLevel;
    set {
      playerLevel = value;
      isHavePlayerLevel = true;
    }
  }

  public bool has_HeroCharModel => isHaveHeroCharModel;

  public int HeroCharModel {
    get => heroCharModel;
    set {
      heroCharModel = value;
      isHaveHeroCharModel = true;
    }
  }

  public bool has_guild => isHaveGuild;

  /// <summary>
  /// Every decode path assigns ulong.MaxValue here before reading any field. The property therefore
  /// reads ulong.MaxValue whenever field 9 was missing from the data.
  /// </summary>
  public ulong guild {
    get => guildValue;
    set {
      guildValue = value;
      isHaveGuild = true;
    }
  }

  public bool has_PlayerScore => isHavePlayerScore;

  public int PlayerScore {
    get => playerScore;
    set {
      playerScore = value;
      isHavePlayerScore = true;
    }
  }
}
