/*
 * Reads and writes one command record in the protocol buffer wire format: a tick and a state as
 * varints (fields 1 and 2) and a nested command as a length-delimited message (field 3). Reading
 * loops over keys through ReadField, either to end of stream or, through ReadUntil, up to a byte
 * limit taken from a length prefix or from the caller. Serialize writes the present fields in
 * field-number order. Each setter raises its has_ flag, which Serialize checks for the two
 * integers.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CmdRecord {
    public CmdRecord() {}
    
    public static CmdRecord Deserialize(global::System.IO.Stream stream) {
      CmdRecord instance = new CmdRecord();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CmdRecord DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CmdRecord instance = new CmdRecord();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CmdRecord DeserializeLength(global::System.IO.Stream stream, int length) {
      CmdRecord instance = new CmdRecord();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CmdRecord Deserialize(byte[] buffer) {
      CmdRecord instance = new CmdRecord();
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance: fields found in the buffer overwrite or merge, and fields
    /// absent from it keep their old values.
    /// </summary>
    public static CmdRecord Deserialize(byte[] buffer, CmdRecord instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }
    
    public static CmdRecord Deserialize(global::System.IO.Stream stream, CmdRecord instance) {
      // The message ends only at end of stream, so the stream must hold nothing after this record.
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }
    
    public static CmdRecord DeserializeLengthDelimited(global::System.IO.Stream stream, CmdRecord instance) {
      // The varint prefix is a byte count from the current position; a prefix of 4 read when
      // Position is then 10 gives a limit of 14.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }
    
    public static CmdRecord DeserializeLength(global::System.IO.Stream stream, int length, CmdRecord instance) {
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }
    
    private static void ReadUntil(global::System.IO.Stream stream, long limit, CmdRecord instance) {
      while (true) {
        // Reaching the limit exactly ends the record; overshooting it means a field ran past the
        // declared length and raises an error.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, keyByte, instance);
      }
    }
    
    private static void ReadField(global::System.IO.Stream stream, int keyByte, CmdRecord instance) {
      switch (keyByte) {
        // Keys are field number times eight plus wire type: 8 is field 1 varint, 16 is field 2
        // varint, 26 is field 3 length-delimited.
        case 8:
          // Read as 64 bits and truncated to int, so a negative tick written as a sign-extended
          // ten-byte varint returns unchanged.
          instance.tick = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 16:
          instance.state = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 26:
          // A second occurrence of the command is merged into the object already held rather than
          // replacing it.
          if (instance.cmd == null)
            instance.cmd = BattleCmd.DeserializeLengthDelimited(stream);
          else
            BattleCmd.DeserializeLengthDelimited(stream, instance.cmd);
          return;
      }
      // Keys without a case are decoded in full and their values skipped, so unknown fields pass
      // through reading unharmed.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    public static void Serialize(global::System.IO.Stream stream, CmdRecord instance) {
      // Only integers whose setter has run are written, so a deliberately set zero is still sent.
      if (instance.has_tick) {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tick);
      }
      if (instance.has_state) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.state);
      }
      // The command is written whenever non-null, independent of has_cmd.
      if (instance.cmd != null) {
        stream.WriteByte(26);
        // A scratch stream is needed because the varint length must be written before the body.
        using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
          BattleCmd.Serialize(nested, instance.cmd);
          uint size = (uint)nested.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(nested.GetBuffer(), 0, (int)size);
        }
      }
    }
    
    public static byte[] SerializeToBytes(CmdRecord instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CmdRecord instance) {
      byte[] data = SerializeToBytes(instance);
      // Prefixing the varint length lets DeserializeLengthDelimited find where this record ends.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// The setter raises the flag on every assignment, and nothing here clears it.
    /// </summary>
    private bool m_isHave_tick;
    private int m_tick;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_tick {
      get { return m_isHave_tick; }
    }
    public int tick {
      get { return m_tick; }
      set { m_tick = value; m_isHave_tick = true; }
    }
    
    private bool m_isHave_state;
    private int m_state;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_state {
      get { return m_isHave_state; }
    }
    public int state {
      get { return m_state; }
      set { m_state = value; m_isHave_state = true; }
    }
    
    private bool m_isHave_cmd;
    private BattleCmd m_cmd;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_cmd {
      get { return m_isHave_cmd; }
    }
    public BattleCmd cmd {
      get { return m_cmd; }
      set { m_cmd = value; m_isHave_cmd = true; }
    }
  }
  
}
#pragma warning restore CS1591, CS0612, CS3021
