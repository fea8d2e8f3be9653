/*
 * Three message classes read and write themselves in the protocol buffers wire format through the
 * SilentOrbit ProtocolParser helpers: BattleSimulateData, BattleDebug and WaveRoleData. Every
 * Deserialize overload funnels into one of three stream readers per class. One reads to the end of
 * the stream, one is bounded by a varint length prefix and one by a caller-given length. Each
 * reader loops over key bytes, dispatches on them and skips unknown fields. Serialize writes each
 * present field after its key byte, and nested BattleInitData, CmdRecord and RoleInitData messages
 * go through those types' own Serialize and DeserializeLengthDelimited. The readers mutate the
 * instance they are given rather than copying it.
 */
using ProtobufPacket;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
  /// <summary>
  /// Holds an optional nested BattleInitData, two int varints and a repeated CmdRecord list,
  /// carried on the wire as fields 1, 3, 4 and 5.
  /// </summary>
  [global::System.Serializable]
  public class BattleSimulateData
  {
    /// <summary>
    /// The m_isHave_ flags start false and are only ever set true, by the property setters.
    /// Serialize checks them for battleId and battleSeed, but writes initData and cmds based on
    /// null checks.
    /// </summary>
    private bool m_isHave_initData;
    private global::ProtobufPacket.BattleInitData m_initData = null;
    private bool m_isHave_battleId;
    private int m_battleId = default(int);
    private bool m_isHave_battleSeed;
    private int m_battleSeed = default(int);
    private bool m_isHave_cmds;
    /// <summary>
    /// The list starts empty without setting m_isHave_cmds, so has_cmds is false on a fresh
    /// instance even though cmds is already usable.
    /// </summary>
    private global::System.Collections.Generic.List<CmdRecord> m_cmds = new global::System.Collections.Generic.List<CmdRecord>();
    public BattleSimulateData() {}
    /// <summary>
    /// Parses until the stream ends, so the stream must hold this message and nothing after it; for
    /// a message embedded in larger data use DeserializeLengthDelimited or DeserializeLength.
    /// </summary>
    public static BattleSimulateData Deserialize(global::System.IO.Stream stream)
    {
      BattleSimulateData instance = new BattleSimulateData();
      BattleSimulateData.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads one varint-prefixed message, leaving the stream just past it so further data can
    /// follow.
    /// </summary>
    public static BattleSimulateData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleSimulateData instance = new BattleSimulateData();
      BattleSimulateData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BattleSimulateData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleSimulateData instance = new BattleSimulateData();
      BattleSimulateData.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is parsed as one message; the MemoryStream is disposed once parsing returns.
    /// </summary>
    public static BattleSimulateData Deserialize(byte[] buffer)
    {
      BattleSimulateData instance = new BattleSimulateData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleSimulateData.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance, so scalars in the buffer overwrite existing values while cmds
    /// entries are appended to whatever the list already holds.
    /// </summary>
    public static BattleSimulateData Deserialize(byte[] buffer, BattleSimulateData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleSimulateData.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// A clean end of stream (ReadByte returning -1) at a key boundary is the only normal exit from
    /// this loop.
    /// </summary>
    public static BattleSimulateData Deserialize(global::System.IO.Stream stream, BattleSimulateData instance)
    {
      // Restores a list if a caller set cmds to null, because key 42 adds to it without a null
      // check; this assignment also marks has_cmds.
      if(instance.cmds == null)
        instance.cmds = new List<CmdRecord>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2, (1 << 3) | 2: a length-prefixed BattleInitData. An
          // existing initData is filled in place instead of replaced, so repeated occurrences
          // merge into one object.
          case 10:
            if (instance.initData == null)
              instance.initData = global::ProtobufPacket.BattleInitData.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket.BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
            continue;
          // Key 24 is field 3 as a varint, (3 << 3) | 0. The 64-bit value is truncated to its low
          // 32 bits, so a negative int written sign-extended, e.g. -1 as 0xFFFFFFFFFFFFFFFF, comes
          // back as -1. A later occurrence overwrites an earlier one.
          case 24:
            instance.battleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 32 is field 4, read and truncated exactly like battleId.
          case 32:
            instance.battleSeed = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 42 is field 5 with wire type 2; each occurrence appends one CmdRecord read through
          // its own length prefix.
          case 42:
            instance.cmds.Add(global::ProtobufPacket.CmdRecord.DeserializeLengthDelimited(stream));
            continue;
          // Any other byte may be the first byte of a multi-byte key or a field this class does
          // not know. ReadKey decodes the full key starting from the byte already read, and
          // SkipKey consumes its value by wire type, so unknown fields are dropped and not kept
          // for re-serialization.
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            // Field number 0 is not valid in protobuf, so a zero field means the reader is
            // misaligned within the data.
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Parses exactly the number of bytes named by a leading varint; the stream must allow reading
    /// Position.
    /// </summary>
    public static BattleSimulateData DeserializeLengthDelimited(global::System.IO.Stream stream, BattleSimulateData instance)
    {
      if(instance.cmds == null)
        instance.cmds = new List<CmdRecord>();
      // The left operand is evaluated first, so Position is read after the prefix is consumed.
      // Example: a one-byte prefix of 5 at position 100 leaves Position at 101, giving a limit of
      // 106.
      long limit = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Overshooting means the last value ran
        // across the boundary, which throws instead of returning the instance.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        // Unlike Deserialize, an end of stream before the limit is an error, since the prefix
        // promised more bytes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.initData == null)
              instance.initData = global::ProtobufPacket.BattleInitData.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket.BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
            continue;
          case 24:
            instance.battleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.battleSeed = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.cmds.Add(global::ProtobufPacket.CmdRecord.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Same loop as DeserializeLengthDelimited, but the caller supplies the byte count. A length of
    /// 0 returns the instance unchanged. A negative length puts the limit behind Position, so the
    /// first check throws InvalidOperationException.
    /// </summary>
    public static BattleSimulateData DeserializeLength(global::System.IO.Stream stream, int length, BattleSimulateData instance)
    {
      if(instance.cmds == null)
        instance.cmds = new List<CmdRecord>();
      long limit = stream.Position + length;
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
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.initData == null)
              instance.initData = global::ProtobufPacket.BattleInitData.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket.BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
            continue;
          case 24:
            instance.battleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.battleSeed = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.cmds.Add(global::ProtobufPacket.CmdRecord.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field order: initData, battleId, battleSeed, then each cmds
    /// entry. An instance with no flags set, a null initData and an empty cmds list produces zero
    /// bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleSimulateData instance)
    {
      // initData is written whenever it is non-null, whatever has_initData says.
      if (instance.initData != null)
      {
        stream.WriteByte((byte) 10);
        // The nested message goes into a scratch stream first because its length prefix must
        // precede its bytes.
        using (var msInitData = new global::System.IO.MemoryStream())
        {
          BattleInitData.Serialize(msInitData, instance.initData);
          uint packedInitDataSize = (uint) msInitData.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedInitDataSize);
          // GetBuffer returns the stream's internal array, which can be longer than the data, so
          // only packedInitDataSize bytes are copied.
          stream.Write(msInitData.GetBuffer(), 0, (int) packedInitDataSize);
        }
      }
      // Setting battleId to 0 still sets the flag, so zero is written as the two bytes 24, 0
      // rather than omitted.
      if (instance.has_battleId)
      {
        stream.WriteByte((byte) 24);
        // A negative int is sign-extended to ulong and takes ten varint bytes; the (int) cast in
        // the readers undoes this.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.battleId);
      }
      if (instance.has_battleSeed)
      {
        stream.WriteByte((byte) 32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.battleSeed);
      }
      if (instance.cmds != null)
      {
        // Each element gets its own key byte and length prefix, so the list is written unpacked
        // and in list order.
        foreach (var i in instance.cmds)
        {
          stream.WriteByte((byte) 42);
          using (var msi = new global::System.IO.MemoryStream()) {
            ProtobufPacket.CmdRecord.Serialize(msi, i);
            uint packedSize = (uint)msi.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
            stream.Write(msi.GetBuffer(), 0, (int)packedSize);
          }
        }
      }
    }

    /// <summary>
    /// Returns a fresh array via ToArray, holding the body without any outer length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(BattleSimulateData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        ProtobufPacket.BattleSimulateData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Output matches what DeserializeLengthDelimited expects: a varint byte count, then the body.
    /// The whole message is buffered in memory first to learn that count.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleSimulateData instance)
    {
      byte[] buffer = ProtobufPacket.BattleSimulateData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// True once the initData setter has run, including from deserialization; it stays true even if
    /// initData was set to null.
    /// </summary>
    public bool has_initData
    {
      get{ return this.m_isHave_initData;}
    }

    public global::ProtobufPacket.BattleInitData initData {
      get{ return this.m_initData;}
      set{ this.m_initData = value;
        this.m_isHave_initData = true;}
    }
    public bool has_battleId
    {
      get{ return this.m_isHave_battleId;}
    }

    public int battleId {
      get{ return this.m_battleId;}
      set{ this.m_battleId = value;
        this.m_isHave_battleId = true;}
    }
    public bool has_battleSeed
    {
      get{ return this.m_isHave_battleSeed;}
    }

    public int battleSeed {
      get{ return this.m_battleSeed;}
      set{ this.m_battleSeed = value;
        this.m_isHave_battleSeed = true;}
    }
    public bool has_cmds
    {
      get{ return this.m_isHave_cmds;}
    }

    /// <summary>
    /// Assigning a list replaces the old one and marks has_cmds; adding to the returned list does
    /// not change has_cmds.
    /// </summary>
    public global::System.Collections.Generic.List<global::ProtobufPacket.CmdRecord> cmds {
      get{ return this.m_cmds;}
      set { this.m_cmds= value; this.m_isHave_cmds = true;}
    }
  }

  /// <summary>
  /// Five optional flat fields, three bools and two ints, each a varint under field numbers 1 to 5
  /// with key bytes 8, 16, 24, 32 and 40; with no lists, the readers need no null setup.
  /// </summary>
  [global::System.Serializable]
  public class BattleDebug
  {
    private bool m_isHave_nospiritChange;
    private bool m_nospiritChange = default(bool);
    private bool m_isHave_noskillLimit;
    private bool m_noskillLimit = default(bool);
    private bool m_isHave_startEnv;
    private int m_startEnv = default(int);
    private bool m_isHave_startSpirit;
    private int m_startSpirit = default(int);
    private bool m_isHave_nohpChange;
    private bool m_nohpChange = default(bool);
    public BattleDebug() {}

    public static BattleDebug Deserialize(global::System.IO.Stream stream)
    {
      BattleDebug instance = new BattleDebug();
      BattleDebug.Deserialize(stream, instance);
      return instance;
    }

    public static BattleDebug DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      BattleDebug instance = new BattleDebug();
      BattleDebug.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static BattleDebug DeserializeLength(global::System.IO.Stream stream, int length)
    {
      BattleDebug instance = new BattleDebug();
      BattleDebug.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static BattleDebug Deserialize(byte[] buffer)
    {
      BattleDebug instance = new BattleDebug();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleDebug.Deserialize(ms, instance);
      return instance;
    }

    public static BattleDebug Deserialize(byte[] buffer, BattleDebug instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        BattleDebug.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Same read-to-end loop as BattleSimulateData.Deserialize, applied to five single-byte varint
    /// keys.
    /// </summary>
    public static BattleDebug Deserialize(global::System.IO.Stream stream, BattleDebug instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 as a varint; bools travel as varint 0 or 1.
          case 8:
            instance.nospiritChange = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.noskillLimit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // startEnv and startSpirit are read as 64-bit varints and truncated to int, matching the
          // sign-extended writes in Serialize.
          case 24:
            instance.startEnv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.startSpirit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.nohpChange = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static BattleDebug DeserializeLengthDelimited(global::System.IO.Stream stream, BattleDebug instance)
    {
      // The limit is computed after the prefix is consumed, as in the other length-delimited
      // readers.
      long limit = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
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
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.nospiritChange = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.noskillLimit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.startEnv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.startSpirit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.nohpChange = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static BattleDebug DeserializeLength(global::System.IO.Stream stream, int length, BattleDebug instance)
    {
      // Limit from the caller-given length, with the same overshoot and end-of-stream checks.
      long limit = stream.Position + length;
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
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.nospiritChange = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            instance.noskillLimit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            instance.startEnv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.startSpirit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.nohpChange = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes only fields whose flags are set, in field-number order. A flag set with value false
    /// still emits two bytes, e.g. nospiritChange = false writes 8, 0, and a reader will then
    /// report has_nospiritChange as true.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, BattleDebug instance)
    {
      if (instance.has_nospiritChange)
      {
        stream.WriteByte((byte) 8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.nospiritChange);
      }
      if (instance.has_noskillLimit)
      {
        stream.WriteByte((byte) 16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.noskillLimit);
      }
      if (instance.has_startEnv)
      {
        stream.WriteByte((byte) 24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.startEnv);
      }
      if (instance.has_startSpirit)
      {
        stream.WriteByte((byte) 32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.startSpirit);
      }
      if (instance.has_nohpChange)
      {
        stream.WriteByte((byte) 40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.nohpChange);
      }
    }

    public static byte[] SerializeToBytes(BattleDebug instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        ProtobufPacket.BattleDebug.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the body with its byte count so it can sit inside larger data, e.g. as a nested
    /// field.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleDebug instance)
    {
      byte[] buffer = ProtobufPacket.BattleDebug.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_nospiritChange
    {
      get{ return this.m_isHave_nospiritChange;}
    }

    /// <summary>
    /// Any assignment, even of false, marks the field present; only a new instance clears the flag.
    /// </summary>
    public bool nospiritChange {
      get{ return this.m_nospiritChange;}
      set{ this.m_nospiritChange = value;
        this.m_isHave_nospiritChange = true;}
    }
    public bool has_noskillLimit
    {
      get{ return this.m_isHave_noskillLimit;}
    }

    public bool noskillLimit {
      get{ return this.m_noskillLimit;}
      set{ this.m_noskillLimit = value;
        this.m_isHave_noskillLimit = true;}
    }
    public bool has_startEnv
    {
      get{ return this.m_isHave_startEnv;}
    }

    /// <summary>
    /// Same presence rule as the bool fields: assigning 0 still causes Serialize to write the
    /// field.
    /// </summary>
    public int startEnv {
      get{ return this.m_startEnv;}
      set{ this.m_startEnv = value;
        this.m_isHave_startEnv = true;}
    }
    public bool has_startSpirit
    {
      get{ return this.m_isHave_startSpirit;}
    }

    public int startSpirit {
      get{ return this.m_startSpirit;}
      set{ this.m_startSpirit = value;
        this.m_isHave_startSpirit = true;}
    }
    public bool has_nohpChange
    {
      get{ return this.m_isHave_nohpChange;}
    }

    public bool nohpChange {
      get{ return this.m_nohpChange;}
      set{ this.m_nohpChange = value;
        this.m_isHave_nohpChange = true;}
    }
  }

  /// <summary>
  /// An int varint as field 1 and a repeated RoleInitData list as field 2, key byte 18, which is (2
  /// &lt;&lt; 3) | 2.
  /// </summary>
  [global::System.Serializable]
  public class WaveRoleData
  {
    private bool m_isHave_waveIndex;
    private int m_waveIndex = default(int);
    private bool m_isHave_roles;
    /// <summary>
    /// Like cmds in BattleSimulateData, this list starts empty with has_roles false.
    /// </summary>
    private global::System.Collections.Generic.List<RoleInitData> m_roles = new global::System.Collections.Generic.List<RoleInitData>();
    public WaveRoleData() {}
    public static WaveRoleData Deserialize(global::System.IO.Stream stream)
    {
      WaveRoleData instance = new WaveRoleData();
      WaveRoleData.Deserialize(stream, instance);
      return instance;
    }

    public static WaveRoleData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      WaveRoleData instance = new WaveRoleData();
      WaveRoleData.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static WaveRoleData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      WaveRoleData instance = new WaveRoleData();
      WaveRoleData.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static WaveRoleData Deserialize(byte[] buffer)
    {
      WaveRoleData instance = new WaveRoleData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        WaveRoleData.Deserialize(ms, instance);
      return instance;
    }

    public static WaveRoleData Deserialize(byte[] buffer, WaveRoleData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        WaveRoleData.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads to the end of the stream; roles entries are appended to any already in the instance's
    /// list.
    /// </summary>
    public static WaveRoleData Deserialize(global::System.IO.Stream stream, WaveRoleData instance)
    {
      // Key 18 adds to roles without a null check, so a null list is replaced first; that
      // assignment also marks has_roles.
      if(instance.roles == null)
        instance.roles = new List<RoleInitData>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.waveIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Each occurrence appends one role, so roles keep the order in which they appear on the
          // wire.
          case 18:
            instance.roles.Add(global::ProtobufPacket.RoleInitData.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Bounded by the varint prefix. Each role's own prefix must end within this limit, or the
    /// overshoot check throws.
    /// </summary>
    public static WaveRoleData DeserializeLengthDelimited(global::System.IO.Stream stream, WaveRoleData instance)
    {
      if(instance.roles == null)
        instance.roles = new List<RoleInitData>();
      long limit = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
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
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.waveIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.roles.Add(global::ProtobufPacket.RoleInitData.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Length 0 leaves the instance as it was apart from the null-list check; a negative length
    /// throws on the first limit check.
    /// </summary>
    public static WaveRoleData DeserializeLength(global::System.IO.Stream stream, int length, WaveRoleData instance)
    {
      if(instance.roles == null)
        instance.roles = new List<RoleInitData>();
      long limit = stream.Position + length;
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
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.waveIndex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.roles.Add(global::ProtobufPacket.RoleInitData.DeserializeLengthDelimited(stream));
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
            if (key.Field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes waveIndex only if its flag is set, then every role in list order. Each role is
    /// serialized to a scratch stream so its size can be written first.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, WaveRoleData instance)
    {
      if (instance.has_waveIndex)
      {
        stream.WriteByte((byte) 8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.waveIndex);
      }
      if (instance.roles != null)
      {
        foreach (var i in instance.roles)
        {
          stream.WriteByte((byte) 18);
          using (var msi = new global::System.IO.MemoryStream()) {
            ProtobufPacket.RoleInitData.Serialize(msi, i);
            uint packedSize = (uint)msi.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
            stream.Write(msi.GetBuffer(), 0, (int)packedSize);
          }
        }
      }
    }

    /// <summary>
    /// Produces the body bytes that Deserialize(byte[]) reads back.
    /// </summary>
    public static byte[] SerializeToBytes(WaveRoleData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        ProtobufPacket.WaveRoleData.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, WaveRoleData instance)
    {
      byte[] buffer = ProtobufPacket.WaveRoleData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_waveIndex
    {
      get{ return this.m_isHave_waveIndex;}
    }

    public int waveIndex {
      get{ return this.m_waveIndex;}
      set{ this.m_waveIndex = value;
        this.m_isHave_waveIndex = true;}
    }
    public bool has_roles
    {
      get{ return this.m_isHave_roles;}
    }

    /// <summary>
    /// Assigning a list marks has_roles; the readers call this setter only when roles was null.
    /// </summary>
    public global::System.Collections.Generic.List<global::ProtobufPacket.RoleInitData> roles {
      get{ return this.m_roles;}
      set {this.m_roles= value; this.m_isHave_roles = true;}
    }
  }
}
