/*
 * Reads and writes four ranking messages in the protobuf wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping unknown fields. _CSCardRankData holds a
 * list of _CSCardRank entries; each _CSCardRank holds a RankId, a list of _CSCardRankItem entries
 * and a PlayTimes count; _CSRankData holds a list of _CSRank messages. Every class has the same
 * set of static readers (whole stream, length-prefixed, caller-given length, byte array) and
 * writers (plain, to bytes, length-prefixed). Nested messages travel as length-prefixed blocks, so
 * each parent reader hands the stream to the child's DeserializeLengthDelimited. has_ flags are
 * set only by the property setters, and Serialize omits any scalar whose flag is still false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtobufPacket {
  #region Messages
  /// <summary>
  /// Message with a single repeated field 1 of _CSRank messages; key byte 10 is (1 &lt;&lt; 3) | 2,
  /// which is field 1 with the length-delimited wire type.
  /// </summary>
  [global::System.Serializable]
  public class _CSRankData  {
    private bool m_isHave_RankList;
    private global::System.Collections.Generic.List<global::ProtobufPacket._CSRank> m_RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSRank>();
    public _CSRankData() {}
      
    /// <summary>
    /// Reads an unprefixed message until ReadByte returns -1, so the stream must hold nothing after
    /// this message.
    /// </summary>
    public static _CSRankData Deserialize(global::System.IO.Stream stream)
    {
      _CSRankData instance = new _CSRankData();
      Deserialize(stream, instance);
      return instance;
    }


    /// <summary>
    /// Expects a varint length before the body and stops exactly at its end, leaving the stream
    /// positioned on the next message so several can be read back to back.
    /// </summary>
    public static _CSRankData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _CSRankData instance = new _CSRankData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a caller that already knows the body length, for example from its own framing; no prefix
    /// is read from the stream.
    /// </summary>
    public static _CSRankData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _CSRankData instance = new _CSRankData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole buffer is treated as one message without a length prefix, which is the layout
    /// SerializeToBytes produces.
    /// </summary>
    public static _CSRankData Deserialize(byte[] buffer)
    {
      _CSRankData instance = new _CSRankData();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: decoded list entries are appended after any it already
    /// holds, so reusing an instance accumulates entries rather than replacing them.
    /// </summary>
    public static _CSRankData Deserialize(byte[] buffer, _CSRankData instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _CSRankData Deserialize(global::System.IO.Stream stream, _CSRankData instance)
    {
      // The setter can store null, so the list is rebuilt before any Add.
      if(instance.RankList == null)
        instance.RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSRank>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes is the normal end of a message here, unlike the length-bounded
        // readers below, which throw.
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 10:
            // Each occurrence of field 1 appends one element; _CSRank reads its own length prefix
            // before its body.
            instance.RankList.Add(global::ProtobufPacket._CSRank.DeserializeLengthDelimited(stream));
            continue;
          default:
            // Any other byte is either the first byte of a multi-byte key (field numbers of 16 or
            // more) or a known field with a different wire type, such as 8 for field 1 as a
            // varint. ReadKey reads the remaining key bytes from the stream.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            // Protobuf field numbers start at 1, so a zero field means the reader is no longer
            // aligned on a key.
            if (fieldId == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // SkipKey consumes the value according to its wire type, so fields this class does not
            // know are passed over instead of failing.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
     
      return instance;
    }

    public static _CSRankData DeserializeLengthDelimited(global::System.IO.Stream stream, _CSRankData instance)
    {
      if(instance.RankList == null)
        instance.RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSRank>();
      // The prefix counts body bytes only, so the end is taken after the prefix has been read: a
      // prefix byte 04 read from position 10 leaves Position at 11 and gives a limit of 15.
      // Reading Position needs a stream that supports it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Here running out of bytes is an error, because the prefix promised more body than the
        // stream holds.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            instance.RankList.Add(global::ProtobufPacket._CSRank.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // The loop stops once Position reaches or passes the limit; a nested read that ran beyond
      // the declared body leaves Position greater than the limit and ends here. The instance has
      // already been filled by then.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }

    public static _CSRankData DeserializeLength(global::System.IO.Stream stream, int length, _CSRankData instance)
    {
      if(instance.RankList == null)
        instance.RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSRank>();
      // A length of 0 skips the loop and returns the instance unchanged. A negative length also
      // skips it, but then Position differs from the limit and the check below throws.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            instance.RankList.Add(global::ProtobufPacket._CSRank.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }
    /// <summary>
    /// Only the list is written. A null or empty list produces zero bytes, which reads back as an
    /// empty list.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _CSRankData instance)
    {
      if(instance.RankList != null)
      {
        foreach (ProtobufPacket._CSRank element in instance.RankList)
        {
          stream.WriteByte(10);
          // Each element goes to a scratch buffer first, because its length must be written before
          // its bytes and a varint's size depends on that length.
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._CSRank.Serialize(ms, element);
            // A 300-byte element, for example, gets the two-byte varint prefix AC 02: the low
            // seven bits 0x2C with the continuation bit set, then 0x02.
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            ms.WriteTo(stream);
          }
        }
      }
    }


    /// <summary>
    /// The result carries no length prefix; Deserialize(byte[]) reads it back.
    /// </summary>
    public static byte[] SerializeToBytes(_CSRankData instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is built as a byte array so that its length is known before it is written;
    /// DeserializeLengthDelimited reads this layout.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CSRankData instance)
    {
      byte[] data = _CSRankData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_RankList{ get{ return m_isHave_RankList; } }
    public global::System.Collections.Generic.List<global::ProtobufPacket._CSRank> RankList
    {
      get{ return m_RankList;}
      // The flag is set even when null is assigned; Serialize then writes nothing for the list,
      // and the next Deserialize replaces null with a new list.
      set{
        m_RankList = value;
m_isHave_RankList = true;
      }
    }
  
  }
  
  /// <summary>
  /// Message with two optional int fields: CardId as field 1 varint (key 8) and UseTimes as field 2
  /// varint (key 16).
  /// </summary>
  [global::System.Serializable]
  public class _CSCardRankItem  {
    /// <summary>
    /// Each value has its own presence flag. A value that was never assigned reads as 0, and
    /// Serialize leaves it out.
    /// </summary>
    private bool m_isHave_CardId;
    private int m_CardId;
    private bool m_isHave_UseTimes;
    private int m_UseTimes;
    public _CSCardRankItem() {}
      
    public static _CSCardRankItem Deserialize(global::System.IO.Stream stream)
    {
      _CSCardRankItem instance = new _CSCardRankItem();
      Deserialize(stream, instance);
      return instance;
    }


    public static _CSCardRankItem DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _CSCardRankItem instance = new _CSCardRankItem();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _CSCardRankItem DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _CSCardRankItem instance = new _CSCardRankItem();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _CSCardRankItem Deserialize(byte[] buffer)
    {
      _CSCardRankItem instance = new _CSCardRankItem();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _CSCardRankItem Deserialize(byte[] buffer, _CSCardRankItem instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// No list here, so no null guard. If a field appears twice in the stream, the later value
    /// overwrites the earlier one.
    /// </summary>
    public static _CSCardRankItem Deserialize(global::System.IO.Stream stream, _CSCardRankItem instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            // Values are read as 64-bit varints and cut to 32 bits. A CardId of -1 is written as
            // (ulong)(-1) = 18446744073709551615, a ten-byte varint, and the cast back to int
            // gives -1 again.
            instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Values outside the int range keep only their low 32 bits after this cast.
            instance.UseTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
     
      return instance;
    }

    public static _CSCardRankItem DeserializeLengthDelimited(global::System.IO.Stream stream, _CSCardRankItem instance)
    {
      // The same limit logic as the other length-prefixed readers. This reader is the one
      // _CSCardRank calls for every key 18 entry.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.UseTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }

    public static _CSCardRankItem DeserializeLength(global::System.IO.Stream stream, int length, _CSCardRankItem instance)
    {
      // The caller-given length bounds the read. A length shorter than the encoded fields can end
      // partway through a varint, and the Position check below then throws.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.UseTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }
    /// <summary>
    /// Fields are written only when their has flag is set. A CardId explicitly set to 0 is still
    /// written as 08 00, while one never set writes nothing and reads back with has_CardId false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _CSCardRankItem instance)
    {
      if(instance.has_CardId)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardId));
      }
      if(instance.has_UseTimes)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.UseTimes));
      }
    }


    public static byte[] SerializeToBytes(_CSCardRankItem instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a length prefix and then the body. An item with no fields set produces a single 00
    /// byte.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CSCardRankItem instance)
    {
      byte[] data = _CSCardRankItem.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_CardId{ get{ return m_isHave_CardId; } }
    public int CardId
    {
      get{ return m_CardId;}
      set{
        m_CardId = value;
// Deserialize goes through this setter as well, so any field present in the decoded bytes reports
// has_CardId as true.
m_isHave_CardId = true;
      }
    }
  
    public bool has_UseTimes{ get{ return m_isHave_UseTimes; } }
    public int UseTimes
    {
      get{ return m_UseTimes;}
      set{
        m_UseTimes = value;
m_isHave_UseTimes = true;
      }
    }
  
  }
  
  /// <summary>
  /// Message with RankId as field 1 varint (key 8), a repeated RankInfo of _CSCardRankItem as field
  /// 2 length-delimited (key 18), and PlayTimes as field 3 varint (key 24).
  /// </summary>
  [global::System.Serializable]
  public class _CSCardRank  {
    private bool m_isHave_RankId;
    private int m_RankId;
    private bool m_isHave_RankInfo;
    /// <summary>
    /// As with the other lists, this initializer does not set m_isHave_RankInfo; only the setter
    /// does.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRankItem> m_RankInfo = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRankItem>();
    private bool m_isHave_PlayTimes;
    private int m_PlayTimes;
    public _CSCardRank() {}
      
    public static _CSCardRank Deserialize(global::System.IO.Stream stream)
    {
      _CSCardRank instance = new _CSCardRank();
      Deserialize(stream, instance);
      return instance;
    }


    public static _CSCardRank DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _CSCardRank instance = new _CSCardRank();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _CSCardRank DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _CSCardRank instance = new _CSCardRank();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _CSCardRank Deserialize(byte[] buffer)
    {
      _CSCardRank instance = new _CSCardRank();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _CSCardRank Deserialize(byte[] buffer, _CSCardRank instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fields may arrive in any order and may be interleaved. RankInfo entries are appended in
    /// stream order, while the scalars keep their last value.
    /// </summary>
    public static _CSCardRank Deserialize(global::System.IO.Stream stream, _CSCardRank instance)
    {
      if(instance.RankInfo == null)
        instance.RankInfo = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRankItem>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
            instance.RankId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            // An item with CardId 5 and UseTimes 2 arrives as 12 04 08 05 10 02: the key 18, a
            // length of 4, then the item's two varint fields, which the item reader consumes up to
            // its own limit.
            instance.RankInfo.Add(global::ProtobufPacket._CSCardRankItem.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            // Key 24 is (3 << 3) | 0, field 3 as a varint; the same 32-bit truncation applies as
            // for RankId.
            instance.PlayTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
     
      return instance;
    }

    public static _CSCardRank DeserializeLengthDelimited(global::System.IO.Stream stream, _CSCardRank instance)
    {
      if(instance.RankInfo == null)
        instance.RankInfo = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRankItem>();
      // The outer limit covers every nested item. Each item's own limit check runs inside it, so
      // an item that overruns its prefix fails before this level does.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.RankId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.RankInfo.Add(global::ProtobufPacket._CSCardRankItem.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.PlayTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // This catches the last nested item or varint crossing the end of this message's declared
      // body.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }

    /// <summary>
    /// The null guard comes first, so a caller-supplied instance whose RankInfo was set to null can
    /// still take appended items.
    /// </summary>
    public static _CSCardRank DeserializeLength(global::System.IO.Stream stream, int length, _CSCardRank instance)
    {
      if(instance.RankInfo == null)
        instance.RankInfo = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRankItem>();
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 8:
            instance.RankId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.RankInfo.Add(global::ProtobufPacket._CSCardRankItem.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.PlayTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }
    /// <summary>
    /// Writes RankId, then every RankInfo item, then PlayTimes. The readers accept any order, so
    /// this order only fixes the byte layout.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _CSCardRank instance)
    {
      if(instance.has_RankId)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.RankId));
      }
      if(instance.RankInfo != null)
      {
        foreach (ProtobufPacket._CSCardRankItem element in instance.RankInfo)
        {
          stream.WriteByte(18);
          // One scratch stream per item; its length becomes the varint after key byte 18.
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._CSCardRankItem.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            ms.WriteTo(stream);
          }
        }
      }
      // PlayTimes is written only if it was assigned, so an absent count and a count of zero stay
      // distinguishable on the wire.
      if(instance.has_PlayTimes)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.PlayTimes));
      }
    }


    public static byte[] SerializeToBytes(_CSCardRank instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CSCardRank instance)
    {
      byte[] data = _CSCardRank.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_RankId{ get{ return m_isHave_RankId; } }
    public int RankId
    {
      get{ return m_RankId;}
      set{
        m_RankId = value;
m_isHave_RankId = true;
      }
    }
  
    /// <summary>
    /// Like has_RankList, this stays false after a Deserialize into a fresh instance, because items
    /// are added to the list rather than assigned through the setter.
    /// </summary>
    public bool has_RankInfo{ get{ return m_isHave_RankInfo; } }
    public global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRankItem> RankInfo
    {
      get{ return m_RankInfo;}
      set{
        m_RankInfo = value;
m_isHave_RankInfo = true;
      }
    }
  
    public bool has_PlayTimes{ get{ return m_isHave_PlayTimes; } }
    public int PlayTimes
    {
      get{ return m_PlayTimes;}
      set{
        m_PlayTimes = value;
m_isHave_PlayTimes = true;
      }
    }
  
  }
  
  /// <summary>
  /// Top of the card ranking tree: field 1 (key 10) repeats _CSCardRank messages, each of which
  /// nests its own _CSCardRankItem list, giving three levels of length-prefixed blocks.
  /// </summary>
  [global::System.Serializable]
  public class _CSCardRankData  {
    private bool m_isHave_RankList;
    private global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRank> m_RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRank>();
    public _CSCardRankData() {}
      
    public static _CSCardRankData Deserialize(global::System.IO.Stream stream)
    {
      _CSCardRankData instance = new _CSCardRankData();
      Deserialize(stream, instance);
      return instance;
    }


    public static _CSCardRankData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _CSCardRankData instance = new _CSCardRankData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _CSCardRankData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _CSCardRankData instance = new _CSCardRankData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _CSCardRankData Deserialize(byte[] buffer)
    {
      _CSCardRankData instance = new _CSCardRankData();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _CSCardRankData Deserialize(byte[] buffer, _CSCardRankData instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads to the end of the stream, so a buffer holding exactly one _CSCardRankData without a
    /// prefix is the expected input.
    /// </summary>
    public static _CSCardRankData Deserialize(global::System.IO.Stream stream, _CSCardRankData instance)
    {
      if(instance.RankList == null)
        instance.RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRank>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 10:
            // Each _CSCardRank reads its own prefix and then, recursively, the prefixes of its
            // items. A wrong length at any level surfaces as an exception from the innermost
            // reader that notices it.
            instance.RankList.Add(global::ProtobufPacket._CSCardRank.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
     
      return instance;
    }

    public static _CSCardRankData DeserializeLengthDelimited(global::System.IO.Stream stream, _CSCardRankData instance)
    {
      if(instance.RankList == null)
        instance.RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRank>();
      // The prefix is read as a 32-bit varint and widened to long before Position is added, so the
      // sum does not wrap for large streams.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            instance.RankList.Add(global::ProtobufPacket._CSCardRank.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // If this throws, entries decoded before the failure remain in RankList on the passed
      // instance.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }

    public static _CSCardRankData DeserializeLength(global::System.IO.Stream stream, int length, _CSCardRankData instance)
    {
      if(instance.RankList == null)
        instance.RankList = new global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRank>();
      // Same contract as the other DeserializeLength methods: no prefix is read, and the given
      // length must end exactly on a field boundary.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch(keyByte)
        {
          case 10:
            instance.RankList.Add(global::ProtobufPacket._CSCardRank.DeserializeLengthDelimited(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
            {
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
        
      return instance;
    }
    /// <summary>
    /// With a null or empty list the output is empty, which reads back as a _CSCardRankData with no
    /// entries.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _CSCardRankData instance)
    {
      if(instance.RankList != null)
      {
        foreach (ProtobufPacket._CSCardRank element in instance.RankList)
        {
          stream.WriteByte(10);
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
          {
            // Each level buffers its child before copying it out, so an item's bytes are written
            // once into the rank's buffer and then copied again into this stream.
            global::ProtobufPacket._CSCardRank.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            ms.WriteTo(stream);
          }
        }
      }
    }


    public static byte[] SerializeToBytes(_CSCardRankData instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CSCardRankData instance)
    {
      // Produces the length prefix plus body that DeserializeLengthDelimited above expects,
      // letting several of these messages share one stream.
      byte[] data = _CSCardRankData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// This reports only whether the setter was used, not whether the list has entries; check
    /// RankList.Count for that.
    /// </summary>
    public bool has_RankList{ get{ return m_isHave_RankList; } }
    public global::System.Collections.Generic.List<global::ProtobufPacket._CSCardRank> RankList
    {
      get{ return m_RankList;}
      set{
        m_RankList = value;
m_isHave_RankList = true;
      }
    }
  
  }
  #endregion
  
}
#endregion
