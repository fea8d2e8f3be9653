/*
 * Reads and writes a protobuf-encoded message that holds up to eight optional nested shop records,
 * each in a length-delimited field numbered 1 to 8, which gives the one-byte keys 10, 18, 26 and
 * so on up to 66. Three deserializers share the same per-key dispatch and differ only in where
 * they stop: at end of stream, after a varint length prefix, or after a caller-given length. A
 * field that arrives while its sub-object already exists is merged into that object, not replaced.
 * Serialize renders each non-null sub-message into a scratch MemoryStream first, so its length can
 * be written before its body. Property setters raise the matching has_ flag, and nothing here
 * lowers it.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _DBShops
  {
    /// <summary>
    /// 普通商城购买信息
    /// </summary>
    private bool m_isHave_commonShop;
    /// <summary>
    /// Each sub-message is paired with an m_isHave_ flag. The property setter raises the flag even
    /// when null is assigned, while Serialize tests only for null, so the flag and the written
    /// output can disagree.
    /// </summary>
    private _DBCommonShop m_commonShop = default(_DBCommonShop);
    /// <summary>
    /// 神秘商店信息
    /// </summary>
    private bool m_isHave_secretShop;
    private _DBSecretShop m_secretShop = default(_DBSecretShop);
    /// <summary>
    /// 提醒购买表情信息
    /// </summary>
    private bool m_isHave_emojShop;
    private _DBEmojShop m_emojShop = default(_DBEmojShop);
    /// <summary>
    /// 充值商店
    /// </summary>
    private bool m_isHave_rechargeShop;
    /// <summary>
    /// This field has the same type as commonShop but is a separate field, number 4 with key 34, so
    /// the two never merge into each other.
    /// </summary>
    private _DBCommonShop m_rechargeShop = default(_DBCommonShop);
    /// <summary>
    /// 兑换商店
    /// </summary>
    private bool m_isHave_exchangeShop;
    private _DBExchangeShop m_exchangeShop = default(_DBExchangeShop);
    /// <summary>
    /// 公会商店
    /// </summary>
    private bool m_isHave_guildShop;
    private _GuildShopBuyInfo m_guildShop = default(_GuildShopBuyInfo);
    /// <summary>
    /// 珍品阁
    /// </summary>
    private bool m_isHave_treasuresShop;
    private _DBTreasuresShop m_treasuresShop = default(_DBTreasuresShop);
    /// <summary>
    /// 外观回收商店
    /// </summary>
    private bool m_isHave_appearanceShop;
    private _DBAppearanceShop m_appearanceShop = default(_DBAppearanceShop);
    
    /// <summary>
    /// Every sub-message starts null and every flag false, so decoding empty input gives an
    /// instance whose has_ properties are all false.
    /// </summary>
    public _DBShops()
    {
    }
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this message; any bytes after it
    /// would be parsed as more fields.
    /// </summary>
    public static _DBShops Deserialize(global::System.IO.Stream stream)
    {
      _DBShops instance = new _DBShops();
      _DBShops.Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint length prefix ahead of the body, as written by SerializeLengthDelimited,
    /// and stops exactly at the end of that length.
    /// </summary>
    public static _DBShops DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBShops instance = new _DBShops();
      _DBShops.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the body length here, so no prefix is read from the stream.
    /// </summary>
    public static _DBShops DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBShops instance = new _DBShops();
      _DBShops.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _DBShops Deserialize(byte[] buffer)
    {
      _DBShops instance = new _DBShops();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        _DBShops.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance, so any field absent from the buffer keeps its previous
    /// value in that instance.
    /// </summary>
    public static _DBShops Deserialize(byte[] buffer, _DBShops instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return _DBShops.Deserialize(ms, instance);
    }

    public static _DBShops Deserialize(global::System.IO.Stream stream, _DBShops instance)
    {
      // Each pass reads one key byte and dispatches on it. A key equals field number times 8 plus
      // wire type, and wire type 2 marks length-delimited data: field 1 gives 1*8+2 = 10, and
      // field 8 gives 66.
      while (true)
      {
        int num = stream.ReadByte();
        // End of stream is a clean stop only here, at a key boundary. If the stream ends inside a
        // nested sub-message, the failure comes from that nested reader instead.
        if (num == -1)
          break;
        switch (num)
        {
          case 10:
            // If a field repeats, the existing object is filled again. Protobuf treats a repeated
            // embedded message as a merge, so a later occurrence updates fields without dropping
            // the earlier ones.
            if (instance.commonShop == null)
              instance.commonShop = _DBCommonShop.DeserializeLengthDelimited(stream);
            else
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.commonShop);
            continue;
          case 18:
            if (instance.secretShop == null)
              instance.secretShop = _DBSecretShop.DeserializeLengthDelimited(stream);
            else
              _DBSecretShop.DeserializeLengthDelimited(stream, instance.secretShop);
            continue;
          case 26:
            if (instance.emojShop == null)
              instance.emojShop = _DBEmojShop.DeserializeLengthDelimited(stream);
            else
              _DBEmojShop.DeserializeLengthDelimited(stream, instance.emojShop);
            continue;
          case 34:
            if (instance.rechargeShop == null)
              instance.rechargeShop = _DBCommonShop.DeserializeLengthDelimited(stream);
            else
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.rechargeShop);
            continue;
          case 42:
            if (instance.exchangeShop == null)
              instance.exchangeShop = _DBExchangeShop.DeserializeLengthDelimited(stream);
            else
              _DBExchangeShop.DeserializeLengthDelimited(stream, instance.exchangeShop);
            continue;
          case 50:
            if (instance.guildShop == null)
              instance.guildShop = _GuildShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              _GuildShopBuyInfo.DeserializeLengthDelimited(stream, instance.guildShop);
            continue;
          case 58:
            if (instance.treasuresShop == null)
              instance.treasuresShop = _DBTreasuresShop.DeserializeLengthDelimited(stream);
            else
              _DBTreasuresShop.DeserializeLengthDelimited(stream, instance.treasuresShop);
            continue;
          case 66:
            if (instance.appearanceShop == null)
              instance.appearanceShop = _DBAppearanceShop.DeserializeLengthDelimited(stream);
            else
              _DBAppearanceShop.DeserializeLengthDelimited(stream, instance.appearanceShop);
            continue;

          // Any other byte is the start of a key for an unknown field, or of a key longer than one
          // byte. The byte already consumed is passed to ReadKey so it can finish the varint.
          // SkipKey then discards the value according to its wire type, so unknown fields don't
          // stop the decode.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            // Protobuf has no field number 0, so a zero here means the stream is misaligned or
            // corrupt.
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// The end position is computed from stream.Position after the prefix has been read, so the
    /// stream must report its position. For example, a prefix of 12 read from position 0 leaves
    /// Position at 1, which gives an end of 13.
    /// </summary>
    public static _DBShops DeserializeLengthDelimited(global::System.IO.Stream stream, _DBShops instance)
    {
      long num1 = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        // The loop stops only when the position lands exactly on the end. A nested read that runs
        // past it, for example to 14 when the end is 13, throws instead of silently reading into
        // the next message.
        if (stream.Position >= num2)
        {
          if (stream.Position == num2)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num3 = stream.ReadByte();
        // Unlike the plain Deserialize, running out of data before the declared length is reached
        // is an error here.
        if (num3 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num3)
        {
          case 10:
            if (instance.commonShop == null)
              instance.commonShop = _DBCommonShop.DeserializeLengthDelimited(stream);
            else
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.commonShop);
            continue;
          case 18:
            if (instance.secretShop == null)
              instance.secretShop = _DBSecretShop.DeserializeLengthDelimited(stream);
            else
              _DBSecretShop.DeserializeLengthDelimited(stream, instance.secretShop);
            continue;
          case 26:
            if (instance.emojShop == null)
              instance.emojShop = _DBEmojShop.DeserializeLengthDelimited(stream);
            else
              _DBEmojShop.DeserializeLengthDelimited(stream, instance.emojShop);
            continue;
          case 34:
            if (instance.rechargeShop == null)
              instance.rechargeShop = _DBCommonShop.DeserializeLengthDelimited(stream);
            else
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.rechargeShop);
            continue;
          case 42:
            if (instance.exchangeShop == null)
              instance.exchangeShop = _DBExchangeShop.DeserializeLengthDelimited(stream);
            else
              _DBExchangeShop.DeserializeLengthDelimited(stream, instance.exchangeShop);
            continue;
          case 50:
            if (instance.guildShop == null)
              instance.guildShop = _GuildShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              _GuildShopBuyInfo.DeserializeLengthDelimited(stream, instance.guildShop);
            continue;
          case 58:
            if (instance.treasuresShop == null)
              instance.treasuresShop = _DBTreasuresShop.DeserializeLengthDelimited(stream);
            else
              _DBTreasuresShop.DeserializeLengthDelimited(stream, instance.treasuresShop);
            continue;
          case 66:
            if (instance.appearanceShop == null)
              instance.appearanceShop = _DBAppearanceShop.DeserializeLengthDelimited(stream);
            else
              _DBAppearanceShop.DeserializeLengthDelimited(stream, instance.appearanceShop);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static _DBShops DeserializeLength(global::System.IO.Stream stream, int length, _DBShops instance)
    {
      // The end is measured from the current position, so the stream must be placed at the first
      // body byte, with any length prefix already consumed.
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num1)
        {
          if (stream.Position == num1)
            break;
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        // Reaching the stream's end before the given length is used up throws, as in the
        // length-delimited reader.
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num2)
        {
          case 10:
            if (instance.commonShop == null)
              instance.commonShop = _DBCommonShop.DeserializeLengthDelimited(stream);
            else
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.commonShop);
            continue;
          case 18:
            if (instance.secretShop == null)
              instance.secretShop = _DBSecretShop.DeserializeLengthDelimited(stream);
            else
              _DBSecretShop.DeserializeLengthDelimited(stream, instance.secretShop);
            continue;
          case 26:
            if (instance.emojShop == null)
              instance.emojShop = _DBEmojShop.DeserializeLengthDelimited(stream);
            else
              _DBEmojShop.DeserializeLengthDelimited(stream, instance.emojShop);
            continue;
          case 34:
            if (instance.rechargeShop == null)
              instance.rechargeShop = _DBCommonShop.DeserializeLengthDelimited(stream);
            else
              _DBCommonShop.DeserializeLengthDelimited(stream, instance.rechargeShop);
            continue;
          case 42:
            if (instance.exchangeShop == null)
              instance.exchangeShop = _DBExchangeShop.DeserializeLengthDelimited(stream);
            else
              _DBExchangeShop.DeserializeLengthDelimited(stream, instance.exchangeShop);
            continue;
          case 50:
            if (instance.guildShop == null)
              instance.guildShop = _GuildShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              _GuildShopBuyInfo.DeserializeLengthDelimited(stream, instance.guildShop);
            continue;
          case 58:
            if (instance.treasuresShop == null)
              instance.treasuresShop = _DBTreasuresShop.DeserializeLengthDelimited(stream);
            else
              _DBTreasuresShop.DeserializeLengthDelimited(stream, instance.treasuresShop);
            continue;
          case 66:
            if (instance.appearanceShop == null)
              instance.appearanceShop = _DBAppearanceShop.DeserializeLengthDelimited(stream);
            else
              _DBAppearanceShop.DeserializeLengthDelimited(stream, instance.appearanceShop);
            continue;
          default:
            // Unknown keys are skipped inside the length limit as well. If a skip overshoots the
            // limit, the check at the top of the loop throws.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Null sub-messages are skipped, so an instance whose has_ flag is true but whose value is
    /// null writes nothing for that field. The fields are written in ascending field-number order.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBShops instance)
    {
      if (instance.commonShop != null)
      {
        // The key byte comes first: field 1, wire type 2, gives 10.
        stream.WriteByte((byte) 10);
        // The body goes to a scratch stream first, because its byte length must be written as a
        // varint before the body itself.
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBCommonShop.Serialize(ms, instance.commonShop);
          uint length = (uint) ms.Length;
          // The length is written as a varint; a 300-byte body, for example, gets the two-byte
          // prefix 0xAC 0x02.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          // GetBuffer returns the stream's internal array, which can be longer than the data
          // written, so only length bytes are copied out.
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.secretShop != null)
      {
        // Key 18 is field 2 with wire type 2.
        stream.WriteByte((byte) 18);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBSecretShop.Serialize(ms, instance.secretShop);
          uint length = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.emojShop != null)
      {
        stream.WriteByte((byte) 26);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBEmojShop.Serialize(ms, instance.emojShop);
          uint length = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.rechargeShop != null)
      {
        // Key 34 is field 4. It is written with the same sub-message serializer as commonShop, but
        // under its own key.
        stream.WriteByte((byte) 34);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBCommonShop.Serialize(ms, instance.rechargeShop);
          uint length = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.exchangeShop != null)
      {
        stream.WriteByte((byte) 42);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBExchangeShop.Serialize(ms, instance.exchangeShop);
          uint length = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.guildShop != null)
      {
        // Key 50 is field 6, the only field whose type is _GuildShopBuyInfo.
        stream.WriteByte((byte) 50);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _GuildShopBuyInfo.Serialize(ms, instance.guildShop);
          uint length = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.treasuresShop != null)
      {
        stream.WriteByte((byte) 58);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBTreasuresShop.Serialize(ms, instance.treasuresShop);
          uint length = (uint) ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
      if (instance.appearanceShop != null)
      {
        // Key 66 is field 8, the highest key that fits in one byte. That is why every field in the
        // deserializers' switch can be matched on a single byte.
        stream.WriteByte((byte) 66);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _DBAppearanceShop.Serialize(ms, instance.appearanceShop);
          uint length = (uint) ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);          
          var buffer = ms.GetBuffer();
          stream.Write(buffer, 0, (int)length);
        }
      }
    }

    /// <summary>
    /// ToArray copies only the bytes written, so an instance with no non-null fields gives an empty
    /// array.
    /// </summary>
    public static byte[] SerializeToBytes(_DBShops instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        _DBShops.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The whole message is rendered to a byte array first, so its length is known before the
    /// varint prefix goes out. This is the format DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBShops instance)
    {
      byte[] buffer = _DBShops.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// True once the commonShop setter has run, including the runs the deserializers make when
    /// field 1 appears. It does not guarantee that the value is non-null.
    /// </summary>
    public bool has_commonShop
    {
      get
      {
        return this.m_isHave_commonShop;
      }
    }

    /// <summary>
    /// The deserializers read this getter to decide whether to create a new object or merge into
    /// the existing one.
    /// </summary>
    public _DBCommonShop commonShop
    {
      get
      {
        return this.m_commonShop;
      }
      set
      {
        // The flag is raised even when value is null, so assigning null does not clear
        // has_commonShop.
        this.m_commonShop = value;
        this.m_isHave_commonShop = true;
      }
    }
    public bool has_secretShop
    {
      get
      {
        return this.m_isHave_secretShop;
      }
    }

    /// <summary>
    /// Filled from field 2, key 18. A repeated occurrence merges into the object already stored
    /// here.
    /// </summary>
    public _DBSecretShop secretShop
    {
      get
      {
        return this.m_secretShop;
      }
      set
      {
        this.m_secretShop = value;
        this.m_isHave_secretShop = true;
      }
    }
    public bool has_emojShop
    {
      get
      {
        return this.m_isHave_emojShop;
      }
    }

    /// <summary>
    /// Filled from field 3, key 26.
    /// </summary>
    public _DBEmojShop emojShop
    {
      get
      {
        return this.m_emojShop;
      }
      set
      {
        this.m_emojShop = value;
        this.m_isHave_emojShop = true;
      }
    }
    public bool has_rechargeShop
    {
      get
      {
        return this.m_isHave_rechargeShop;
      }
    }

    /// <summary>
    /// Filled from field 4, key 34. It holds a separate _DBCommonShop object and does not share one
    /// with commonShop.
    /// </summary>
    public _DBCommonShop rechargeShop
    {
      get
      {
        return this.m_rechargeShop;
      }
      set
      {
        this.m_rechargeShop = value;
        this.m_isHave_rechargeShop = true;
      }
    }
    public bool has_exchangeShop
    {
      get
      {
        return this.m_isHave_exchangeShop;
      }
    }

    /// <summary>
    /// Filled from field 5, key 42.
    /// </summary>
    public _DBExchangeShop exchangeShop
    {
      get
      {
        return this.m_exchangeShop;
      }
      set
      {
        this.m_exchangeShop = value;
        this.m_isHave_exchangeShop = true;
      }
    }
    public bool has_guildShop
    {
      get
      {
        return this.m_isHave_guildShop;
      }
    }

    /// <summary>
    /// Filled from field 6, key 50.
    /// </summary>
    public _GuildShopBuyInfo guildShop
    {
      get
      {
        return this.m_guildShop;
      }
      set
      {
        this.m_guildShop = value;
        this.m_isHave_guildShop = true;
      }
    }
    public bool has_treasuresShop
    {
      get
      {
        return this.m_isHave_treasuresShop;
      }
    }

    /// <summary>
    /// Filled from field 7, key 58.
    /// </summary>
    public _DBTreasuresShop treasuresShop
    {
      get
      {
        return this.m_treasuresShop;
      }
      set
      {
        this.m_treasuresShop = value;
        this.m_isHave_treasuresShop = true;
      }
    }
    public bool has_appearanceShop
    {
      get
      {
        return this.m_isHave_appearanceShop;
      }
    }

    /// <summary>
    /// Filled from field 8, key 66. As with the other setters, assigning to it raises
    /// has_appearanceShop whatever value is assigned.
    /// </summary>
    public _DBAppearanceShop appearanceShop
    {
      get
      {
        return this.m_appearanceShop;
      }
      set
      {
        this.m_appearanceShop = value;
        this.m_isHave_appearanceShop = true;
      }
    }
  }
}
