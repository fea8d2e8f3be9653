/*
 * Holds one contribute entry of ten numbered fields (player ids and name, score, a repeated list
 * of nested _CARD messages, level, head frame, title, an agree count and a 64-bit time) and
 * converts it to and from the protobuf wire format with the SilentOrbit ProtocolParser helpers.
 * Scalar setters record presence flags that Serialize checks, while the two strings are written
 * whenever they are non-null and the card list entry by entry. The three deserializers share one
 * key-dispatch loop that ends at end of stream, at a varint length prefix, or at a byte count the
 * caller gives. GC_SYNC_CARD_THEME_DAY_CONTRIBUTE reads each of these items through the
 * length-prefixed form. Each deserializer clears ContributeTime before reading, but leaves every
 * other field of a reused instance as it was.
 */
namespace ProtobufPacket {

  //机器自动生成的类，不要进行修改
  [global::System.Serializable]
  public class _DBCardThemeDayContributeItem{
    /// <summary>
    /// Each scalar has a flag like this one, set to true by its setter and cleared in this class
    /// only for ContributeTime, at the start of each deserializer.
    /// </summary>
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid;
    private bool m_isHave_PlayerHead;
    private ulong m_PlayerHead;
    /// <summary>
    /// Set by the PlayerName setter but not consulted by Serialize, which writes field 3 whenever
    /// the string is non-null; a null name stays off the wire even when this flag is true.
    /// </summary>
    private bool m_isHave_PlayerName;
    private string m_PlayerName;
    private bool m_isHave_Score;
    private int m_Score;
    /// <summary>
    /// Changes only through the UseCard setter; cards added while reading leave it as it was.
    /// </summary>
    private bool m_isHave_UseCard;

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public global::System.Collections.Generic.List<_CARD> UseCard{
      get { return m_UseCard; }
      set{ m_UseCard = value;
        m_isHave_UseCard = true;
      }
    }
    /// <summary>
    /// Starts empty so the deserializers can Add cards without first creating a list.
    /// </summary>
    private global::System.Collections.Generic.List<_CARD> m_UseCard = new global::System.Collections.Generic.List<_CARD>();
    private bool m_isHave_PlayerLevel;
    private int m_PlayerLevel;

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_PlayerGuid{ get { return m_isHave_PlayerGuid; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public ulong PlayerGuid{
      get { return m_PlayerGuid; }
      set{ m_PlayerGuid = value;
        m_isHave_PlayerGuid = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_PlayerHead{ get { return m_isHave_PlayerHead; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public ulong PlayerHead{
      get { return m_PlayerHead; }
      set{ m_PlayerHead = value;
        m_isHave_PlayerHead = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_PlayerName{ get { return m_isHave_PlayerName; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public string PlayerName{
      get { return m_PlayerName; }
      set{ m_PlayerName = value;
        m_isHave_PlayerName = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_Score{ get { return m_isHave_Score; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int Score{
      get { return m_Score; }
      set{ m_Score = value;
        m_isHave_Score = true;
      }
    }

    /// <summary>重复字段，请使用List.Add等方式操作，如果需要请总是检查has_Field是否为true再读取</summary>
    public bool has_UseCard{ get { return m_isHave_UseCard; } }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_PlayerLevel{ get { return m_isHave_PlayerLevel; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int PlayerLevel{
      get { return m_PlayerLevel; }
      set{ m_PlayerLevel = value;
        m_isHave_PlayerLevel = true;
      }
    }
    private bool m_isHave_PlayerHeadFrame;
    private int m_PlayerHeadFrame;

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int PlayerHeadFrame{
      get { return m_PlayerHeadFrame; }
      set{ m_PlayerHeadFrame = value;
        m_isHave_PlayerHeadFrame = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_PlayerHeadFrame{ get { return m_isHave_PlayerHeadFrame; } }
    /// <summary>
    /// Follows the same rule as PlayerName: the flag is set by the setter, but field 8 is written
    /// whenever Title is non-null.
    /// </summary>
    private bool m_isHave_Title;
    private string m_Title;

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_Title{ get { return m_isHave_Title; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public string Title{
      get { return m_Title; }
      set{ m_Title = value;
        m_isHave_Title = true;
      }
    }
    private bool m_isHave_Agree;
    private int m_Agree;

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public int Agree{
      get { return m_Agree; }
      set{ m_Agree = value;
        m_isHave_Agree = true;
      }
    }

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_Agree{ get { return m_isHave_Agree; } }
    private bool m_isHave_ContributeTime;
    /// <summary>
    /// On the wire this is the same 64 bits read as a ulong, so a negative time round-trips as a
    /// 10-byte varint.
    /// </summary>
    private long m_ContributeTime;

    /// <summary>非重复字段，总是检查has_Field才读取，避免无意义的默认值</summary>
    public bool has_ContributeTime{ get { return m_isHave_ContributeTime; } }

    /// <summary>非重复字段，请总是检查has_Field是否为true再读取，否则你读取会得到一个默认值而不是期望的值</summary>
    public long ContributeTime{
      get { return m_ContributeTime; }
      set{ m_ContributeTime = value;
        m_isHave_ContributeTime = true;
      }
    }
    public _DBCardThemeDayContributeItem() {
    }
    /// <summary>
    /// Reads to end of stream; when more data follows the item, as inside the parent message, the
    /// length-delimited form is needed instead.
    /// </summary>
    public static _DBCardThemeDayContributeItem Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _DBCardThemeDayContributeItem();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The parent message calls this once for each field 1 entry, and the varint length before the
    /// body bounds the read.
    /// </summary>
    public static _DBCardThemeDayContributeItem DeserializeLengthDelimited(global::System.IO.Stream stream){
      _DBCardThemeDayContributeItem instance = new _DBCardThemeDayContributeItem();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position with no prefix, so the stream must
    /// support Position.
    /// </summary>
    public static _DBCardThemeDayContributeItem DeserializeLength(global::System.IO.Stream stream, int length){
      _DBCardThemeDayContributeItem instance = new _DBCardThemeDayContributeItem();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Parses the whole array as one item without a length prefix, which is the form
    /// SerializeToBytes produces.
    /// </summary>
    public static _DBCardThemeDayContributeItem Deserialize(byte[] buffer)
    {
      var instance = new _DBCardThemeDayContributeItem();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads into a given instance: cards are appended, and scalars absent from the data keep their
    /// earlier values, except ContributeTime, which is cleared.
    /// </summary>
    public static _DBCardThemeDayContributeItem Deserialize(byte[] buffer, _DBCardThemeDayContributeItem instance) 
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static _DBCardThemeDayContributeItem Deserialize(global::System.IO.Stream stream, _DBCardThemeDayContributeItem instance)
    {
      // Only a list a caller set to null is replaced, and going through the setter marks UseCard
      // present.
      if(instance.UseCard == null)
        instance.UseCard = new global::System.Collections.Generic.List<_CARD>();
      // This clears ContributeTime and its presence flag before any field is read, so
      // has_ContributeTime is true only when the data has field 10.
      instance.m_ContributeTime = 0L;
      instance.m_isHave_ContributeTime = false;
      while (true)
      {
        // All ten keys fit in one byte (the largest, field 10 as a varint, is 10<<3|0 = 80), so
        // the first byte chooses the case.
        int keyByteOrMinusOne = stream.ReadByte();
        if (keyByteOrMinusOne == -1)
          break;
        
        
        switch(keyByteOrMinusOne)
        {
          case 8:
            
            instance.PlayerGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            
            instance.PlayerHead = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 26 is field 3 with wire type 2 (3<<3|2), and ReadString consumes a length-prefixed
          // string.
          case 26:
            
            instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            
            // Score, PlayerLevel, PlayerHeadFrame and Agree keep the low 32 bits of the varint;
            // for example, -1 written as 0xFFFFFFFFFFFFFFFF casts back to -1.
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            
            // Key 42 is field 5 with wire type 2; each occurrence adds one card, and _CARD reads
            // that entry's own length prefix.
            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            
            instance.PlayerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            
            instance.PlayerHeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            
            instance.Title = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            
            instance.Agree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            
            // Going through the setter sets the presence flag again after the reset above.
            instance.ContributeTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        
        // Unmatched keys, multi-byte ones among them, are decoded from the byte already read, and
        // their values are skipped by wire type so reading resumes at the next key.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByteOrMinusOne, stream);
        uint field = key.Field;
        // Field 0 cannot occur in a valid key, so a zero here means the stream is out of step.
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

      }
      
      return instance;
    }

    public static _DBCardThemeDayContributeItem DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCardThemeDayContributeItem instance)
    {
      if(instance.UseCard == null)
        instance.UseCard = new global::System.Collections.Generic.List<_CARD>();
      instance.m_ContributeTime = 0L;
      instance.m_isHave_ContributeTime = false;
      // The varint byte count becomes an absolute end by adding the position after it; for
      // example, a prefix of 30 that ends at position 7 gives limit 37.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)      {
        int keyByteOrMinusOne = stream.ReadByte();
        // Reaching end of data before limit means the prefix overstated the body, so this throws
        // rather than returning a partial item.
        if (keyByteOrMinusOne == -1)
          throw new global::System.IO.EndOfStreamException();
        
        
        switch(keyByteOrMinusOne)
        {
          case 8:
            
            instance.PlayerGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            
            instance.PlayerHead = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            
            instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            
            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            
            instance.PlayerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            
            instance.PlayerHeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            
            instance.Title = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            
            instance.Agree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            
            instance.ContributeTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByteOrMinusOne, stream);
        uint field = key.Field;
        if (field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

      }
      
      // Any value that ran past limit leaves Position beyond it, and that is rejected here.
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }

    public static _DBCardThemeDayContributeItem DeserializeLength(global::System.IO.Stream stream, int length, _DBCardThemeDayContributeItem instance)
    {
      if(instance.UseCard == null)
        instance.UseCard = new global::System.Collections.Generic.List<_CARD>();
      instance.m_ContributeTime = 0L;
      instance.m_isHave_ContributeTime = false;
      // The caller supplies the body length, so no prefix is read; a length of 0 skips the loop
      // and returns the instance with only ContributeTime cleared.
      long limit = stream.Position + length;
      while (stream.Position < limit)      {
        int keyByteOrMinusOne = stream.ReadByte();
        if (keyByteOrMinusOne == -1)
          throw new global::System.IO.EndOfStreamException();
        
        
        switch(keyByteOrMinusOne)
        {
          case 8:
            
            instance.PlayerGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            
            instance.PlayerHead = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            
            instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 32:
            
            instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            
            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 48:
            
            instance.PlayerLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            
            instance.PlayerHeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 66:
            
            instance.Title = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 72:
            
            instance.Agree = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            
            instance.ContributeTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes fields in number order 1 to 10; the varint scalars need their presence flags, the
    /// strings only need to be non-null, and each card becomes its own field 5 entry.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBCardThemeDayContributeItem instance)
    {
      if(instance.has_PlayerGuid)
      {
        stream.WriteByte(8); //field 1, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
      }
      if(instance.has_PlayerHead)
      {
        stream.WriteByte(16); //field 2, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerHead);
      }
      // The string is encoded as UTF-8 before the length-prefixed write, so the prefix counts
      // bytes, not characters; for example, a two-character name in CJK script takes 6 bytes.
      if(instance.PlayerName != null)
      {
        stream.WriteByte(26); //field 3, type 2
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
      }
      if(instance.has_Score)
      {
        stream.WriteByte(32); //field 4, type 0
        // A negative Score is sign-extended by the cast and takes a full 10-byte varint; the other
        // int fields behave the same way.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
      }
      if (instance.UseCard != null)
      {
        foreach(var card in instance.UseCard)
        {
          stream.WriteByte(42); //field 5, type 2
          // Each card is serialized into a scratch stream first so its byte length can be written
          // ahead of its body.
          using (var cardStream = new global::System.IO.MemoryStream())
          {
            _CARD.Serialize(cardStream, card);
            uint cardLength = (uint)cardStream.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, cardLength);
            // Only Length bytes of the internal buffer are copied, since GetBuffer can return
            // spare capacity past the data.
            stream.Write(cardStream.GetBuffer(), 0, (int)cardStream.Length);
          }
        }
      }
      if(instance.has_PlayerLevel)
      {
        stream.WriteByte(48); //field 6, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
      }
      if(instance.has_PlayerHeadFrame)
      {
        stream.WriteByte(56); //field 7, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHeadFrame);
      }
      if(instance.Title != null)
      {
        stream.WriteByte(66); //field 8, type 2
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Title));
      }
      if(instance.has_Agree)
      {
        stream.WriteByte(72); //field 9, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Agree);
      }
      // Field 10 is written only when ContributeTime was set or was read from the source.
      if(instance.has_ContributeTime)
      {
        stream.WriteByte(80); //field 10, type 0
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ContributeTime);
      }
    }

    /// <summary>
    /// Returns the unprefixed body that Deserialize(byte[]) reads back.
    /// </summary>
    public static byte[] SerializeToBytes(_DBCardThemeDayContributeItem instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the varint length and then the body, the framing that DeserializeLengthDelimited
    /// expects; the parent message frames its items the same way through its own scratch stream.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCardThemeDayContributeItem instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
