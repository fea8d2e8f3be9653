/*
 * Converts five message classes to and from the protocol buffers wire format, using the
 * SilentOrbit.ProtocolBuffers ProtocolParser for varints, keys and skipping. In each class, the
 * overloads that take no instance create a fresh object and hand it to the matching overload that
 * merges into a given instance, so every read path ends in one of three key-reading loops: read to
 * end of stream, read to a varint length prefix, or read to a caller-given length. Property
 * setters raise a presence flag that Serialize checks for scalars. GC_OFFLINEMISSION nests a
 * _DBOffLineMissions message through that type's own length-delimited read and write calls.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public partial class GC_OFFLINEMISSION
  {
  
  
    /// <summary>
    /// Becomes true the first time missionInfos is assigned, even when the assigned value is null,
    /// and nothing here ever resets it to false.
    /// </summary>
    private bool  m_isHave_missionInfos = false;
    /// <summary>
    /// Stays null until the setter runs or a field 1 entry is decoded; Serialize tests this
    /// reference, not the presence flag, when deciding whether to write the field.
    /// </summary>
    private ProtobufPacket._DBOffLineMissions m_missionInfos = null;
    public ProtobufPacket._DBOffLineMissions missionInfos
    {
      get {return m_missionInfos;}
      set {m_missionInfos = value; m_isHave_missionInfos = true;}
    }
    /// <summary>
    /// Reports whether the setter has ever run, not whether the value is non-null, so it can be
    /// true while missionInfos is null.
    /// </summary>
    public bool has_missionInfos
    { get { return m_isHave_missionInfos; } }

    /// <summary>
    /// Creates an empty instance and reads fields until the stream ends, so the stream must hold
    /// exactly one unframed message from its current position onward.
    /// </summary>
    public static GC_OFFLINEMISSION Deserialize(global::System.IO.Stream stream)
    {
      GC_OFFLINEMISSION instance = new GC_OFFLINEMISSION();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, which is the framing written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static GC_OFFLINEMISSION DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_OFFLINEMISSION instance = new GC_OFFLINEMISSION();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a message whose byte count the caller already knows, for example from an outer frame,
    /// and uses no prefix from the stream.
    /// </summary>
    public static GC_OFFLINEMISSION DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_OFFLINEMISSION instance = new GC_OFFLINEMISSION();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole array in a MemoryStream, so every byte in the buffer is taken as part of one
    /// message.
    /// </summary>
    public static GC_OFFLINEMISSION Deserialize(byte[] buffer)
    {
      GC_OFFLINEMISSION instance = new GC_OFFLINEMISSION();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields missing from the buffer keep their current values
    /// on the object passed in.
    /// </summary>
    public static GC_OFFLINEMISSION Deserialize(byte[] buffer, GC_OFFLINEMISSION instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges fields from the stream's current position until ReadByte returns -1. An empty stream
    /// therefore gives back the instance unchanged and raises no error.
    /// </summary>
    public static GC_OFFLINEMISSION Deserialize(global::System.IO.Stream stream, GC_OFFLINEMISSION instance)
    {
      while (true)
      {
        // Reads one byte as a fast-path key. Protobuf keys for field numbers 1 to 15 fit in a
        // single byte, so the switch below can match them without varint decoding.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 10 is (field 1 << 3) | wire type 2, which is the length-delimited key for the nested
          // missionInfos message.
          case 10:
            // If a second field 1 entry appears, it is merged into the existing nested object
            // instead of replacing it, which matches protobuf merge rules for embedded messages.
            if (instance.missionInfos == null)
              instance.missionInfos = ProtobufPacket._DBOffLineMissions.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._DBOffLineMissions.DeserializeLengthDelimited(stream, instance.missionInfos);
            continue;
        }
        // Any key the switch does not match, including multi-byte keys for higher field numbers,
        // is fully decoded here, using the byte already read as the key's first byte.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is never valid in protobuf, so reaching it means the reader has lost
        // track of message boundaries.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Skips the unknown field's payload according to its wire type, so messages carrying
        // fields this class doesn't know still decode.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Uses stream.Position, so the stream must support seeking positions. Reading stops at the
    /// prefix-defined end rather than at end of stream, so later bytes are left for the caller.
    /// </summary>
    public static GC_OFFLINEMISSION DeserializeLengthDelimited(global::System.IO.Stream stream, GC_OFFLINEMISSION instance)
    {
      // The prefix is a varint byte count. Widening it into a long keeps the addition below from
      // overflowing.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the byte count into an absolute end position. For example, a prefix of 5 read when
      // Position is 3 gives a limit of 8.
      limit += stream.Position;
      while (true)
      {
        // This check runs before each key. Landing exactly on the limit ends the message cleanly,
        // while going past it means the last field ran over the frame.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          // Reached when a field's payload extends beyond the declared frame, for example when a
          // nested length or a skipped field is longer than the bytes left.
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unframed reader, running out of data before the limit is an error here,
        // because the prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.missionInfos == null)
              instance.missionInfos = ProtobufPacket._DBOffLineMissions.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._DBOffLineMissions.DeserializeLengthDelimited(stream, instance.missionInfos);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Works like the length-delimited reader, but the byte count comes from the caller. A length
    /// of 0 returns at once without reading.
    /// </summary>
    public static GC_OFFLINEMISSION DeserializeLength(global::System.IO.Stream stream, int length, GC_OFFLINEMISSION instance)
    {
      // Limit example: length 4 at Position 10 means reading must end exactly at 14.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if (instance.missionInfos == null)
              instance.missionInfos = ProtobufPacket._DBOffLineMissions.DeserializeLengthDelimited(stream);
            else
              ProtobufPacket._DBOffLineMissions.DeserializeLengthDelimited(stream, instance.missionInfos);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes fields only, with no outer length prefix. Writing nothing at all is a valid encoding
    /// of an empty message.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_OFFLINEMISSION instance)
    {
      // Tests for null rather than has_missionInfos, so assigning null leaves the field out of the
      // output even though the presence flag is true.
      if (instance.missionInfos != null)
      {
        stream.WriteByte((byte)10);
        // The nested body is written to a scratch stream first because its byte length must be
        // known before the length prefix can be written.
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
          ProtobufPacket._DBOffLineMissions.Serialize(ms, instance.missionInfos);
          // The cast to uint assumes the nested body is under 4 GiB.
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the internal array, which can be longer than the data written, so
          // only the first length bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }

    /// <summary>
    /// ToArray copies exactly the written bytes, so the result has no spare capacity. An empty
    /// message yields a zero-length array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_OFFLINEMISSION instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the message to an array first so its size is known, then writes a varint length
    /// and the body. This matches what DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_OFFLINEMISSION instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  [global::System.Serializable]
  public partial class GC_BATTLE_FINISH
  {
  
  
    /// <summary>
    /// Set by the battleid setter and never cleared. It lets Serialize tell a value of 0 that was
    /// set apart from one that was never set.
    /// </summary>
    private bool  m_isHave_battleid = false;
    private int m_battleid;
    /// <summary>
    /// Decoding through the property sets the presence flag, so a round-tripped message keeps the
    /// field even when its value is 0.
    /// </summary>
    public int battleid
    {
      get {return m_battleid;}
      set {m_battleid = value; m_isHave_battleid = true;}
    }
    public bool has_battleid
    { get { return m_isHave_battleid; } }

    public static GC_BATTLE_FINISH Deserialize(global::System.IO.Stream stream)
    {
      GC_BATTLE_FINISH instance = new GC_BATTLE_FINISH();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_BATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BATTLE_FINISH instance = new GC_BATTLE_FINISH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_BATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BATTLE_FINISH instance = new GC_BATTLE_FINISH();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_BATTLE_FINISH Deserialize(byte[] buffer)
    {
      GC_BATTLE_FINISH instance = new GC_BATTLE_FINISH();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_BATTLE_FINISH Deserialize(byte[] buffer, GC_BATTLE_FINISH instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Same end-of-stream merge loop as the other classes, but it only recognises field 1 as a
    /// varint.
    /// </summary>
    public static GC_BATTLE_FINISH Deserialize(global::System.IO.Stream stream, GC_BATTLE_FINISH instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 8 is (field 1 << 3) | wire type 0, the varint key for battleid.
          case 8:
            // Reads a 64-bit varint and truncates it to int. Because the cast is unchecked, a
            // value written from -1 as 0xFFFFFFFFFFFFFFFF comes back as -1.
            instance.battleid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Length-delimited variant of the battleid reader. Its limit checks and error cases match
    /// GC_OFFLINEMISSION's framed reader.
    /// </summary>
    public static GC_BATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_FINISH instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.battleid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Reads battleid from a caller-sized region that ends at Position + length.
    /// </summary>
    public static GC_BATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length, GC_BATTLE_FINISH instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.battleid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes only field 1, and only when it has been set.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BATTLE_FINISH instance)
    {
      // A battleid set to 0 is still written, because the check is on the presence flag and not on
      // the value.
      if (instance.has_battleid)
      {
        stream.WriteByte((byte)8);
        // Widening a negative int to ulong sign-extends it, so negative ids are written as
        // ten-byte varints. A small positive id such as 5 takes one byte.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleid);
      }
    }

    public static byte[] SerializeToBytes(GC_BATTLE_FINISH instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Output example: with battleid 5 the body is the bytes 8 and 5, so the prefix written is 2.
    /// With no battleid set, the body is empty and the prefix is 0.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_FINISH instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  [global::System.Serializable]
  public partial class CG_SOUNDDOWNLOAD_FINISH
  {
    /// <summary>
    /// This message has no fields, so every read overload only checks framing and skips whatever
    /// fields it meets.
    /// </summary>
    public static CG_SOUNDDOWNLOAD_FINISH Deserialize(global::System.IO.Stream stream)
    {
      CG_SOUNDDOWNLOAD_FINISH instance = new CG_SOUNDDOWNLOAD_FINISH();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_SOUNDDOWNLOAD_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SOUNDDOWNLOAD_FINISH instance = new CG_SOUNDDOWNLOAD_FINISH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_SOUNDDOWNLOAD_FINISH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SOUNDDOWNLOAD_FINISH instance = new CG_SOUNDDOWNLOAD_FINISH();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_SOUNDDOWNLOAD_FINISH Deserialize(byte[] buffer)
    {
      CG_SOUNDDOWNLOAD_FINISH instance = new CG_SOUNDDOWNLOAD_FINISH();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_SOUNDDOWNLOAD_FINISH Deserialize(byte[] buffer, CG_SOUNDDOWNLOAD_FINISH instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no switch, every key goes through ReadKey and SkipKey. Field 0 still throws, and an
    /// empty stream returns the instance at once.
    /// </summary>
    public static CG_SOUNDDOWNLOAD_FINISH Deserialize(global::System.IO.Stream stream, CG_SOUNDDOWNLOAD_FINISH instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each byte read is treated as the start of a key, so any content is consumed field by
        // field and thrown away.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Reads the length prefix and skips fields up to it. A prefix of 0 returns immediately, which
    /// is what SerializeLengthDelimited writes for this type.
    /// </summary>
    public static CG_SOUNDDOWNLOAD_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SOUNDDOWNLOAD_FINISH instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Skips exactly length bytes' worth of fields. Running past that count throws
    /// InvalidOperationException, and running out of data first throws EndOfStreamException.
    /// </summary>
    public static CG_SOUNDDOWNLOAD_FINISH DeserializeLength(global::System.IO.Stream stream, int length, CG_SOUNDDOWNLOAD_FINISH instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes nothing, because the message has no fields. An empty body is still a valid encoding.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_SOUNDDOWNLOAD_FINISH instance)
    {
    }

    /// <summary>
    /// Always returns a zero-length array, since Serialize writes no bytes.
    /// </summary>
    public static byte[] SerializeToBytes(CG_SOUNDDOWNLOAD_FINISH instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes only a length prefix of 0, which as a varint is the single byte 0.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SOUNDDOWNLOAD_FINISH instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
  [global::System.Serializable]
  public partial class GC_SOUNDDOWNLOAD_FINISH
  {
  
  
    /// <summary>
    /// Records whether bGetReward has been assigned, so a false value that was set explicitly is
    /// still serialized.
    /// </summary>
    private bool  m_isHave_bGetReward = false;
    private bool m_bGetReward;
    /// <summary>
    /// Assigning false still marks the field present. Only a fresh instance, or one decoded without
    /// field 1, reports has_bGetReward as false.
    /// </summary>
    public bool bGetReward
    {
      get {return m_bGetReward;}
      set {m_bGetReward = value; m_isHave_bGetReward = true;}
    }
    public bool has_bGetReward
    { get { return m_isHave_bGetReward; } }

    public static GC_SOUNDDOWNLOAD_FINISH Deserialize(global::System.IO.Stream stream)
    {
      GC_SOUNDDOWNLOAD_FINISH instance = new GC_SOUNDDOWNLOAD_FINISH();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_SOUNDDOWNLOAD_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_SOUNDDOWNLOAD_FINISH instance = new GC_SOUNDDOWNLOAD_FINISH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SOUNDDOWNLOAD_FINISH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_SOUNDDOWNLOAD_FINISH instance = new GC_SOUNDDOWNLOAD_FINISH();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SOUNDDOWNLOAD_FINISH Deserialize(byte[] buffer)
    {
      GC_SOUNDDOWNLOAD_FINISH instance = new GC_SOUNDDOWNLOAD_FINISH();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SOUNDDOWNLOAD_FINISH Deserialize(byte[] buffer, GC_SOUNDDOWNLOAD_FINISH instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Recognises field 1 as a varint bool. Any other field is skipped, and the loop ends when the
    /// stream runs out.
    /// </summary>
    public static GC_SOUNDDOWNLOAD_FINISH Deserialize(global::System.IO.Stream stream, GC_SOUNDDOWNLOAD_FINISH instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 with varint wire type, used here for the bool flag.
          case 8:
            // ReadBool decodes a varint. Per the protobuf convention, 0 means false and any other
            // value means true.
            instance.bGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Framed read of the single bool field. The framing rules match the other length-delimited
    /// readers.
    /// </summary>
    public static GC_SOUNDDOWNLOAD_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SOUNDDOWNLOAD_FINISH instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.bGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Reads the bool field from a caller-sized region. It throws if a field crosses the region's
    /// end or the stream ends early.
    /// </summary>
    public static GC_SOUNDDOWNLOAD_FINISH DeserializeLength(global::System.IO.Stream stream, int length, GC_SOUNDDOWNLOAD_FINISH instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.bGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The body is either empty or exactly two bytes: key 8 followed by the bool varint.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SOUNDDOWNLOAD_FINISH instance)
    {
      // A false value is written when it was set explicitly, so the receiver sees has_bGetReward
      // as true after decoding.
      if (instance.has_bGetReward)
      {
        stream.WriteByte((byte)8);
        // WriteBool writes the bool as a one-byte varint.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bGetReward);
      }
    }

    public static byte[] SerializeToBytes(GC_SOUNDDOWNLOAD_FINISH instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Example frame: bGetReward set to true gives prefix 2, then the bytes 8 and 1.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SOUNDDOWNLOAD_FINISH instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  [global::System.Serializable]
  public partial class _DBGuildMonsterFishLevel
  {
  
  
    /// <summary>
    /// Tracks whether level has been assigned. Serialize uses it so a level of 0 is still written
    /// once set.
    /// </summary>
    private bool  m_isHave_level = false;
    private int m_level;
    public int level
    {
      get {return m_level;}
      set {m_level = value; m_isHave_level = true;}
    }
    public bool has_level
    { get { return m_isHave_level; } }
  
    /// <summary>
    /// Same presence tracking as for level, but for the index field. The two flags are set
    /// independently.
    /// </summary>
    private bool  m_isHave_index = false;
    private int m_index;
    public int index
    {
      get {return m_index;}
      set {m_index = value; m_isHave_index = true;}
    }
    public bool has_index
    { get { return m_isHave_index; } }

    public static _DBGuildMonsterFishLevel Deserialize(global::System.IO.Stream stream)
    {
      _DBGuildMonsterFishLevel instance = new _DBGuildMonsterFishLevel();
      Deserialize(stream, instance);
      return instance;
    }

    public static _DBGuildMonsterFishLevel DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBGuildMonsterFishLevel instance = new _DBGuildMonsterFishLevel();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBGuildMonsterFishLevel DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBGuildMonsterFishLevel instance = new _DBGuildMonsterFishLevel();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBGuildMonsterFishLevel Deserialize(byte[] buffer)
    {
      _DBGuildMonsterFishLevel instance = new _DBGuildMonsterFishLevel();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBGuildMonsterFishLevel Deserialize(byte[] buffer, _DBGuildMonsterFishLevel instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Recognises field 1 (level) and field 2 (index) as varints. They may arrive in any order, and
    /// if one repeats, the last value read wins.
    /// </summary>
    public static _DBGuildMonsterFishLevel Deserialize(global::System.IO.Stream stream, _DBGuildMonsterFishLevel instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is field 1 with varint wire type, decoded into level with the same unchecked
          // truncation to int as battleid.
          case 8:
            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // 16 is (field 2 << 3) | wire type 0, the varint key for index.
          case 16:
            // A varint larger than int range wraps on the unchecked cast rather than throwing.
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Framed read of level and index. Unknown fields inside the frame are skipped, and the frame
    /// must end exactly on a field boundary.
    /// </summary>
    public static _DBGuildMonsterFishLevel DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildMonsterFishLevel instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Reads level and index from a caller-sized region. The limit and error behaviour match the
    /// other DeserializeLength overloads.
    /// </summary>
    public static _DBGuildMonsterFishLevel DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildMonsterFishLevel instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Writes level and then index, each only if set. A receiver that doesn't see a field decodes
    /// it as unset, not as 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBGuildMonsterFishLevel instance)
    {
      // When level is unset and index is set, only field 2 is written. The reader handles this
      // because it matches keys without assuming any order.
      if (instance.has_level)
      {
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
      }
      if (instance.has_index)
      {
        // For example, level 3 and index 7 serialize as the bytes 8, 3, 16, 7.
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
      }
    }

    /// <summary>
    /// Copies the written fields into a right-sized array. With neither field set, the result is
    /// empty.
    /// </summary>
    public static byte[] SerializeToBytes(_DBGuildMonsterFishLevel instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Example: level 3 and index 7 give a four-byte body, so the frame written is 4, 8, 3, 16, 7.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildMonsterFishLevel instance)
    {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
