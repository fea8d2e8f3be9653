/*
 * Defines two protobuf message classes that encode and decode themselves with the SilentOrbit
 * ProtocolParser varint helpers. The first is a flat record of one ulong and six ints. The second
 * is a container that holds lists of those records alongside other card lists and several ulong
 * ids. Each scalar property pairs a value with a presence flag that only its setter raises, and
 * Serialize writes the flagged scalars plus every entry of each non-null list. Each class has
 * three decode loops: one reads to end of stream, one is bounded by a varint length prefix, and
 * one is bounded by a caller-given length. The container uses the prefixed form for every nested
 * entry.
 */
namespace ProtobufPacket
{
  /// <summary>
  /// Record holding a ulong Guid and six int fields, each paired with a presence flag. It is
  /// decoded on its own or as repeated field 8 inside _DBCard, one length-prefixed entry per
  /// record.
  /// </summary>
  [global::System.Serializable]
  public class _DBCardIntimacy
  {
    public _DBCardIntimacy() {}

    /// <summary>
    /// Presence flag for Guid. It is false after construction, set by the setter and never cleared,
    /// so even assigning 0 marks the field present and Serialize will write it.
    /// </summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;

    public bool has_Guid
    {
      get{ return m_isHave_Guid;}
    }
    public ulong Guid
    {
      get{ return m_Guid;}
      set{m_Guid=value;m_isHave_Guid=true;}
    }

    /// <summary>
    /// Wire field 3. No field 2 is read or written by this class, so a field-2 entry in the input
    /// (key byte 16) falls to the default branch and is skipped.
    /// </summary>
    private bool m_isHave_IntimacyExp;
    private int m_IntimacyExp;

    public bool has_IntimacyExp
    {
      get{ return m_isHave_IntimacyExp;}
    }
    public int IntimacyExp
    {
      get{ return m_IntimacyExp;}
      set{m_IntimacyExp=value;m_isHave_IntimacyExp=true;}
    }

    private bool m_isHave_IntimacyLv;
    private int m_IntimacyLv;

    public bool has_IntimacyLv
    {
      get{ return m_isHave_IntimacyLv;}
    }
    public int IntimacyLv
    {
      get{ return m_IntimacyLv;}
      set{m_IntimacyLv=value;m_isHave_IntimacyLv=true;}
    }

    private bool m_isHave_ActiveTitleId;
    private int m_ActiveTitleId;

    public bool has_ActiveTitleId
    {
      get{ return m_isHave_ActiveTitleId;}
    }
    public int ActiveTitleId
    {
      get{ return m_ActiveTitleId;}
      set{m_ActiveTitleId=value;m_isHave_ActiveTitleId=true;}
    }

    private bool m_isHave_GiveGiftCnt;
    private int m_GiveGiftCnt;

    public bool has_GiveGiftCnt
    {
      get{ return m_isHave_GiveGiftCnt;}
    }
    public int GiveGiftCnt
    {
      get{ return m_GiveGiftCnt;}
      set{m_GiveGiftCnt=value;m_isHave_GiveGiftCnt=true;}
    }

    private bool m_isHave_BattleAddLimit;
    private int m_BattleAddLimit;

    public bool has_BattleAddLimit
    {
      get{ return m_isHave_BattleAddLimit;}
    }
    public int BattleAddLimit
    {
      get{ return m_BattleAddLimit;}
      set{m_BattleAddLimit=value;m_isHave_BattleAddLimit=true;}
    }

    private bool m_isHave_GiftAddLimit;
    private int m_GiftAddLimit;

    public bool has_GiftAddLimit
    {
      get{ return m_isHave_GiftAddLimit;}
    }
    public int GiftAddLimit
    {
      get{ return m_GiftAddLimit;}
      set{m_GiftAddLimit=value;m_isHave_GiftAddLimit=true;}
    }

