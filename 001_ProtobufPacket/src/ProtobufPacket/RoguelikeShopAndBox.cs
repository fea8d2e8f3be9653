/*
 * Defines four protocol buffer message classes that convert between objects and the protobuf wire
 * format, using the SilentOrbit ProtocolParser helpers for varints, keys and skipping. Each class
 * keeps its scalar fields behind setters that also raise a presence flag, and its static Serialize
 * writes a field only when that flag is set or the nested object is non-null. Reading goes through
 * one of three loops: to end of stream, to a varint length prefix, or to a length the caller
 * gives. All the other Deserialize overloads either create an instance or wrap a byte array and
 * then call one of these loops. Nested card and equip messages are read and written through their
 * own classes' length-delimited methods, so those classes must follow the same conventions.
 */
using System;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{   
	/// <summary>
	/// A message with three optional fields: an integer Coin as field 1 and two nested messages, a
	/// card as field 2 and an equip as field 3. The setters are the only places that raise the
	/// presence flags, and the deserializers assign through them, so any field read from the wire
	/// counts as present afterwards.
	/// </summary>
	[global::System.Serializable]
  public class GC_ROGUELIKE_BOX_CHOOSE {

    /// <summary>
    /// True once Coin has been assigned, including an assignment of 0, by a caller or by a
    /// deserializer; nothing in the class clears it. Serialize checks it, so a Coin explicitly set
    /// to 0 is still written, and an unset Coin is left out.
    /// </summary>
    public bool has_Coin
    {
      get{ return m_isHave_Coin; }
    }
    private bool m_isHave_Coin;

    private int m_Coin;
    public int Coin
    {
      get { return m_Coin; }
      set
      {
        m_Coin = value; 
        m_isHave_Coin = true;
      }
    }

    /// <summary>
    /// The setter raises this flag even when it is given null. Serialize tests AddCard for null and
    /// not this flag, so this flag does not decide whether the card is written.
    /// </summary>
    public bool has_AddCard
    {
      get{ return m_isHave_AddCard; }
    }
    private bool m_isHave_AddCard;

    private _RoguelikeCard m_AddCard;
    public _RoguelikeCard AddCard
    {
      get { return m_AddCard; }
      set
      {
        m_AddCard = value; 
        m_isHave_AddCard = true;
      }
    }

    public bool has_AddEquip
    {
      get{ return m_isHave_AddEquip; }
    }
    private bool m_isHave_AddEquip;

    private _RoguelikeEquip m_AddEquip;
    public _RoguelikeEquip AddEquip
    {
      get { return m_AddEquip; }
      set
      {
        m_AddEquip = value; 
        m_isHave_AddEquip = true;
      }
    }

    public GC_ROGUELIKE_BOX_CHOOSE() {
    }

    /// <summary>
    /// Reads until the stream returns end of data, so the stream must hold this message and nothing
    /// after it; for a message embedded among others use DeserializeLengthDelimited or
    /// DeserializeLength.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE Deserialize(Stream stream)
    {
      GC_ROGUELIKE_BOX_CHOOSE instance = new GC_ROGUELIKE_BOX_CHOOSE();
      Deserialize(stream, instance);
      return instance;
    }


    /// <summary>
    /// Consumes a varint length prefix and then exactly that many bytes, leaving the stream at the
    /// next message, so messages written back to back by SerializeLengthDelimited can be read one
    /// after another.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE DeserializeLengthDelimited(Stream stream)
    {
      GC_ROGUELIKE_BOX_CHOOSE instance = new GC_ROGUELIKE_BOX_CHOOSE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ROGUELIKE_BOX_CHOOSE DeserializeLength(Stream stream, int length)
    {
      GC_ROGUELIKE_BOX_CHOOSE instance = new GC_ROGUELIKE_BOX_CHOOSE();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    /// <summary>
    /// The whole array is treated as one message with no length prefix.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE Deserialize(byte[] buffer)
    {
      GC_ROGUELIKE_BOX_CHOOSE instance = new GC_ROGUELIKE_BOX_CHOOSE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields found in the buffer overwrite, fields absent keep
    /// their earlier values and presence flags.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE Deserialize(byte[] buffer, GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Each byte read at the top of the loop is the start of a protobuf key, which is (field number
    /// &lt;&lt; 3) | wire type. Keys for low field numbers fit in one byte, so known fields are
    /// matched directly: 8 is field 1 as a varint, 18 is field 2 length-delimited (2&lt;&lt;3|2)
    /// and 26 is field 3 length-delimited.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE Deserialize(Stream stream, GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        // An end of data where a key would begin is the normal end of the message.
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            // The varint is read as 64 bits and truncated to int. Serialize sign-extends
            // negatives, so -1 is written as 0xFFFFFFFFFFFFFFFF in ten bytes and the cast here
            // turns it back into -1.
            instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
		  case 18:
            // A repeated occurrence of the field merges into the card already present instead of
            // replacing it, which is how protobuf combines repeated embedded messages.
            if (instance.AddCard == null)
              instance.AddCard = _RoguelikeCard.DeserializeLengthDelimited(stream);
            else
              _RoguelikeCard.DeserializeLengthDelimited(stream, instance.AddCard);
            continue;
          case 26:
            if (instance.AddEquip == null)
              instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
            else
              _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
            continue;
        }
        // Any other byte is passed in as the first byte of a key so ReadKey can finish a
        // multi-byte key (fields 16 and up) and split out the field number and wire type.
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        // Field number 0 is not allowed in protobuf, so it means the reader has lost its place in
        // the data.
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        // Unknown fields are consumed according to their wire type and dropped, so data with extra
        // fields can still be read.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }


    /// <summary>
    /// The limit is the position after the varint prefix plus the prefix value: a prefix of 5 read
    /// starting at position 10 leaves Position at 11 and sets the limit to 16. The stream must
    /// support Position.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        // Inside a declared length, end of data means the message was cut short, so it throws
        // instead of returning a partial instance.
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
		  case 18:
            if (instance.AddCard == null)
              instance.AddCard = _RoguelikeCard.DeserializeLengthDelimited(stream);
            else
              _RoguelikeCard.DeserializeLengthDelimited(stream, instance.AddCard);
            continue;
          case 26:
            if (instance.AddEquip == null)
              instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
            else
              _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // The loop stops only once Position reaches or passes the limit; a field whose value ran
      // past the limit ends here with an exception.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// Same loop as the length-delimited form, but the byte count comes from the caller and no
    /// prefix is read; a length of 0 returns the instance unchanged.
    /// </summary>
    public static GC_ROGUELIKE_BOX_CHOOSE DeserializeLength(Stream stream, int length, GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      long num = stream.Position + (long)length;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
		  case 18:
            if (instance.AddCard == null)
              instance.AddCard = _RoguelikeCard.DeserializeLengthDelimited(stream);
            else
              _RoguelikeCard.DeserializeLengthDelimited(stream, instance.AddCard);
            continue;
          case 26:
            if (instance.AddEquip == null)
              instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
            else
              _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// Fields are written in field-number order and absent ones are left out, so a new instance
    /// with nothing set serializes to zero bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      if (instance.has_Coin)
      {
        stream.WriteByte((byte) 8);
        // Casting int to ulong sign-extends, so a negative Coin takes the full ten varint bytes.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Coin);
      }
      if (instance.AddCard != null)
      {
        stream.WriteByte((byte) 18);
        // The nested message is first written to a scratch stream so its byte count is known and
        // can go out as the length prefix ahead of its bytes.
        using (var memoryStream = new MemoryStream())
        {
          _RoguelikeCard.Serialize(memoryStream, instance.AddCard);
          uint length = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the internal array, which can be longer than the data, so only the
          // first length bytes are copied.
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
      if (instance.AddEquip != null)
      {
        stream.WriteByte((byte) 26);
        using (var memoryStream = new MemoryStream())
        {
          _RoguelikeEquip.Serialize(memoryStream, instance.AddEquip);
          uint length = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
    }

    /// <summary>
    /// ToArray returns exactly the bytes written, without the spare capacity of the internal
    /// buffer.
    /// </summary>
    public static byte[] SerializeToBytes(GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the body's byte count as a varint and then the body, the form read by
    /// DeserializeLengthDelimited; a 3-byte body goes out as 0x03 followed by those 3 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_BOX_CHOOSE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

	/// <summary>
	/// A message with one optional integer, GoodsIndex, as field 1 varint; every other field in the
	/// input is skipped.
	/// </summary>
	[global::System.Serializable]
  public class CG_ROGUELIKE_SHOP_BUY {
    /// <summary>
    /// Raised by the GoodsIndex setter, including by deserialization, and never cleared; Serialize
    /// writes field 1 only when it is set.
    /// </summary>
    public bool has_GoodsIndex
    {
      get{ return m_isHave_GoodsIndex; }
    }
    private bool m_isHave_GoodsIndex;

    private int m_GoodsIndex;
    public int GoodsIndex
    {
      get { return m_GoodsIndex; }
      set
      {
        m_GoodsIndex = value; 
        m_isHave_GoodsIndex = true;
      }
    }

    public CG_ROGUELIKE_SHOP_BUY() {
    }

    public static CG_ROGUELIKE_SHOP_BUY Deserialize(Stream stream)
    {
      CG_ROGUELIKE_SHOP_BUY instance = new CG_ROGUELIKE_SHOP_BUY();
      Deserialize(stream, instance);
      return instance;
    }


    public static CG_ROGUELIKE_SHOP_BUY DeserializeLengthDelimited(Stream stream)
    {
      CG_ROGUELIKE_SHOP_BUY instance = new CG_ROGUELIKE_SHOP_BUY();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ROGUELIKE_SHOP_BUY DeserializeLength(Stream stream, int length)
    {
      CG_ROGUELIKE_SHOP_BUY instance = new CG_ROGUELIKE_SHOP_BUY();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    public static CG_ROGUELIKE_SHOP_BUY Deserialize(byte[] buffer)
    {
      CG_ROGUELIKE_SHOP_BUY instance = new CG_ROGUELIKE_SHOP_BUY();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ROGUELIKE_SHOP_BUY Deserialize(byte[] buffer, CG_ROGUELIKE_SHOP_BUY instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only key byte 8 is recognised; any other key is decoded and skipped by the shared code after
    /// the switch.
    /// </summary>
    public static CG_ROGUELIKE_SHOP_BUY Deserialize(Stream stream, CG_ROGUELIKE_SHOP_BUY instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
          {
            // Truncating the 64-bit varint to int restores negative values that Serialize
            // sign-extended.
            instance.GoodsIndex = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }


    /// <summary>
    /// Reads a varint byte count and stops at the current position plus that count; end of data
    /// inside that range throws EndOfStreamException.
    /// </summary>
    public static CG_ROGUELIKE_SHOP_BUY DeserializeLengthDelimited(Stream stream, CG_ROGUELIKE_SHOP_BUY instance)
    {
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
          {
            instance.GoodsIndex = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        Key key = ProtocolParser.ReadKey((byte) num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // Throws when the last field read overran the declared length.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    public static CG_ROGUELIKE_SHOP_BUY DeserializeLength(Stream stream, int length, CG_ROGUELIKE_SHOP_BUY instance)
    {
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
          {
            instance.GoodsIndex = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
        }
        Key key = ProtocolParser.ReadKey((byte) num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// A set GoodsIndex of 5 gives the two bytes 0x08 0x05; an unset one gives no bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_ROGUELIKE_SHOP_BUY instance)
    {
      if (instance.has_GoodsIndex)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.GoodsIndex);
      }
    }

    public static byte[] SerializeToBytes(CG_ROGUELIKE_SHOP_BUY instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_ROGUELIKE_SHOP_BUY instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

	/// <summary>
	/// A message with four optional fields: GoodsIndex is field 1 and Coin field 2, both varints,
	/// followed by a card as field 3 and an equip as field 4. Its numbering differs from the box
	/// message above, so Coin here uses key byte 16 and the card 26, not 8 and 18.
	/// </summary>
	[global::System.Serializable]
  public class GC_ROGUELIKE_SHOP_BUY {
    public bool has_GoodsIndex
    {
      get{ return m_isHave_GoodsIndex; }
    }
    private bool m_isHave_GoodsIndex;

    private int m_GoodsIndex;
    public int GoodsIndex
    {
      get { return m_GoodsIndex; }
      set
      {
        m_GoodsIndex = value; 
        m_isHave_GoodsIndex = true;
      }
    }

    /// <summary>
    /// Raised by the Coin setter and by deserialization; Serialize writes field 2 only when it is
    /// set.
    /// </summary>
    public bool has_Coin
    {
      get{ return m_isHave_Coin; }
    }
    private bool m_isHave_Coin;

    private int m_Coin;
    public int Coin
    {
      get { return m_Coin; }
      set
      {
        m_Coin = value; 
        m_isHave_Coin = true;
      }
    }

    public bool has_AddCard
    {
      get{ return m_isHave_AddCard; }
    }
    private bool m_isHave_AddCard;

    private _RoguelikeCard m_AddCard;
    public _RoguelikeCard AddCard
    {
      get { return m_AddCard; }
      set
      {
        m_AddCard = value; 
        m_isHave_AddCard = true;
      }
    }

    /// <summary>
    /// Like the card flag, this is raised even by assigning null; Serialize decides on AddEquip
    /// being non-null.
    /// </summary>
    public bool has_AddEquip
    {
      get{ return m_isHave_AddEquip; }
    }
    private bool m_isHave_AddEquip;

    private _RoguelikeEquip m_AddEquip;
    public _RoguelikeEquip AddEquip
    {
      get { return m_AddEquip; }
      set
      {
        m_AddEquip = value; 
        m_isHave_AddEquip = true;
      }
    }

    public GC_ROGUELIKE_SHOP_BUY() {
    }

    public static GC_ROGUELIKE_SHOP_BUY Deserialize(Stream stream)
    {
      GC_ROGUELIKE_SHOP_BUY instance = new GC_ROGUELIKE_SHOP_BUY();
      Deserialize(stream, instance);
      return instance;
    }


    public static GC_ROGUELIKE_SHOP_BUY DeserializeLengthDelimited(Stream stream)
    {
      GC_ROGUELIKE_SHOP_BUY instance = new GC_ROGUELIKE_SHOP_BUY();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SHOP_BUY DeserializeLength(Stream stream, int length)
    {
      GC_ROGUELIKE_SHOP_BUY instance = new GC_ROGUELIKE_SHOP_BUY();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    public static GC_ROGUELIKE_SHOP_BUY Deserialize(byte[] buffer)
    {
      GC_ROGUELIKE_SHOP_BUY instance = new GC_ROGUELIKE_SHOP_BUY();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SHOP_BUY Deserialize(byte[] buffer, GC_ROGUELIKE_SHOP_BUY instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key bytes: 8 is field 1 varint, 16 is field 2 varint (2&lt;&lt;3|0), 26 is field 3
    /// length-delimited and 34 is field 4 length-delimited (4&lt;&lt;3|2).
    /// </summary>
    public static GC_ROGUELIKE_SHOP_BUY Deserialize(Stream stream, GC_ROGUELIKE_SHOP_BUY instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            instance.GoodsIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
		  case 26:
            // When the card field appears again it merges into the existing card instead of
            // replacing it.
            if (instance.AddCard == null)
              instance.AddCard = _RoguelikeCard.DeserializeLengthDelimited(stream);
            else
              _RoguelikeCard.DeserializeLengthDelimited(stream, instance.AddCard);
            continue;
          case 34:
            if (instance.AddEquip == null)
              instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
            else
              _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }


    /// <summary>
    /// The limit is taken from the varint prefix plus the position after it, and the loop must land
    /// exactly on it or the method throws.
    /// </summary>
    public static GC_ROGUELIKE_SHOP_BUY DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_SHOP_BUY instance)
    {
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.GoodsIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
		  case 26:
            if (instance.AddCard == null)
              instance.AddCard = _RoguelikeCard.DeserializeLengthDelimited(stream);
            else
              _RoguelikeCard.DeserializeLengthDelimited(stream, instance.AddCard);
            continue;
          case 34:
            if (instance.AddEquip == null)
              instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
            else
              _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// The byte count comes from the caller with no prefix read; end of data before that many bytes
    /// throws EndOfStreamException.
    /// </summary>
    public static GC_ROGUELIKE_SHOP_BUY DeserializeLength(Stream stream, int length, GC_ROGUELIKE_SHOP_BUY instance)
    {
      long num = stream.Position + (long)length;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.GoodsIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Coin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
		  case 26:
            if (instance.AddCard == null)
              instance.AddCard = _RoguelikeCard.DeserializeLengthDelimited(stream);
            else
              _RoguelikeCard.DeserializeLengthDelimited(stream, instance.AddCard);
            continue;
          case 34:
            if (instance.AddEquip == null)
              instance.AddEquip = _RoguelikeEquip.DeserializeLengthDelimited(stream);
            else
              _RoguelikeEquip.DeserializeLengthDelimited(stream, instance.AddEquip);
            continue;
        }
        Key key = ProtocolParser.ReadKey((byte)num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// Writes fields 1 to 4 in order, each only when present: the two integers by their flags and
    /// the two nested messages when non-null.
    /// </summary>
    public static void Serialize(Stream stream, GC_ROGUELIKE_SHOP_BUY instance)
    {
      if (instance.has_GoodsIndex)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.GoodsIndex);
      }
      if (instance.has_Coin)
      {
        stream.WriteByte((byte) 16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Coin);
      }
      if (instance.AddCard != null)
      {
        stream.WriteByte((byte) 26);
        using (var memoryStream = new MemoryStream())
        {
          _RoguelikeCard.Serialize(memoryStream, instance.AddCard);
          uint length = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // Only the used part of the scratch buffer is copied, after its length prefix.
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
      if (instance.AddEquip != null)
      {
        stream.WriteByte((byte) 34);
        using (var memoryStream = new MemoryStream())
        {
          _RoguelikeEquip.Serialize(memoryStream, instance.AddEquip);
          uint length = (uint) memoryStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(memoryStream.GetBuffer(), 0, (int) length);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_ROGUELIKE_SHOP_BUY instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_SHOP_BUY instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

	/// <summary>
	/// A message with no fields: it carries meaning by its type alone, and the code only checks
	/// that any bytes it receives are well-formed keys and values.
	/// </summary>
	[global::System.Serializable]
  public class CG_ROGUELIKE_SHOP_LEAVE {
    public CG_ROGUELIKE_SHOP_LEAVE() {
    }

    public static CG_ROGUELIKE_SHOP_LEAVE Deserialize(Stream stream)
    {
      CG_ROGUELIKE_SHOP_LEAVE instance = new CG_ROGUELIKE_SHOP_LEAVE();
      Deserialize(stream, instance);
      return instance;
    }


    public static CG_ROGUELIKE_SHOP_LEAVE DeserializeLengthDelimited(Stream stream)
    {
      CG_ROGUELIKE_SHOP_LEAVE instance = new CG_ROGUELIKE_SHOP_LEAVE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ROGUELIKE_SHOP_LEAVE DeserializeLength(Stream stream, int length)
    {
      CG_ROGUELIKE_SHOP_LEAVE instance = new CG_ROGUELIKE_SHOP_LEAVE();
      DeserializeLength(stream, length, instance);
      return instance;
    }


    public static CG_ROGUELIKE_SHOP_LEAVE Deserialize(byte[] buffer)
    {
      CG_ROGUELIKE_SHOP_LEAVE instance = new CG_ROGUELIKE_SHOP_LEAVE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ROGUELIKE_SHOP_LEAVE Deserialize(byte[] buffer, CG_ROGUELIKE_SHOP_LEAVE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// There are no known fields, so every key is decoded, checked for field 0 and skipped until
    /// end of stream.
    /// </summary>
    public static CG_ROGUELIKE_SHOP_LEAVE Deserialize(Stream stream, CG_ROGUELIKE_SHOP_LEAVE instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        Key key = ProtocolParser.ReadKey((byte) num, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }


    /// <summary>
    /// Reads the prefix and skips every field up to the limit, which moves the stream past this
    /// message.
    /// </summary>
    public static CG_ROGUELIKE_SHOP_LEAVE DeserializeLengthDelimited(Stream stream, CG_ROGUELIKE_SHOP_LEAVE instance)
    {
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// Skips exactly length bytes of fields and throws if the last one runs past them.
    /// </summary>
    public static CG_ROGUELIKE_SHOP_LEAVE DeserializeLength(Stream stream, int length, CG_ROGUELIKE_SHOP_LEAVE instance)
    {
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num2 = stream.ReadByte();
        if (num2 == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num2, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }


    /// <summary>
    /// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
    /// writes the single byte 0x00.
    /// </summary>
    public static void Serialize(Stream stream, CG_ROGUELIKE_SHOP_LEAVE instance)
    {
    }

    public static byte[] SerializeToBytes(CG_ROGUELIKE_SHOP_LEAVE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Produces only the zero length prefix, which DeserializeLengthDelimited reads back as an
    /// empty message.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ROGUELIKE_SHOP_LEAVE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
