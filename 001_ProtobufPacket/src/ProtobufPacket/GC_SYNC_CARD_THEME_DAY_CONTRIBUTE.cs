/*
 * Holds one message of six numbered fields (a repeated list of nested contribute items, three
 * optional ints and two repeated scalar lists) and converts it to and from the protobuf wire
 * format through the SilentOrbit ProtocolParser helpers. Each scalar setter records a presence
 * flag. Serialize writes a scalar only when its flag is set, but writes a list entry by entry
 * whenever the list is non-null. The three deserializers share one key-dispatch loop and differ
 * only in where they stop: at end of stream, at a varint length prefix read first, or at a byte
 * count the caller gives. Nested items are handed to _DBCardThemeDayContributeItem, read through
 * its length-prefixed reader and written into a scratch stream so their length can go first.
 */
namespace ProtobufPacket {
  
  //机器自动生成的类，不要进行修改
  [global::System.Serializable]
  public class GC_SYNC_CARD_THEME_DAY_CONTRIBUTE{
    /// <summary>
    /// Changes only through the contributeItem setter, which includes the null replacement at the
    /// start of deserialization; Add calls during reading leave it as it was.
    /// </summary>
    private bool m_isHave_contributeItem;
    private bool m_isHave_version;
    private int m_version;
    private bool m_isHave_syncType;
    private int m_syncType;

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public global::System.Collections.Generic.List<_DBCardThemeDayContributeItem> contributeItem{
      get { return m_contributeItem; }
      set{ m_contributeItem = value;
        m_isHave_contributeItem = true;
      }
    }
    /// <summary>
    /// Starts as an empty list so deserialization can Add items to a new instance without creating
    /// one first.
    /// </summary>
    private global::System.Collections.Generic.List<_DBCardThemeDayContributeItem> m_contributeItem = new global::System.Collections.Generic.List<_DBCardThemeDayContributeItem>();

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_version{ get { return m_isHave_version; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int version{
      get { return m_version; }
      set{ m_version = value;
        m_isHave_version = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_syncType{ get { return m_isHave_syncType; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int syncType{
      get { return m_syncType; }
      set{ m_syncType = value;
        m_isHave_syncType = true;
      }
    }
    private bool m_isHave_agreeVersion;
    private int m_agreeVersion;

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public bool has_contributeItem{ get { return m_isHave_contributeItem; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int agreeVersion{
      get { return m_agreeVersion; }
      set{ m_agreeVersion = value;
        m_isHave_agreeVersion = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_agreeVersion{ get { return m_isHave_agreeVersion; } }
    private bool m_isHave_agreeGuid;

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public global::System.Collections.Generic.List<ulong> agreeGuid{
      get { return m_agreeGuid; }
      set{ m_agreeGuid = value;
        m_isHave_agreeGuid = true;
      }
    }

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public bool has_agreeGuid{ get { return m_isHave_agreeGuid; } }
    private bool m_isHave_agree;

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public global::System.Collections.Generic.List<int> agree{
      get { return m_agree; }
      set{ m_agree = value;
        m_isHave_agree = true;
      }
    }
    private global::System.Collections.Generic.List<ulong> m_agreeGuid = new global::System.Collections.Generic.List<ulong>();

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public bool has_agree{ get { return m_isHave_agree; } }
    private global::System.Collections.Generic.List<int> m_agree = new global::System.Collections.Generic.List<int>();
    public GC_SYNC_CARD_THEME_DAY_CONTRIBUTE() {
    }
    /// <summary>
    /// Reads fields until the stream reports its end, so the stream must hold exactly one message
    /// body with nothing after it.
    /// </summary>
    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_SYNC_CARD_THEME_DAY_CONTRIBUTE();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the body, which is the framing that
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE DeserializeLengthDelimited(global::System.IO.Stream stream){
      GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance = new GC_SYNC_CARD_THEME_DAY_CONTRIBUTE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position, so the stream must support Position.
    /// </summary>
    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE DeserializeLength(global::System.IO.Stream stream, int length){
      GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance = new GC_SYNC_CARD_THEME_DAY_CONTRIBUTE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the array in a MemoryStream, so the whole array is parsed as one body without a length
    /// prefix.
    /// </summary>
    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE Deserialize(byte[] buffer)
    {
      var instance = new GC_SYNC_CARD_THEME_DAY_CONTRIBUTE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Merges into an existing instance: scalars present in the data overwrite it, and list entries
    /// are appended after those it already holds.
    /// </summary>
    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE Deserialize(byte[] buffer, GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance) 
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE Deserialize(global::System.IO.Stream stream, GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance)
    {
      // A list is replaced only when a caller set it to null, and going through the setter marks
      // that field present.
      if(instance.contributeItem == null)
        instance.contributeItem = new global::System.Collections.Generic.List<_DBCardThemeDayContributeItem>();
      if(instance.agreeGuid == null)
        instance.agreeGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.agree == null)
        instance.agree = new global::System.Collections.Generic.List<int>();
      while (true)
      {
        // Every key for these six fields fits in one byte, because field numbers below 16 shifted
        // left by three and joined with a wire type reach at most 127, so the first byte alone
        // picks the case.
        int keyByteOrMinusOne = stream.ReadByte();
        if (keyByteOrMinusOne == -1)
          break;
        
        
        switch(keyByteOrMinusOne)
        {
          // Key 10 is field 1 with wire type 2 (1<<3|2), and the nested reader consumes that
          // entry's own length prefix.
          case 10:
            
            instance.contributeItem.Add(_DBCardThemeDayContributeItem.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            
            // The varint is cast to int, which keeps its low 32 bits; for example, -1 written as
            // the sign-extended 0xFFFFFFFFFFFFFFFF casts back to -1.
            instance.version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            
            instance.syncType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            
            instance.agreeVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            
            instance.agreeGuid.Add((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            
            instance.agree.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
        
        
        // Keys not matched above, multi-byte keys among them, are decoded starting from the byte
        // already read, and their values are skipped by wire type so the next key lines up.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByteOrMinusOne, stream);
        uint field = key.Field;
        // Field number 0 cannot occur in a valid key, so a zero here means the read position is
        // out of step.
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

      }
      
      return instance;
    }

    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance)
    {
      if(instance.contributeItem == null)
        instance.contributeItem = new global::System.Collections.Generic.List<_DBCardThemeDayContributeItem>();
      if(instance.agreeGuid == null)
        instance.agreeGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.agree == null)
        instance.agree = new global::System.Collections.Generic.List<int>();
      // The length prefix becomes an absolute end position; for example, a prefix of 12 that ends
      // at position 40 gives limit 52.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)      {
        int keyByteOrMinusOne = stream.ReadByte();
        // Running out of bytes before limit means the prefix promised more than the stream holds,
        // so this throws, unlike the plain end-of-stream stop in Deserialize.
        if (keyByteOrMinusOne == -1)
          throw new global::System.IO.EndOfStreamException();
        
        
        switch(keyByteOrMinusOne)
        {
          case 10:
            
            instance.contributeItem.Add(_DBCardThemeDayContributeItem.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            
            instance.version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            
            instance.syncType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            
            instance.agreeVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            
            instance.agreeGuid.Add((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            
            instance.agree.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
        
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByteOrMinusOne, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

      }
      
      // A value that straddles limit leaves Position past it, and this check rejects that instead
      // of returning a half-read message.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static GC_SYNC_CARD_THEME_DAY_CONTRIBUTE DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance)
    {
      if(instance.contributeItem == null)
        instance.contributeItem = new global::System.Collections.Generic.List<_DBCardThemeDayContributeItem>();
      if(instance.agreeGuid == null)
        instance.agreeGuid = new global::System.Collections.Generic.List<ulong>();
      if(instance.agree == null)
        instance.agree = new global::System.Collections.Generic.List<int>();
      // Same loop as the length-delimited reader, but the caller gives the byte count instead of
      // it being read from the stream; a length of 0 returns at once.
      long limit = stream.Position + length;
      while (stream.Position < limit)      {
        int keyByteOrMinusOne = stream.ReadByte();
        if (keyByteOrMinusOne == -1)
          throw new global::System.IO.EndOfStreamException();
        
        
        switch(keyByteOrMinusOne)
        {
          case 10:
            
            instance.contributeItem.Add(_DBCardThemeDayContributeItem.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            
            instance.version = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            
            instance.syncType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            
            instance.agreeVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            
            instance.agreeGuid.Add((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            
            instance.agree.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
        }
        
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByteOrMinusOne, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

      }
      
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    
    /// <summary>
    /// Writes fields in number order 1 to 6, so a scalar that was never set is left out even if it
    /// holds zero.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance)
    {
      if (instance.contributeItem != null)
      {
        foreach(var item in instance.contributeItem)
        {
          stream.WriteByte(10); //field 1, type 2
          // Each nested item is serialized into a scratch stream first, because its byte length
          // must be written before its body.
          using (var itemStream = new global::System.IO.MemoryStream())
          {
            _DBCardThemeDayContributeItem.Serialize(itemStream, item);
            uint itemLength = (uint)itemStream.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, itemLength);
            // GetBuffer returns the internal buffer, which can be longer than the data, so only
            // Length bytes are copied.
            stream.Write(itemStream.GetBuffer(), 0, (int)itemStream.Length);
          }
        }
      }
      if(instance.has_version)
      {
        stream.WriteByte(16); //field 2, type 0
        // Casting a negative int to ulong sign-extends it, so such a value takes the full 10-byte
        // varint.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.version);
      }
      if(instance.has_syncType)
      {
        stream.WriteByte(24); //field 3, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.syncType);
      }
      if(instance.has_agreeVersion)
      {
        stream.WriteByte(32); //field 4, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.agreeVersion);
      }
      if (instance.agreeGuid != null)
      {
        foreach(var guid in instance.agreeGuid)
        {
          stream.WriteByte(40); //field 5, type 0
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, guid);
        }
      }
      if (instance.agree != null)
      {
        foreach(var agreeValue in instance.agree)
        {
          stream.WriteByte(48); //field 6, type 0
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)agreeValue);
        }
      }
    }

    /// <summary>
    /// ToArray copies only the bytes written, so the result has no spare buffer capacity at its
    /// end.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint length and then the body; for example, a 5-byte body goes out as 0x05
    /// followed by those 5 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_CARD_THEME_DAY_CONTRIBUTE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
