/*
 * Holds a protocol buffers message with three scalar ints (fields 2, 3 and 5) and ten repeated
 * fields: fields 1, 4, 6, 7 and 8 are nested messages, and fields 9 to 13 are ints. It converts
 * the message to and from the wire format. The three deserializers share one field switch and
 * differ only in where they stop. Each first replaces any null list with an empty one so decoding
 * can simply append. Decoding appends to lists and overwrites scalars, so reusing an instance
 * merges the new data into the old. Serialize writes a scalar only when its has_ flag is set, and
 * writes a list whenever it is non-null, with one key per element.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _RoguelikeData
  {
    /// <summary>
    /// Each list flag becomes true only when the property setter runs. Field initializers and the
    /// decoders' Add calls leave it false, and Serialize never reads it.
    /// </summary>
    private bool m_isHave_FloorList;
    
    /// <summary>
    /// The scalar flags control Serialize: an unset CurFloor is left out, while one explicitly set
    /// to 0 is still written.
    /// </summary>
    private bool m_isHave_CurFloor;
    
    private int m_CurFloor;
    
    private bool m_isHave_RoadIndex;
    
    private int m_RoadIndex;
    
    private bool m_isHave_CardBag;
    /// <summary>
    /// Lists start out empty, and the decoders replace one only if a caller has set it to null.
    /// </summary>
    private List<_RoguelikeCard> m_CardBag = new List<_RoguelikeCard>();
    private bool m_isHave_Coin;
    
    private int m_Coin;
    
    private bool m_isHave_EquipBag;
    private List<_RoguelikeEquip> m_EquipBag = new List<_RoguelikeEquip>();
    private bool m_isHave_BattleSaveList;
    private List<_RoguelikeBattleSave> m_BattleSaveList = new List<_RoguelikeBattleSave>();
    private bool m_isHave_BoxDropList;
    private List<_RoguelikeDrop> m_BoxDropList = new List<_RoguelikeDrop>();
    private bool m_isHave_ShopGoodsIdList;
    /// <summary>
    /// The elements of the int lists are written as varints.
    /// </summary>
    private List<int> m_ShopGoodsIdList = new List<int>();
    private bool m_isHave_ShopBuyIndexList;
    private List<int> m_ShopBuyIndexList = new List<int>();
    private bool m_isHave_GotAwardList;
    private List<int> m_GotAwardList = new List<int>();
    private bool m_isHave_RandomMapPos;
    private List<int> m_RandomMapPos = new List<int>();
    private bool m_isHave_EventHistory;
    private List<int> m_EventHistory = new List<int>();

    public _RoguelikeData()
    {
    }
    /// <summary>
    /// Reads until the stream runs out, so the message must be the last thing in it.
    /// </summary>
    public static _RoguelikeData Deserialize(Stream stream)
    {
      _RoguelikeData instance = new _RoguelikeData();
      Deserialize(stream, instance);
      return instance;
    }

    public static _RoguelikeData DeserializeLengthDelimited(Stream stream)
    {
      _RoguelikeData instance = new _RoguelikeData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _RoguelikeData DeserializeLength(Stream stream, int length)
    {
      _RoguelikeData instance = new _RoguelikeData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _RoguelikeData Deserialize(byte[] buffer)
    {
      _RoguelikeData instance = new _RoguelikeData();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Elements decoded into the given instance are added after any already in its lists.
    /// </summary>
    public static _RoguelikeData Deserialize(byte[] buffer, _RoguelikeData instance)
    {
      using (var ms = new MemoryStream(buffer))
        return ProtobufPacket._RoguelikeData.Deserialize(ms, instance);
    }

    public static _RoguelikeData Deserialize(Stream stream, _RoguelikeData instance)
    {
      // A caller may have set a list to null. Recreating it here lets the switch below call Add
      // without checking, and it also sets that list's has_ flag through the setter.
      if(instance.FloorList == null)
        instance.FloorList = new List<_RoguelikeFloor>();
      if(instance.CardBag == null)
        instance.CardBag = new List<_RoguelikeCard>();
      if(instance.EquipBag == null)
        instance.EquipBag = new List<_RoguelikeEquip>();
      if(instance.BattleSaveList == null)
        instance.BattleSaveList = new List<_RoguelikeBattleSave>();
      if(instance.BoxDropList == null)
        instance.BoxDropList = new List<_RoguelikeDrop>();
      if(instance.ShopGoodsIdList == null)
        instance.ShopGoodsIdList = new List<int>();
      if(instance.ShopBuyIndexList == null)
        instance.ShopBuyIndexList = new List<int>();
      if(instance.GotAwardList == null)
        instance.GotAwardList = new List<int>();
      if(instance.RandomMapPos == null)
        instance.RandomMapPos = new List<int>();
      if(instance.EventHistory == null)
        instance.EventHistory = new List<int>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2. Each occurrence is one length-prefixed
          // _RoguelikeFloor, added to FloorList in stream order.
          case 10:
            instance.FloorList.Add(_RoguelikeFloor.DeserializeLengthDelimited(stream));
            continue;
          // Key 16 is field 2 with wire type 0 (varint). The value is read as 64 bits and cut down
          // to int, which brings negatives back intact: -1 is written as 0xFFFFFFFFFFFFFFFF, and
          // (int) of that is -1.
          case 16:
            instance.CurFloor = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.RoadIndex = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 34 is field 4, one length-prefixed _RoguelikeCard per occurrence.
          case 34:
            instance.CardBag.Add(_RoguelikeCard.DeserializeLengthDelimited(stream));
            continue;
          // Key 40 is field 5 as a varint. A later occurrence overwrites an earlier one.
          case 40:
            instance.Coin = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.EquipBag.Add(_RoguelikeEquip.DeserializeLengthDelimited(stream));
            continue;
          case 58:
            instance.BattleSaveList.Add(_RoguelikeBattleSave.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.BoxDropList.Add(_RoguelikeDrop.DeserializeLengthDelimited(stream));
            continue;
          // Keys 72, 80, 88, 96 and 104 are fields 9 to 13 as varints, one key per element, which
          // is how Serialize writes them. The same field number with wire type 2 (a packed block)
          // has a different key byte, so it falls to the default branch and is skipped.
          case 72:
            instance.ShopGoodsIdList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.ShopBuyIndexList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.GotAwardList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.RandomMapPos.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.EventHistory.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          // An unknown key is decoded from its first byte, since it may span several bytes, and
          // its payload is skipped so unfamiliar fields do not stop decoding.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Protobuf never uses field number 0, so it usually means the reader is out of step
              // with the data.
              case 0:
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _RoguelikeData DeserializeLengthDelimited(Stream stream, _RoguelikeData instance)
    {
      // The same null repair as in the unbounded reader, done before the length prefix is read.
      if(instance.FloorList == null)
        instance.FloorList = new List<_RoguelikeFloor>();
      if(instance.CardBag == null)
        instance.CardBag = new List<_RoguelikeCard>();
      if(instance.EquipBag == null)
        instance.EquipBag = new List<_RoguelikeEquip>();
      if(instance.BattleSaveList == null)
        instance.BattleSaveList = new List<_RoguelikeBattleSave>();
      if(instance.BoxDropList == null)
        instance.BoxDropList = new List<_RoguelikeDrop>();
      if(instance.ShopGoodsIdList == null)
        instance.ShopGoodsIdList = new List<int>();
      if(instance.ShopBuyIndexList == null)
        instance.ShopBuyIndexList = new List<int>();
      if(instance.GotAwardList == null)
        instance.GotAwardList = new List<int>();
      if(instance.RandomMapPos == null)
        instance.RandomMapPos = new List<int>();
      if(instance.EventHistory == null)
        instance.EventHistory = new List<int>();
      // The limit is the position after the prefix plus the declared length. For example, prefix
      // 20 read when Position ends at 7 gives limit 27, and the loop must stop exactly there.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Overshooting limit means a nested field ran past the end of this message.
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        // Hitting the end of the stream before limit means the message was cut short.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.FloorList.Add(_RoguelikeFloor.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.CurFloor = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.RoadIndex = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.CardBag.Add(_RoguelikeCard.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.Coin = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.EquipBag.Add(_RoguelikeEquip.DeserializeLengthDelimited(stream));
            continue;
          case 58:
            instance.BattleSaveList.Add(_RoguelikeBattleSave.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.BoxDropList.Add(_RoguelikeDrop.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.ShopGoodsIdList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.ShopBuyIndexList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.GotAwardList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.RandomMapPos.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.EventHistory.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _RoguelikeData DeserializeLength(Stream stream, int length, _RoguelikeData instance)
    {
      if(instance.FloorList == null)
        instance.FloorList = new List<_RoguelikeFloor>();
      if(instance.CardBag == null)
        instance.CardBag = new List<_RoguelikeCard>();
      if(instance.EquipBag == null)
        instance.EquipBag = new List<_RoguelikeEquip>();
      if(instance.BattleSaveList == null)
        instance.BattleSaveList = new List<_RoguelikeBattleSave>();
      if(instance.BoxDropList == null)
        instance.BoxDropList = new List<_RoguelikeDrop>();
      if(instance.ShopGoodsIdList == null)
        instance.ShopGoodsIdList = new List<int>();
      if(instance.ShopBuyIndexList == null)
        instance.ShopBuyIndexList = new List<int>();
      if(instance.GotAwardList == null)
        instance.GotAwardList = new List<int>();
      if(instance.RandomMapPos == null)
        instance.RandomMapPos = new List<int>();
      if(instance.EventHistory == null)
        instance.EventHistory = new List<int>();
      // The caller supplies the byte count, so no prefix is read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        // Hitting the end of the stream before the caller's length is reached is treated as a
        // cut-short message.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.FloorList.Add(_RoguelikeFloor.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.CurFloor = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.RoadIndex = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.CardBag.Add(_RoguelikeCard.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.Coin = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            instance.EquipBag.Add(_RoguelikeEquip.DeserializeLengthDelimited(stream));
            continue;
          case 58:
            instance.BattleSaveList.Add(_RoguelikeBattleSave.DeserializeLengthDelimited(stream));
            continue;
          case 66:
            instance.BoxDropList.Add(_RoguelikeDrop.DeserializeLengthDelimited(stream));
            continue;
          case 72:
            instance.ShopGoodsIdList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 80:
            instance.ShopBuyIndexList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.GotAwardList.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 96:
            instance.RandomMapPos.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          case 104:
            instance.EventHistory.Add((int) ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Scalars depend on their has_ flags, and lists
    /// only on being non-null, so an empty list writes nothing and decodes back as empty.
    /// </summary>
    public static void Serialize(Stream stream, _RoguelikeData instance)
    {
      if(instance.FloorList != null)
      {
        foreach(_RoguelikeFloor element in instance.FloorList)
        {
          // Each list element gets its own key byte and length prefix, so there is no packed form.
          stream.WriteByte(10);
          // A fresh scratch stream per element gives the element's length, which must be written
          // before its bytes.
          using (var ms = new MemoryStream())
          {
            _RoguelikeFloor.Serialize(ms, element);
            uint length = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer can return more bytes than were written, so the copy is limited to length.
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
        }
      }
      // Only an explicitly set CurFloor is written, even when its value is 0.
      if(instance.has_CurFloor)
      {
        stream.WriteByte(16);
        // Casting a negative int to ulong sign-extends it to 64 bits, so a negative value takes
        // ten varint bytes on the wire.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.CurFloor);
      }
      if(instance.has_RoadIndex)
      {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.RoadIndex);
      }
      if(instance.CardBag != null)
      {
        foreach(_RoguelikeCard element in instance.CardBag)
        {
          stream.WriteByte(34);
          using (var ms = new MemoryStream())
          {
            _RoguelikeCard.Serialize(ms, element);
            uint length = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
        }
      }
      if(instance.has_Coin)
      {
        stream.WriteByte(40);
        // Coin follows the same rule as CurFloor: it is written only when has_Coin is true.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Coin);
      }
      if(instance.EquipBag != null)
      {
        foreach(_RoguelikeEquip element in instance.EquipBag)
        {
          stream.WriteByte(50);
          using (var ms = new MemoryStream())
          {
            _RoguelikeEquip.Serialize(ms, element);
            uint length = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
        }
      }
      if(instance.BattleSaveList != null)
      {
        foreach(_RoguelikeBattleSave element in instance.BattleSaveList)
        {
          stream.WriteByte(58);
          using (var ms = new MemoryStream())
          {
            _RoguelikeBattleSave.Serialize(ms, element);
            uint length = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
        }
      }
      if(instance.BoxDropList != null)
      {
        foreach(_RoguelikeDrop element in instance.BoxDropList)
        {
          stream.WriteByte(66);
          using (var ms = new MemoryStream())
          {
            _RoguelikeDrop.Serialize(ms, element);
            uint length = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
        }
      }
      if(instance.ShopGoodsIdList != null)
      {
        foreach(int element in instance.ShopGoodsIdList)
        {
          // One key byte per int, matching the single-key cases the decoders handle.
          stream.WriteByte(72);
          ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
      if(instance.ShopBuyIndexList != null)
      {
        foreach(int element in instance.ShopBuyIndexList)
        {
          stream.WriteByte(80);
          ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
      if(instance.GotAwardList != null)
      {
        foreach(int element in instance.GotAwardList)
        {
          stream.WriteByte(88);
          ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
      if(instance.RandomMapPos != null)
      {
        foreach(int element in instance.RandomMapPos)
        {
          stream.WriteByte(96);
          ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
      if(instance.EventHistory != null)
      {
        foreach(int element in instance.EventHistory)
        {
          stream.WriteByte(104);
          // EventHistory is the last and highest-numbered field, so it ends the encoded message.
          ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
    }

    public static byte[] SerializeToBytes(_RoguelikeData instance)
    {
      using (var ms = new MemoryStream())
      {
        _RoguelikeData.Serialize(ms, instance);
        // ToArray copies only the bytes written, unlike GetBuffer.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _RoguelikeData instance)
    {
      // The whole message is built first so its size can be written ahead of it as a varint, as
      // DeserializeLengthDelimited expects.
      byte[] data = _RoguelikeData.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_FloorList{ get{return m_isHave_FloorList;} }
    /// <summary>
    /// Assigning any list, even null, sets has_FloorList. Serialize skips a null list, and an empty
    /// one writes nothing.
    /// </summary>
    public List<_RoguelikeFloor> FloorList
    {
      get{ return m_FloorList;}
      set
      {
        m_FloorList = value;
        m_isHave_FloorList = true;
      }
    }
    /// <summary>
    /// Declared after the properties but initialized like the other lists, so FloorList is non-null
    /// on a new instance until someone assigns null.
    /// </summary>
    private List<_RoguelikeFloor> m_FloorList = new List<_RoguelikeFloor>();
    public bool has_CurFloor{ get{return m_isHave_CurFloor;} }
    /// <summary>
    /// Any assignment marks CurFloor present, including 0, so Serialize will write it.
    /// </summary>
    public int CurFloor{
      get{ return m_CurFloor; }
      set {
        m_CurFloor= value;
        m_isHave_CurFloor = true;
      }
    }
    
    public bool has_RoadIndex{ get{return m_isHave_RoadIndex;} }
    public int RoadIndex{
      get{ return m_RoadIndex; }
      set {
        m_RoadIndex= value;
        m_isHave_RoadIndex = true;
      }
    }
    

    public bool has_CardBag{ get{return m_isHave_CardBag;} }
    public List<_RoguelikeCard> CardBag
    {
      get{ return m_CardBag;}
      set
      {
        m_CardBag = value;
        m_isHave_CardBag = true;
      }
    }
    /// <summary>
    /// Coin has no default on the wire: until it is assigned, Serialize leaves field 5 out.
    /// </summary>
    public bool has_Coin{ get{return m_isHave_Coin;} }
    public int Coin{
      get{ return m_Coin; }
      set {
        m_Coin= value;
        m_isHave_Coin = true;
      }
    }
    

    public bool has_EquipBag{ get{return m_isHave_EquipBag;} }
    public List<_RoguelikeEquip> EquipBag
    {
      get{ return m_EquipBag;}
      set
      {
        m_EquipBag = value;
        m_isHave_EquipBag = true;
      }
    }
    public bool has_BattleSaveList{ get{return m_isHave_BattleSaveList;} }
    public List<_RoguelikeBattleSave> BattleSaveList
    {
      get{ return m_BattleSaveList;}
      set
      {
        m_BattleSaveList = value;
        m_isHave_BattleSaveList = true;
      }
    }
    public bool has_BoxDropList{ get{return m_isHave_BoxDropList;} }
    public List<_RoguelikeDrop> BoxDropList
    {
      get{ return m_BoxDropList;}
      set
      {
        m_BoxDropList = value;
        m_isHave_BoxDropList = true;
      }
    }
    /// <summary>
    /// The decoders add to this list through the getter, so has_ShopGoodsIdList stays false after
    /// decoding unless the list was null and had to be recreated.
    /// </summary>
    public bool has_ShopGoodsIdList{ get{return m_isHave_ShopGoodsIdList;} }
    public List<int> ShopGoodsIdList
    {
      get{ return m_ShopGoodsIdList;}
      set
      {
        m_ShopGoodsIdList = value;
        m_isHave_ShopGoodsIdList = true;
      }
    }
    public bool has_ShopBuyIndexList{ get{return m_isHave_ShopBuyIndexList;} }
    public List<int> ShopBuyIndexList
    {
      get{ return m_ShopBuyIndexList;}
      set
      {
        m_ShopBuyIndexList = value;
        m_isHave_ShopBuyIndexList = true;
      }
    }
    public bool has_GotAwardList{ get{return m_isHave_GotAwardList;} }
    public List<int> GotAwardList
    {
      get{ return m_GotAwardList;}
      set
      {
        m_GotAwardList = value;
        m_isHave_GotAwardList = true;
      }
    }
    /// <summary>
    /// RandomMapPos is carried as a flat list of ints, one varint per entry, in field 12.
    /// </summary>
    public bool has_RandomMapPos{ get{return m_isHave_RandomMapPos;} }
    public List<int> RandomMapPos
    {
      get{ return m_RandomMapPos;}
      set
      {
        m_RandomMapPos = value;
        m_isHave_RandomMapPos = true;
      }
    }
    public bool has_EventHistory{ get{return m_isHave_EventHistory;} }
    /// <summary>
    /// EventHistory follows the same rule as the other int lists: decoding adds entries in stream
    /// order and never clears existing ones.
    /// </summary>
    public List<int> EventHistory
    {
      get{ return m_EventHistory;}
      set
      {
        m_EventHistory = value;
        m_isHave_EventHistory = true;
      }
    }
  }
}