    //////////////////////////////////Methods
    //反序列化
    public static _DBCardIntimacy Deserialize(global::System.IO.Stream stream)
    {
      // These convenience overloads create a fresh instance, so every has_ flag starts false and
      // only the fields found in the stream become set.
      _DBCardIntimacy instance = new _DBCardIntimacy();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it, and
    /// reads no further than that count.
    /// </summary>
    public static _DBCardIntimacy DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBCardIntimacy instance = new _DBCardIntimacy();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that have already consumed the byte count and pass it in as length.
    /// </summary>
    public static _DBCardIntimacy DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBCardIntimacy instance = new _DBCardIntimacy();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream wraps buffer without copying it and is disposed after decoding. The whole
    /// array is treated as a single message.
    /// </summary>
    public static _DBCardIntimacy Deserialize(byte[] buffer)
    {
      _DBCardIntimacy instance = new _DBCardIntimacy();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into a caller-supplied instance. Fields absent from buffer keep the values and has_
    /// flags the instance already had, and fields present overwrite them.
    /// </summary>
    public static _DBCardIntimacy Deserialize(byte[] buffer, _DBCardIntimacy instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded decode: key/value pairs are read until the stream reports its end, so the stream
    /// must hold exactly one message and nothing after it. An empty stream returns the instance
    /// unchanged. A scalar that appears twice is overwritten, so the last occurrence wins.
    /// </summary>
    public static _DBCardIntimacy Deserialize(global::System.IO.Stream stream, _DBCardIntimacy instance)
    {
      while (true)
      {
        // -1 between two fields is the normal way this loop ends, since this overload has no
        // length to stop at.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Each case value is a whole protobuf key byte, (field number << 3) | wire type. For
          // example, 8 is field 1 with wire type 0 (varint), and 64 is field 8 varint.
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // Int fields travel as plain varints, not zigzag. The 64-bit value is cut to its low
            // 32 bits, so 4294967297 on the wire reads as 1.
            instance.IntimacyExp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.IntimacyLv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.ActiveTitleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.GiveGiftCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.BattleAddLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.GiftAddLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Reached for any key byte not listed: unknown field numbers, a known field arriving
            // with another wire type (field 1 as fixed64 gives 9), and fields numbered 16 or more,
            // whose key needs two bytes since 16<<3 is 128. ReadKey is given the byte already
            // consumed so it can finish decoding the key.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // A key that decodes to field 0 is never valid protobuf, so it is reported rather than
            // skipped. It signals that reading has lost alignment with the data.
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    
    public static _DBCardIntimacy DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCardIntimacy instance)
    {
      // The prefix is read first and limit is measured from the position after it. If the prefix
      // byte 5 sits at position 10, Position becomes 11 and limit 16, so exactly five bytes of
      // fields are consumed. The stream has to report Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Landing exactly on limit ends the message. A value that ran over the limit leaves
        // Position past it and throws, because the bytes after limit belong to whatever encloses
        // this message.
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike the unbounded Deserialize, running out of bytes before limit is an error here,
        // since the prefix promised more data.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IntimacyExp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.IntimacyLv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.ActiveTitleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.GiveGiftCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.BattleAddLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.GiftAddLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    
    public static _DBCardIntimacy DeserializeLength(global::System.IO.Stream stream, int length, _DBCardIntimacy instance)
    {
      // length counts bytes from the current Position, and no prefix is read. A length of 0 stops
      // at once and returns the instance untouched.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.IntimacyExp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.IntimacyLv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.ActiveTitleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.GiveGiftCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.BattleAddLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.GiftAddLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }
    
    //序列化
    public static void Serialize(global::System.IO.Stream stream, _DBCardIntimacy instance)
    {
      // Writes only fields whose has_ flag is set, in ascending field-number order. The flag
      // decides, not the value, so an explicit 0 is written and a fresh instance serializes to
      // zero bytes.
      if (instance.has_Guid)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
      }
      if (instance.has_IntimacyExp)
      {
        stream.WriteByte(24);
        // (ulong) on a negative int sign-extends: -1 becomes 18446744073709551615, written as a
        // ten-byte varint. The (int) cast on read keeps the low 32 bits and gives -1 again in an
        // unchecked context.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyExp);
      }
      if (instance.has_IntimacyLv)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyLv);
      }
      if (instance.has_ActiveTitleId)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActiveTitleId);
      }
      if (instance.has_GiveGiftCnt)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GiveGiftCnt);
      }
      if (instance.has_BattleAddLimit)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BattleAddLimit);
      }
      if (instance.has_GiftAddLimit)
      {
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GiftAddLimit);
      }
    }

    /// <summary>
    /// ToArray copies exactly the bytes written, and the MemoryStream is disposed once that copy is
    /// returned.
    /// </summary>
    public static byte[] SerializeToBytes(_DBCardIntimacy instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built into a byte array first so its size is known. That size is written as a
    /// varint prefix, which DeserializeLengthDelimited reads to find where this record ends.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCardIntimacy instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Container record with repeated entries for fields 1, 2, 3, 7 and 8 and single ulong ids for
  /// fields 5, 6, 9 and 10. The nested _CARD, _CARDPIECE, _DBMaterialCard and _DBCardIntimacy
  /// entries are each framed by a length prefix and handled through their own static methods.
  /// </summary>
  [global::System.Serializable]
  public class _DBCard
  {
    public _DBCard() {}
    
    /// <summary>
    /// A list's presence flag changes only when a list is assigned through the setter. Adding to
    /// the list returned by the getter leaves it false, and list serialization ignores these flags.
    /// </summary>
    private bool m_isHave_CardList;
    private global::System.Collections.Generic.List<_CARD> m_CardList = new global::System.Collections.Generic.List<_CARD>();
    
    public bool has_CardList
    {
      get{ return m_isHave_CardList;}
    }
    /// <summary>
    /// Assigning null is allowed and still sets has_CardList. Serialize then skips the field, and
    /// every Deserialize overload replaces the null with a new list before reading.
    /// </summary>
    public global::System.Collections.Generic.List<_CARD> CardList
    {
      get{ return m_CardList;}
      set{m_CardList=value;m_isHave_CardList=true;}
    }
    
    private bool m_isHave_CardPieceList;
    private global::System.Collections.Generic.List<_CARDPIECE> m_CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
    
    public bool has_CardPieceList
    {
      get{ return m_isHave_CardPieceList;}
    }
    public global::System.Collections.Generic.List<_CARDPIECE> CardPieceList
    {
      get{ return m_CardPieceList;}
      set{m_CardPieceList=value;m_isHave_CardPieceList=true;}
    }
    
    private bool m_isHave_CardSkinList;
    private global::System.Collections.Generic.List<int> m_CardSkinList = new global::System.Collections.Generic.List<int>();
    
    public bool has_CardSkinList
    {
      get{ return m_isHave_CardSkinList;}
    }
    public global::System.Collections.Generic.List<int> CardSkinList
    {
      get{ return m_CardSkinList;}
      set{m_CardSkinList=value;m_isHave_CardSkinList=true;}
    }
    
    private bool m_isHave_CallCardGuid;
    private ulong m_CallCardGuid;
    
    public bool has_CallCardGuid
    {
      get{ return m_isHave_CallCardGuid;}
    }
    public ulong CallCardGuid
    {
      get{ return m_CallCardGuid;}
      set{m_CallCardGuid=value;m_isHave_CallCardGuid=true;}
    }
    
    private bool m_isHave_TutorialCardGuid;
    private ulong m_TutorialCardGuid;
    
    public bool has_TutorialCardGuid
    {
      get{ return m_isHave_TutorialCardGuid;}
    }
    public ulong TutorialCardGuid
    {
      get{ return m_TutorialCardGuid;}
      set{m_TutorialCardGuid=value;m_isHave_TutorialCardGuid=true;}
    }
    
    private bool m_isHave_MaterialCardList;
    private global::System.Collections.Generic.List<_DBMaterialCard> m_MaterialCardList = new global::System.Collections.Generic.List<_DBMaterialCard>();
    
    public bool has_MaterialCardList
    {
      get{ return m_isHave_MaterialCardList;}
    }
    public global::System.Collections.Generic.List<_DBMaterialCard> MaterialCardList
    {
      get{ return m_MaterialCardList;}
      set{m_MaterialCardList=value;m_isHave_MaterialCardList=true;}
    }
    
    private bool m_isHave_Intimacys;
    private global::System.Collections.Generic.List<_DBCardIntimacy> m_Intimacys = new global::System.Collections.Generic.List<_DBCardIntimacy>();
    
    public bool has_Intimacys
    {
      get{ return m_isHave_Intimacys;}
    }
    public global::System.Collections.Generic.List<_DBCardIntimacy> Intimacys
    {
      get{ return m_Intimacys;}
      set{m_Intimacys=value;m_isHave_Intimacys=true;}
    }
    
    private bool m_isHave_TutorialCardGuid1;
    private ulong m_TutorialCardGuid1;
    
    public bool has_TutorialCardGuid1
    {
      get{ return m_isHave_TutorialCardGuid1;}
    }
    public ulong TutorialCardGuid1
    {
      get{ return m_TutorialCardGuid1;}
      set{m_TutorialCardGuid1=value;m_isHave_TutorialCardGuid1=true;}
    }
    
    private bool m_isHave_RoguelikeCardGuid;
    private ulong m_RoguelikeCardGuid;
    
    public bool has_RoguelikeCardGuid
    {
      get{ return m_isHave_RoguelikeCardGuid;}
    }
    public ulong RoguelikeCardGuid
    {
      get{ return m_RoguelikeCardGuid;}
      set{m_RoguelikeCardGuid=value;m_isHave_RoguelikeCardGuid=true;}
    }
    
    //////////////////////////////////Methods
    //反序列化
    public static _DBCard Deserialize(global::System.IO.Stream stream)
    {
      _DBCard instance = new _DBCard();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _DBCard DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBCard instance = new _DBCard();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _DBCard DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBCard instance = new _DBCard();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _DBCard Deserialize(byte[] buffer)
    {
      _DBCard instance = new _DBCard();
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBCard Deserialize(byte[] buffer, _DBCard instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBCard Deserialize(global::System.IO.Stream stream, _DBCard instance)
    {
      // Ensures every repeated list exists before entries are appended. A null list is replaced
      // through its setter, which also raises its has_ flag. Existing lists are not cleared, so
      // decoding into a filled instance appends to what is already there.
      if(instance.CardList == null)
        instance.CardList = new global::System.Collections.Generic.List<_CARD>();
      if(instance.CardPieceList == null)
        instance.CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
      if(instance.CardSkinList == null)
        instance.CardSkinList = new global::System.Collections.Generic.List<int>();
      if(instance.MaterialCardList == null)
        instance.MaterialCardList = new global::System.Collections.Generic.List<_DBMaterialCard>();
      if(instance.Intimacys == null)
        instance.Intimacys = new global::System.Collections.Generic.List<_DBCardIntimacy>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 (length-delimited). Each occurrence adds one card,
          // so cards arrive as many separate entries rather than one block.
          case 10:
            instance.CardList.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.CardPieceList.Add(_CARDPIECE.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            // Skin ids are read only in unpacked form, one varint after each key byte 24. A packed
            // run would arrive as key byte 26 (field 3, wire type 2), which falls to the default
            // branch and is skipped.
            instance.CardSkinList.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.CallCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.TutorialCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            // Each nested reader consumes its own varint length prefix and stops at that bound, so
            // this loop resumes right after the nested bytes with the next key.
            instance.MaterialCardList.Add(_DBMaterialCard.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            // Intimacy records are decoded by _DBCardIntimacy.DeserializeLengthDelimited. Its
            // limit check keeps it from reading into the next _DBCard key.
            instance.Intimacys.Add(_DBCardIntimacy.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.TutorialCardGuid1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.RoguelikeCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static _DBCard DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCard instance)
    {
      if(instance.CardList == null)
        instance.CardList = new global::System.Collections.Generic.List<_CARD>();
      if(instance.CardPieceList == null)
        instance.CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
      if(instance.CardSkinList == null)
        instance.CardSkinList = new global::System.Collections.Generic.List<int>();
      if(instance.MaterialCardList == null)
        instance.MaterialCardList = new global::System.Collections.Generic.List<_DBMaterialCard>();
      if(instance.Intimacys == null)
        instance.Intimacys = new global::System.Collections.Generic.List<_DBCardIntimacy>();
      // The null-list checks above run before the prefix is read, so even a zero-length message
      // leaves every list non-null. As in the record class, limit becomes the position after the
      // prefix plus its value.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            instance.CardList.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.CardPieceList.Add(_CARDPIECE.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.CardSkinList.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.CallCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.TutorialCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.MaterialCardList.Add(_DBMaterialCard.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Intimacys.Add(_DBCardIntimacy.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.TutorialCardGuid1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.RoguelikeCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static _DBCard DeserializeLength(global::System.IO.Stream stream, int length, _DBCard instance)
    {
      if(instance.CardList == null)
        instance.CardList = new global::System.Collections.Generic.List<_CARD>();
      if(instance.CardPieceList == null)
        instance.CardPieceList = new global::System.Collections.Generic.List<_CARDPIECE>();
      if(instance.CardSkinList == null)
        instance.CardSkinList = new global::System.Collections.Generic.List<int>();
      if(instance.MaterialCardList == null)
        instance.MaterialCardList = new global::System.Collections.Generic.List<_DBMaterialCard>();
      if(instance.Intimacys == null)
        instance.Intimacys = new global::System.Collections.Generic.List<_DBCardIntimacy>();
      // No prefix is read, so the caller must already have consumed it. A length of 0 returns with
      // only the list checks applied.
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            instance.CardList.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 18:
            instance.CardPieceList.Add(_CARDPIECE.DeserializeLengthDelimited(stream));
            continue;
          case 24:
            instance.CardSkinList.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.CallCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.TutorialCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.MaterialCardList.Add(_DBMaterialCard.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.Intimacys.Add(_DBCardIntimacy.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.TutorialCardGuid1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.RoguelikeCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    //序列化
    public static void Serialize(global::System.IO.Stream stream, _DBCard instance)
    {
      // Lists are written whenever they are non-null, whatever their has_ flag, and an empty list
      // writes nothing. A freshly decoded _DBCard keeps has_CardList false even when cards were
      // read, because Add does not touch the flag.
      if(instance.CardList != null)
      {
        foreach(_CARD element in instance.CardList)
        {
          // Each element gets its own key byte, then a varint length, then its bytes. The element
          // is serialized into a scratch stream first because its length must come before its
          // contents.
          stream.WriteByte(10);
          using (var ms_CardList = new global::System.IO.MemoryStream())
          {
            _CARD.Serialize(ms_CardList, element);
            uint length = (uint)ms_CardList.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the MemoryStream's internal array, which can be longer than the
            // data written, so only length bytes are copied. This skips the extra copy that
            // ToArray would make.
            stream.Write(ms_CardList.GetBuffer(), 0, (int)length);
          }
        }
      }
      if(instance.CardPieceList != null)
      {
        foreach(_CARDPIECE element in instance.CardPieceList)
        {
          stream.WriteByte(18);
          using (var ms_CardPieceList = new global::System.IO.MemoryStream())
          {
            _CARDPIECE.Serialize(ms_CardPieceList, element);
            uint length = (uint)ms_CardPieceList.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms_CardPieceList.GetBuffer(), 0, (int)length);
          }
        }
      }
      if(instance.CardSkinList != null)
      {
        foreach(int element in instance.CardSkinList)
        {
          // Key 24 is repeated before every element. Each int is widened to ulong first, so a
          // negative skin id takes ten bytes on the wire.
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      // Single ids are written only when set through their setters. They are interleaved with the
      // lists so the output stays in field order 1, 2, 3, 5, 6, 7, 8, 9, 10.
      if (instance.has_CallCardGuid)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CallCardGuid);
      }
      if (instance.has_TutorialCardGuid)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TutorialCardGuid);
      }
      if(instance.MaterialCardList != null)
      {
        foreach(_DBMaterialCard element in instance.MaterialCardList)
        {
          stream.WriteByte(58);
          using (var ms_MaterialCardList = new global::System.IO.MemoryStream())
          {
            _DBMaterialCard.Serialize(ms_MaterialCardList, element);
            uint length = (uint)ms_MaterialCardList.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms_MaterialCardList.GetBuffer(), 0, (int)length);
          }
        }
      }
      if(instance.Intimacys != null)
      {
        foreach(_DBCardIntimacy element in instance.Intimacys)
        {
          // Key 66 is field 8, wire type 2, the same key the Deserialize overloads route to
          // _DBCardIntimacy.DeserializeLengthDelimited.
          stream.WriteByte(66);
          using (var ms_Intimacys = new global::System.IO.MemoryStream())
          {
            _DBCardIntimacy.Serialize(ms_Intimacys, element);
            uint length = (uint)ms_Intimacys.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms_Intimacys.GetBuffer(), 0, (int)length);
          }
        }
      }
      if (instance.has_TutorialCardGuid1)
      {
        stream.WriteByte(72);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TutorialCardGuid1);
      }
      if (instance.has_RoguelikeCardGuid)
      {
        stream.WriteByte(80);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.RoguelikeCardGuid);
      }
    }
    
    public static byte[] SerializeToBytes(_DBCard instance)
    {
      using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Used when a _DBCard sits inside another message. The whole body is built first so its byte
    /// count can precede it, and each nested list inside it is framed the same way.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCard instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
