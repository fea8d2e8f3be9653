/*
 * Reads and writes a battle record in the protocol buffer wire format. Version info, result and
 * init data travel as length-delimited nested messages, command records and timestamped events as
 * repeated nested messages, and seed, battle id and battle type as varints. Every read entry point
 * creates or takes an instance, makes sure both lists exist, then loops over keys through
 * ReadField, either to end of stream or up to a byte limit in ReadUntil. Serialize writes fields
 * in field-number order, buffering each nested message in a scratch stream so its length can be
 * written before its bytes. Each property setter also raises its has_ flag.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class BattleRecord {
    public BattleRecord() {}
    
    public static BattleRecord Deserialize(global::System.IO.Stream stream) {
      BattleRecord instance = new BattleRecord();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte-length prefix before the message, so several messages can sit back to
    /// back in one stream.
    /// </summary>
    public static BattleRecord DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BattleRecord instance = new BattleRecord();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BattleRecord DeserializeLength(global::System.IO.Stream stream, int length) {
      BattleRecord instance = new BattleRecord();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static BattleRecord Deserialize(byte[] buffer) {
      BattleRecord instance = new BattleRecord();
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance: lists are appended to, not cleared, and nested messages
    /// already present are updated in place.
    /// </summary>
    public static BattleRecord Deserialize(byte[] buffer, BattleRecord instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }
    
    public static BattleRecord Deserialize(global::System.IO.Stream stream, BattleRecord instance) {
      EnsureLists(instance);
      // No length is known here, so the message ends only where the stream ends; any further data
      // in the stream is read as more fields of this record.
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }
    
    public static BattleRecord DeserializeLengthDelimited(global::System.IO.Stream stream, BattleRecord instance) {
      EnsureLists(instance);
      // The prefix counts bytes from the current position, so the stream must support Position; a
      // prefix of 5 read when Position is then 2 gives a limit of 7.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }
    
    public static BattleRecord DeserializeLength(global::System.IO.Stream stream, int length, BattleRecord instance) {
      EnsureLists(instance);
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }
    
    /// <summary>
    /// ReadField appends to both lists, so they must be non-null before the loop; a list a caller
    /// set to null is replaced with a new empty one.
    /// </summary>
    private static void EnsureLists(BattleRecord instance) {
      if (instance.cmdRecords == null)
        instance.cmdRecords = new global::System.Collections.Generic.List<CmdRecord>();
      if (instance.events == null)
        instance.events = new global::System.Collections.Generic.List<BattleMsgWithTimestamp>();
    }
    
    private static void ReadUntil(global::System.IO.Stream stream, long limit, BattleRecord instance) {
      while (true) {
        // Stopping exactly at the limit is the normal end; landing beyond it means the last field
        // ran past the declared length, which raises an error instead of being ignored.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the data was cut short.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, keyByte, instance);
      }
    }
    
    private static void ReadField(global::System.IO.Stream stream, int keyByte, BattleRecord instance) {
      // Each case is a whole one-byte key, the field number shifted left by three with the wire
      // type in the low three bits: 10 is field 1 length-delimited, 40 is field 5 varint, 64 is
      // field 8 varint.
      switch (keyByte) {
        case 10:
          // A repeated occurrence of a nested message is merged into the existing object rather
          // than replacing it.
          if (instance.versionInfo == null)
            instance.versionInfo = VersionInfo.DeserializeLengthDelimited(stream);
          else
            VersionInfo.DeserializeLengthDelimited(stream, instance.versionInfo);
          return;
        case 18:
          if (instance.result == null)
            instance.result = BattleResult.DeserializeLengthDelimited(stream);
          else
            BattleResult.DeserializeLengthDelimited(stream, instance.result);
          return;
        case 26:
          // Each occurrence adds one element; the list setter is not called, so has_cmdRecords
          // keeps its value.
          instance.cmdRecords.Add(CmdRecord.DeserializeLengthDelimited(stream));
          return;
        case 34:
          if (instance.initData == null)
            instance.initData = BattleInitData.DeserializeLengthDelimited(stream);
          else
            BattleInitData.DeserializeLengthDelimited(stream, instance.initData);
          return;
        case 40:
          // The varint is read as 64 bits and truncated to int, so a negative value written as ten
          // bytes of sign-extended ones comes back unchanged; a later occurrence overwrites an
          // earlier one.
          instance.seed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 48:
          instance.battleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 58:
          instance.events.Add(BattleMsgWithTimestamp.DeserializeLengthDelimited(stream));
          return;
        case 64:
          instance.battleType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
      }
      // Any other key, including keys too long for one byte, is decoded in full and its value
      // skipped, so unknown fields are tolerated; field number 0 is never valid in the format.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    public static void Serialize(global::System.IO.Stream stream, BattleRecord instance) {
      // Nested messages are written whenever non-null, whatever their has_ flag says.
      if (instance.versionInfo != null) {
        stream.WriteByte(10);
        // The child goes to a scratch stream first because its byte length must precede it as a
        // varint.
        using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
          VersionInfo.Serialize(nested, instance.versionInfo);
          uint size = (uint)nested.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the internal array, which can be longer than the data, so only size
          // bytes are copied.
          stream.Write(nested.GetBuffer(), 0, (int)size);
        }
      }
      if (instance.result != null) {
        stream.WriteByte(18);
        using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
          BattleResult.Serialize(nested, instance.result);
          uint size = (uint)nested.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(nested.GetBuffer(), 0, (int)size);
        }
      }
      // Each element gets its own key 26, length and body; an empty or null list writes nothing.
      if (instance.cmdRecords != null) {
        foreach (CmdRecord record in instance.cmdRecords) {
          stream.WriteByte(26);
          using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
            CmdRecord.Serialize(nested, record);
            uint size = (uint)nested.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            stream.Write(nested.GetBuffer(), 0, (int)size);
          }
        }
      }
      if (instance.initData != null) {
        stream.WriteByte(34);
        using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
          BattleInitData.Serialize(nested, instance.initData);
          uint size = (uint)nested.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(nested.GetBuffer(), 0, (int)size);
        }
      }
      // Integer fields are written only after their setter has run, so an explicitly set zero is
      // still emitted while an untouched field is left out.
      if (instance.has_seed) {
        stream.WriteByte(40);
        // Casting a negative int to ulong sign-extends it, so negatives always take the full
        // ten-byte varint.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.seed);
      }
      if (instance.has_battleId) {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleId);
      }
      if (instance.events != null) {
        foreach (BattleMsgWithTimestamp battleEvent in instance.events) {
          stream.WriteByte(58);
          using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
            BattleMsgWithTimestamp.Serialize(nested, battleEvent);
            uint size = (uint)nested.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            stream.Write(nested.GetBuffer(), 0, (int)size);
          }
        }
      }
      if (instance.has_battleType) {
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battleType);
      }
    }
    
    public static byte[] SerializeToBytes(BattleRecord instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        // ToArray copies only the written bytes, unlike GetBuffer.
        return memory.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleRecord instance) {
      byte[] data = SerializeToBytes(instance);
      // The varint byte count goes ahead of the body, matching what DeserializeLengthDelimited
      // reads back.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Each field is a flag and value pair; the setter raises the flag even when null is assigned,
    /// and nothing here lowers it.
    /// </summary>
    private bool m_isHave_versionInfo;
    private VersionInfo m_versionInfo;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_versionInfo {
      get { return m_isHave_versionInfo; }
    }
    public VersionInfo versionInfo {
      get { return m_versionInfo; }
      set { m_versionInfo = value; m_isHave_versionInfo = true; }
    }
    
    private bool m_isHave_result;
    private BattleResult m_result;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_result {
      get { return m_isHave_result; }
    }
    public BattleResult result {
      get { return m_result; }
      set { m_result = value; m_isHave_result = true; }
    }
    
    private bool m_isHave_cmdRecords;
    /// <summary>
    /// Starts as an empty list, so a fresh instance serializes no elements and has_cmdRecords
    /// starts false.
    /// </summary>
    private global::System.Collections.Generic.List<CmdRecord> m_cmdRecords = new global::System.Collections.Generic.List<CmdRecord>();
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_cmdRecords {
      get { return m_isHave_cmdRecords; }
    }
    public global::System.Collections.Generic.List<CmdRecord> cmdRecords {
      get { return m_cmdRecords; }
      set { m_cmdRecords = value; m_isHave_cmdRecords = true; }
    }
    
    private bool m_isHave_initData;
    private BattleInitData m_initData;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_initData {
      get { return m_isHave_initData; }
    }
    public BattleInitData initData {
      get { return m_initData; }
      set { m_initData = value; m_isHave_initData = true; }
    }
    
    private bool m_isHave_seed;
    private int m_seed;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_seed {
      get { return m_isHave_seed; }
    }
    public int seed {
      get { return m_seed; }
      set { m_seed = value; m_isHave_seed = true; }
    }
    
    private bool m_isHave_battleId;
    private int m_battleId;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_battleId {
      get { return m_isHave_battleId; }
    }
    public int battleId {
      get { return m_battleId; }
      set { m_battleId = value; m_isHave_battleId = true; }
    }
    
    private bool m_isHave_events;
    private global::System.Collections.Generic.List<BattleMsgWithTimestamp> m_events = new global::System.Collections.Generic.List<BattleMsgWithTimestamp>();
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_events {
      get { return m_isHave_events; }
    }
    public global::System.Collections.Generic.List<BattleMsgWithTimestamp> events {
      get { return m_events; }
      set { m_events = value; m_isHave_events = true; }
    }
    
    private bool m_isHave_battleType;
    private int m_battleType;
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_battleType {
      get { return m_isHave_battleType; }
    }
    public int battleType {
      get { return m_battleType; }
      set { m_battleType = value; m_isHave_battleType = true; }
    }
  }
  
}
#pragma warning restore CS1591, CS0612, CS3021
