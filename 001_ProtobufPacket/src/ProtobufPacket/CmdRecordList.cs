/*
 * Wraps a list of command records as repeated field 1 in the protocol buffer wire format, each
 * element written and read as a length-delimited CmdRecord. Every read entry point first makes
 * sure the list exists, then loops over keys through ReadField, appending one record per key 10,
 * either to end of stream or up to a byte limit in ReadUntil. Serialize buffers each record in a
 * scratch stream so it can write the record's length ahead of its bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CmdRecordList {
    public CmdRecordList() {}
    
    public static CmdRecordList Deserialize(global::System.IO.Stream stream) {
      CmdRecordList instance = new CmdRecordList();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CmdRecordList DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CmdRecordList instance = new CmdRecordList();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CmdRecordList DeserializeLength(global::System.IO.Stream stream, int length) {
      CmdRecordList instance = new CmdRecordList();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CmdRecordList Deserialize(byte[] buffer) {
      CmdRecordList instance = new CmdRecordList();
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }
    
    /// <summary>
    /// Reading into an existing instance appends to its current list rather than replacing it.
    /// </summary>
    public static CmdRecordList Deserialize(byte[] buffer, CmdRecordList instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer)) {
        Deserialize(memory, instance);
      }
      return instance;
    }
    
    public static CmdRecordList Deserialize(global::System.IO.Stream stream, CmdRecordList instance) {
      // ReadField appends to this list, so a null list is replaced with an empty one before
      // reading starts.
      if (instance.records == null)
        instance.records = new global::System.Collections.Generic.List<CmdRecord>();
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }
    
    public static CmdRecordList DeserializeLengthDelimited(global::System.IO.Stream stream, CmdRecordList instance) {
      if (instance.records == null)
        instance.records = new global::System.Collections.Generic.List<CmdRecord>();
      // The prefix counts bytes from the current position, so the stream must support Position; a
      // prefix of 20 read when Position is then 3 gives a limit of 23.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      ReadUntil(stream, limit, instance);
      return instance;
    }
    
    public static CmdRecordList DeserializeLength(global::System.IO.Stream stream, int length, CmdRecordList instance) {
      if (instance.records == null)
        instance.records = new global::System.Collections.Generic.List<CmdRecord>();
      long limit = stream.Position + length;
      ReadUntil(stream, limit, instance);
      return instance;
    }
    
    private static void ReadUntil(global::System.IO.Stream stream, long limit, CmdRecordList instance) {
      while (true) {
        // An exact stop at the limit is the normal end; a position beyond it means a record
        // overran the declared length, which raises an error.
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
    
    private static void ReadField(global::System.IO.Stream stream, int keyByte, CmdRecordList instance) {
      // 10 is field 1 with the length-delimited wire type; records are appended one per key,
      // keeping their order in the stream.
      if (keyByte == 10) {
        instance.records.Add(CmdRecord.DeserializeLengthDelimited(stream));
        return;
      }
      // Any other key is decoded in full and its value skipped, so unknown fields are ignored;
      // field number 0 is never valid in the format.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    
    public static void Serialize(global::System.IO.Stream stream, CmdRecordList instance) {
      if (instance.records != null) {
        // A null or empty list writes no bytes, which reads back as an empty list.
        foreach (CmdRecord record in instance.records) {
          stream.WriteByte(10);
          using (global::System.IO.MemoryStream nested = new global::System.IO.MemoryStream()) {
            CmdRecord.Serialize(nested, record);
            uint size = (uint)nested.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            // Only size bytes are copied because GetBuffer can return an array longer than the
            // data.
            stream.Write(nested.GetBuffer(), 0, (int)size);
          }
        }
      }
    }
    
    public static byte[] SerializeToBytes(CmdRecordList instance) {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream()) {
        Serialize(memory, instance);
        // ToArray returns exactly the bytes written.
        return memory.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CmdRecordList instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    private bool m_isHave_records;
    /// <summary>
    /// Starts as an empty list, so has_records stays false until the setter is used.
    /// </summary>
    private global::System.Collections.Generic.List<CmdRecord> m_records = new global::System.Collections.Generic.List<CmdRecord>();
    [global::System.Xml.Serialization.XmlIgnore]
    public bool has_records {
      get { return m_isHave_records; }
    }
    public global::System.Collections.Generic.List<CmdRecord> records {
      get { return m_records; }
      // Any assignment, including null, raises has_records.
      set { m_records = value; m_isHave_records = true; }
    }
  }
  
}
#pragma warning restore CS1591, CS0612, CS3021
