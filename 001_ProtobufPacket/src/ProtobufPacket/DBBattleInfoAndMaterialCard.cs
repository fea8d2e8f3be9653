/*
 * Reads and writes two protocol buffer messages, a battle record holding nested card battle groups
 * and a material card record, using the SilentOrbit ProtocolParser helpers for varints, bools and
 * keys. Every decode path for a class ends in one of three loops that differ only in where they
 * stop: at end of stream, at a varint length prefix read from the stream, or at a length the
 * caller gives. Each property setter raises a matching has_ flag, and Serialize writes a scalar
 * field only when that flag is set, while list fields are written whenever the list is non-null.
 * The output of SerializeLengthDelimited has the framing that DeserializeLengthDelimited reads.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public partial class _DBBattleInfo
  {
    /// <summary>
    /// Leaves every has_ flag false and every list empty; a field counts as present only once
    /// something is assigned to it.
    /// </summary>
    public _DBBattleInfo() {}

    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold this one message and nothing
    /// after it.
    /// </summary>
    public static _DBBattleInfo Deserialize(Stream stream)
    {
      _DBBattleInfo result = new _DBBattleInfo();
      Deserialize(stream, result);
      return result;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, the form written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static _DBBattleInfo DeserializeLengthDelimited(Stream stream)
    {
      _DBBattleInfo result = new _DBBattleInfo();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    /// <summary>
    /// The caller supplies the body length, for framing kept outside the stream.
    /// </summary>
    public static _DBBattleInfo DeserializeLength(Stream stream, int length)
    {
      _DBBattleInfo result = new _DBBattleInfo();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static _DBBattleInfo Deserialize(byte[] buffer)
    {
      _DBBattleInfo result = new _DBBattleInfo();
      // The whole buffer is taken as one message, because the stream overload reads until end of
      // stream.
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, result);
      }
      return result;
    }

    /// <summary>
    /// Merges into an existing instance: list fields gain entries and scalar fields found in the
    /// buffer are overwritten, so pass a fresh instance for a clean decode.
    /// </summary>
    public static _DBBattleInfo Deserialize(byte[] buffer, _DBBattleInfo instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static _DBBattleInfo Deserialize(Stream stream, _DBBattleInfo instance)
    {
      // A setter may have stored null; recreating the lists keeps the Add calls below from
      // failing. Assigning through the setter also raises the has_ flag.
      if (instance.battleGroups == null)
        instance.battleGroups = new System.Collections.Generic.List<ProtobufPacket._DBCardBattleGroup>();
      if (instance.battleFirstPrizeFlags == null)
        instance.battleFirstPrizeFlags = new System.Collections.Generic.List<bool>();
      if (instance.bossFirstShowFlags == null)
        instance.bossFirstShowFlags = new System.Collections.Generic.List<bool>();

      int keyByte;
      // ReadByte returning -1 at a key boundary is the normal end of an unbounded message.
      while ((keyByte = stream.ReadByte()) != -1)
      {
        // Each case byte is a protobuf key, field number shifted left three bits plus wire type,
        // so one byte matches only fields 1 to 15. Here 10 is field 1 with wire type 2
        // (length-delimited), and 16, 24, 32, 40, 48 and 56 are fields 2 to 7 as varints.
        switch (keyByte)
        {
          case 10:
            // Each nested group carries its own length prefix, which bounds its decode; repeated
            // occurrences append in stream order.
            instance.battleGroups.Add(_DBCardBattleGroup.DeserializeLengthDelimited(stream));
            break;
          case 16:
            // Bool lists are decoded one element per key, the unpacked form that Serialize writes.
            instance.battleFirstPrizeFlags.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            break;
          case 24:
            instance.bossFirstShowFlags.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            break;
          case 32:
            // Ints travel as 64-bit varints and the cast keeps the low 32 bits, so a negative
            // value survives the trip: -1 is written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF
            // and read back as -1.
            instance.battleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.historyVerifyFailedCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 48:
            instance.verifyFailedCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 56:
            instance.verifyFailedCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          default:
            // Unknown field: ReadKey finishes decoding the key from its first byte, possibly
            // reading more bytes for larger field numbers, and SkipKey discards the value
            // according to its wire type, so later fields are still read.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Field number 0 is not valid protobuf, so meeting it means the reader is misaligned
            // or the data is corrupt, not that the field is unknown.
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static _DBBattleInfo DeserializeLengthDelimited(Stream stream, _DBBattleInfo instance)
    {
      if (instance.battleGroups == null)
        instance.battleGroups = new System.Collections.Generic.List<ProtobufPacket._DBCardBattleGroup>();
      if (instance.battleFirstPrizeFlags == null)
        instance.battleFirstPrizeFlags = new System.Collections.Generic.List<bool>();
      if (instance.bossFirstShowFlags == null)
        instance.bossFirstShowFlags = new System.Collections.Generic.List<bool>();

      // The prefix is read first and the position after it is added, so a prefix byte of 5 read at
      // position 0 gives a limit of 1 + 5 = 6. The stream must report Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Inside a bounded body, running out of bytes is an error, unlike the unbounded loop.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.battleGroups.Add(_DBCardBattleGroup.DeserializeLengthDelimited(stream));
            break;
          case 16:
            instance.battleFirstPrizeFlags.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            break;
          case 24:
            instance.bossFirstShowFlags.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            break;
          case 32:
            instance.battleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.historyVerifyFailedCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 48:
            instance.verifyFailedCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 56:
            instance.verifyFailedCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      // The loop stops once Position reaches or passes limit, so a mismatch means the last field
      // ran beyond the declared length.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _DBBattleInfo DeserializeLength(Stream stream, int length, _DBBattleInfo instance)
    {
      if (instance.battleGroups == null)
        instance.battleGroups = new System.Collections.Generic.List<ProtobufPacket._DBCardBattleGroup>();
      if (instance.battleFirstPrizeFlags == null)
        instance.battleFirstPrizeFlags = new System.Collections.Generic.List<bool>();
      if (instance.bossFirstShowFlags == null)
        instance.bossFirstShowFlags = new System.Collections.Generic.List<bool>();

      // The length is counted from the current position; no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.battleGroups.Add(_DBCardBattleGroup.DeserializeLengthDelimited(stream));
            break;
          case 16:
            instance.battleFirstPrizeFlags.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            break;
          case 24:
            instance.bossFirstShowFlags.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            break;
          case 32:
            instance.battleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 40:
            instance.historyVerifyFailedCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 48:
            instance.verifyFailedCount1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 56:
            instance.verifyFailedCount2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Fields are written in field-number order, each preceded by the same key byte the decoders
    /// switch on.
    /// </summary>
    public static void Serialize(Stream stream, _DBBattleInfo instance)
    {
      // List fields are gated on null, not on their has_ flags, so an empty list writes nothing
      // and a filled one writes every entry.
      if (instance.battleGroups != null)
      {
        foreach (_DBCardBattleGroup group in instance.battleGroups)
        {
          stream.WriteByte(10);
          // The group is serialized into a scratch stream first because its byte length must
          // precede its body on the wire.
          using (MemoryStream ms = new MemoryStream())
          {
            _DBCardBattleGroup.Serialize(ms, group);
            uint size = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            // GetBuffer exposes the whole internal buffer, which can be longer than the data, so
            // only size bytes are written.
            stream.Write(ms.GetBuffer(), 0, (int)size);
          }
        }
      }
      if (instance.battleFirstPrizeFlags != null)
      {
        foreach (bool flag in instance.battleFirstPrizeFlags)
        {
          // Each flag gets its own key byte followed by its value, matching the
          // one-element-per-key decode.
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, flag);
        }
      }
      if (instance.bossFirstShowFlags != null)
      {
        foreach (bool flag in instance.bossFirstShowFlags)
        {
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, flag);
        }
      }
      // Scalars are written only after their setter has run, so an explicitly stored 0 is sent
      // while a never-set field is left out.
      if (instance.has_battleCount)
      {
        stream.WriteByte(32);
        // Casting int to ulong sign-extends, so negatives take ten varint bytes; the (int) cast on
        // read undoes it.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleCount);
      }
      if (instance.has_historyVerifyFailedCount)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.historyVerifyFailedCount);
      }
      if (instance.has_verifyFailedCount1)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.verifyFailedCount1);
      }
      if (instance.has_verifyFailedCount2)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.verifyFailedCount2);
      }
    }

    /// <summary>
    /// Returns the message body alone, with no length prefix, as the unbounded Deserialize expects.
    /// </summary>
    public static byte[] SerializeToBytes(_DBBattleInfo instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built in full before writing so its length can go first as a varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _DBBattleInfo instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Stays false until the battleGroups setter runs, even though the list below starts out empty.
    /// </summary>
    private bool m_isHave_battleGroups;
    private System.Collections.Generic.List<ProtobufPacket._DBCardBattleGroup> m_battleGroups = new System.Collections.Generic.List<ProtobufPacket._DBCardBattleGroup>();
    public bool has_battleGroups
    {
      get { return m_isHave_battleGroups; }
    }
    public System.Collections.Generic.List<ProtobufPacket._DBCardBattleGroup> battleGroups
    {
      get { return m_battleGroups; }
      // Any assignment, including null, marks the field present; Serialize skips a null list and
      // the decoders replace it with an empty one.
      set
      {
        m_battleGroups = value;
        m_isHave_battleGroups = true;
      }
    }
    private bool m_isHave_battleFirstPrizeFlags;
    private System.Collections.Generic.List<bool> m_battleFirstPrizeFlags = new System.Collections.Generic.List<bool>();
    public bool has_battleFirstPrizeFlags
    {
      get { return m_isHave_battleFirstPrizeFlags; }
    }
    public System.Collections.Generic.List<bool> battleFirstPrizeFlags
    {
      get { return m_battleFirstPrizeFlags; }
      // Setter pattern shared by every field below: store the value, then raise the flag.
      set
      {
        m_battleFirstPrizeFlags = value;
        m_isHave_battleFirstPrizeFlags = true;
      }
    }
    private bool m_isHave_bossFirstShowFlags;
    private System.Collections.Generic.List<bool> m_bossFirstShowFlags = new System.Collections.Generic.List<bool>();
    public bool has_bossFirstShowFlags
    {
      get { return m_isHave_bossFirstShowFlags; }
    }
    public System.Collections.Generic.List<bool> bossFirstShowFlags
    {
      get { return m_bossFirstShowFlags; }
      set
      {
        m_bossFirstShowFlags = value;
        m_isHave_bossFirstShowFlags = true;
      }
    }
    private bool m_isHave_battleCount;
    private int m_battleCount = default(int);
    public bool has_battleCount
    {
      get { return m_isHave_battleCount; }
    }
    public int battleCount
    {
      get { return m_battleCount; }
      // The flag is what Serialize checks, so assigning the default 0 still makes battleCount
      // appear in the output.
      set
      {
        m_battleCount = value;
        m_isHave_battleCount = true;
      }
    }
    private bool m_isHave_historyVerifyFailedCount;
    private int m_historyVerifyFailedCount = default(int);
    public bool has_historyVerifyFailedCount
    {
      get { return m_isHave_historyVerifyFailedCount; }
    }
    public int historyVerifyFailedCount
    {
      get { return m_historyVerifyFailedCount; }
      // Setting this or the two counts below has the same effect: the field is written even when
      // zero.
      set
      {
        m_historyVerifyFailedCount = value;
        m_isHave_historyVerifyFailedCount = true;
      }
    }
    private bool m_isHave_verifyFailedCount1;
    private int m_verifyFailedCount1 = default(int);
    public bool has_verifyFailedCount1
    {
      get { return m_isHave_verifyFailedCount1; }
    }
    public int verifyFailedCount1
    {
      get { return m_verifyFailedCount1; }
      set
      {
        m_verifyFailedCount1 = value;
        m_isHave_verifyFailedCount1 = true;
      }
    }
    private bool m_isHave_verifyFailedCount2;
    private int m_verifyFailedCount2 = default(int);
    public bool has_verifyFailedCount2
    {
      get { return m_isHave_verifyFailedCount2; }
    }
    public int verifyFailedCount2
    {
      get { return m_verifyFailedCount2; }
      set
      {
        m_verifyFailedCount2 = value;
        m_isHave_verifyFailedCount2 = true;
      }
    }
  }
  
  [global::System.Serializable]
  public partial class _DBMaterialCard
  {
    /// <summary>
    /// Holds only scalar fields, so its decoders need no list setup, and decoding into an existing
    /// instance overwrites just the fields present in the data.
    /// </summary>
    public _DBMaterialCard() {}

    public static _DBMaterialCard Deserialize(Stream stream)
    {
      _DBMaterialCard result = new _DBMaterialCard();
      Deserialize(stream, result);
      return result;
    }

    public static _DBMaterialCard DeserializeLengthDelimited(Stream stream)
    {
      _DBMaterialCard result = new _DBMaterialCard();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static _DBMaterialCard DeserializeLength(Stream stream, int length)
    {
      _DBMaterialCard result = new _DBMaterialCard();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static _DBMaterialCard Deserialize(byte[] buffer)
    {
      _DBMaterialCard result = new _DBMaterialCard();
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, result);
      }
      return result;
    }

    public static _DBMaterialCard Deserialize(byte[] buffer, _DBMaterialCard instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
      {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Stops at end of stream; a field repeated in the stream leaves its last value.
    /// </summary>
    public static _DBMaterialCard Deserialize(Stream stream, _DBMaterialCard instance)
    {
      int keyByte;
      while ((keyByte = stream.ReadByte()) != -1)
      {
        switch (keyByte)
        {
          // Keys 8, 16, 24 and 32 are fields 1 to 4, all with the varint wire type.
          case 8:
            // Guid is an unsigned 64-bit value and is read without a cast.
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            // CreateTime round-trips through ulong; the cast back to long restores negative
            // values.
            instance.CreateTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            // The cast keeps the low 32 bits, matching the sign-extended write of CardId.
            instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 32:
            instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          default:
            // Unknown fields are skipped by wire type so newer data still decodes.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    public static _DBMaterialCard DeserializeLengthDelimited(Stream stream, _DBMaterialCard instance)
    {
      // The limit is the position after the varint prefix plus its value, as in the battle info
      // decoder.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // A body shorter than its prefix claims ends here with an error.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.CreateTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 32:
            instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      // A final field that crossed the declared length makes Position land beyond limit.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _DBMaterialCard DeserializeLength(Stream stream, int length, _DBMaterialCard instance)
    {
      // No prefix is read; the body is taken as the next length bytes.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 16:
            instance.CreateTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 24:
            instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          case 32:
            instance.Locked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Every field here is gated on its has_ flag, so a fresh instance serializes to zero bytes and
    /// decoding zero bytes gives back an instance with all flags false.
    /// </summary>
    public static void Serialize(Stream stream, _DBMaterialCard instance)
    {
      if (instance.has_Guid)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
      }
      if (instance.has_CreateTime)
      {
        stream.WriteByte(16);
        // Sign-extension keeps a negative CreateTime recoverable by the long cast on read.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
      }
      if (instance.has_CardId)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
      }
      if (instance.has_Locked)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Locked);
      }
    }

    /// <summary>
    /// Returns the body without a length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(_DBMaterialCard instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the varint body length, then the body, the form DeserializeLengthDelimited consumes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _DBMaterialCard instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Guid stays 0 and has_Guid false until assigned.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid = default(ulong);
    public bool has_Guid
    {
      get { return m_isHave_Guid; }
    }
    public ulong Guid
    {
      get { return m_Guid; }
      set
      {
        m_Guid = value;
        m_isHave_Guid = true;
      }
    }
    private bool m_isHave_CreateTime;
    private long m_CreateTime = default(long);
    public bool has_CreateTime
    {
      get { return m_isHave_CreateTime; }
    }
    public long CreateTime
    {
      get { return m_CreateTime; }
      set
      {
        m_CreateTime = value;
        m_isHave_CreateTime = true;
      }
    }
    private bool m_isHave_CardId;
    private int m_CardId = default(int);
    public bool has_CardId
    {
      get { return m_isHave_CardId; }
    }
    public int CardId
    {
      get { return m_CardId; }
      set
      {
        m_CardId = value;
        m_isHave_CardId = true;
      }
    }
    private bool m_isHave_Locked;
    private bool m_Locked = default(bool);
    public bool has_Locked
    {
      get { return m_isHave_Locked; }
    }
    public bool Locked
    {
      get { return m_Locked; }
      // Assigning false still raises has_Locked, so Serialize writes the false value.
      set
      {
        m_Locked = value;
        m_isHave_Locked = true;
      }
    }
  }
}
