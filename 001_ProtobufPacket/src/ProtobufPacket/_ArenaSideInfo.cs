/*
 * Models a protobuf message describing one arena side: player id, head, name, a repeated list of
 * nested _CARD messages, head frame, level, hero model and guild. Each field is paired with a
 * presence flag that its setter raises. The three Deserialize variants share one tag switch that
 * maps each expected key byte to a field and skips unknown keys; they differ only in where they
 * stop: end of stream, a varint length prefix, or a length the caller gives. Serialize writes
 * fields in field-number order, gating scalars on their flags, PlayerName on null and cards on the
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
  [global::System.Serializable]
  public class _ArenaSideInfo
  {
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid;
    private bool m_isHave_PlayerHead;
    private ulong m_PlayerHead;
    private bool m_isHave_PlayerName;
    private string m_PlayerName;
    private bool m_isHave_UseCard;
    /// <summary>
    /// The initializer assigns the backing field directly, so a new instance has an empty list
    /// while has_UseCard is still false.
    /// </summary>
    private List<_CARD> m_UseCard = new List<_CARD>();
    private bool m_isHave_PlayerHeadFrame;
    private int m_PlayerHeadFrame;
    private bool m_isHave_PlayerLevel;
    private int m_PlayerLevel;
    private bool m_isHave_HeroCharModel;
    private int m_HeroCharModel;
    private bool m_isHave_guild;
    private ulong m_guild;

    public static _ArenaSideInfo Deserialize(Stream stream)
    {
      _ArenaSideInfo instance = new _ArenaSideInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static _ArenaSideInfo DeserializeLengthDelimited(Stream stream)
    {
      _ArenaSideInfo instance = new _ArenaSideInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _ArenaSideInfo DeserializeLength(Stream stream, int length)
    {
      _ArenaSideInfo instance = new _ArenaSideInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _ArenaSideInfo Deserialize(byte[] buffer)
    {
      _ArenaSideInfo instance = new _ArenaSideInfo();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static _ArenaSideInfo Deserialize(byte[] buffer, _ArenaSideInfo instance)
    {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static _ArenaSideInfo Deserialize(Stream stream, _ArenaSideInfo instance)
    {
      // An instance passed in by the caller may hold a null list, which is replaced through the
      // setter and so also sets has_UseCard. A non-null list is kept, so cards from the stream are
      // added after any already there.
      if(instance.UseCard == null)
        instance.UseCard = new List<_CARD>();
      // guild is set to ulong.MaxValue through its setter before parsing. As a result every
      // deserialized instance reports has_guild as true and keeps that value when field 8 is
      // absent, and Serialize then writes it back out.
      instance.guild = 18446744073709551615UL;
      while (true)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          break;
        // Each case is a key byte, (field << 3) | wire type. Bytes 8, 16, 40, 48, 56 and 64 are
        // fields 1, 2, 5, 6, 7 and 8 as varints; 26 and 34 are fields 3 and 4 as length-delimited
        // values. A field sent with a different wire type falls to default and is skipped.
        switch (num1)
        {
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.PlayerName = ProtocolParser.ReadString(stream);
            continue;
          case 34:
            // Each occurrence of field 4 adds one card, matching the tag, length and body that
            // Serialize writes for each list entry.
            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits, so a
            // negative value written by Serialize comes back unchanged.
            instance.PlayerHeadFrame = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.PlayerLevel = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.HeroCharModel = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.guild = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            // Zero is not a valid field number, so a key with field 0 means the stream is out of
            // step.
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static _ArenaSideInfo DeserializeLengthDelimited(Stream stream, _ArenaSideInfo instance)
    {
      if(instance.UseCard == null)
        instance.UseCard = new List<_CARD>();
      instance.guild = 18446744073709551615UL;
      // The prefix becomes an absolute end position, which needs a stream that reports Position;
      // reaching end of stream before that position throws.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.PlayerName = ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.PlayerHeadFrame = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.PlayerLevel = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.HeroCharModel = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.guild = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A varint, string or nested card that crosses the end position leaves Position beyond it
      // and fails here.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _ArenaSideInfo DeserializeLength(Stream stream, int length, _ArenaSideInfo instance)
    {
      if(instance.UseCard == null)
        instance.UseCard = new List<_CARD>();
      instance.guild = 18446744073709551615UL;
      // Reading is bounded by a length the caller supplies instead of one read from the stream.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.PlayerName = ProtocolParser.ReadString(stream);
            continue;
          case 34:
            instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
            continue;
          case 40:
            instance.PlayerHeadFrame = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.PlayerLevel = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.HeroCharModel = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.guild = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num1, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, _ArenaSideInfo instance)
    {
      // Scalars are written only when their flag is set, so an instance built without setting them
      // produces no bytes for those fields.
      if (instance.has_PlayerGuid)
      {
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
      }
      if (instance.has_PlayerHead)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, instance.PlayerHead);
      }
      // PlayerName is gated on null rather than on has_PlayerName, so a name set to null is left
      // out even though its flag is true.
      if (instance.PlayerName != null)
      {
        stream.WriteByte(26);
        ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlayerName));
      }
      if (instance.UseCard != null)
      {
        foreach (_CARD usecard in instance.UseCard)
        {
          // Each card is serialized into its own MemoryStream first, because its byte length must
          // be written before its body.
          stream.WriteByte(34);
          using (var ms = new MemoryStream())
          {
            _CARD.Serialize(ms, usecard);
            uint num = (uint) ms.Length;
            ProtocolParser.WriteUInt32(stream, num);
            // GetBuffer can return more bytes than were written, so only the first num bytes are
            // copied.
            stream.Write(ms.GetBuffer(), 0, (int) num);
          }
        }
      }
      if (instance.has_PlayerHeadFrame)
      {
        stream.WriteByte(40);
        // A negative int sign-extends when cast to ulong, so -1 becomes 18446744073709551615.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerHeadFrame);
      }
      if (instance.has_PlayerLevel)
      {
        stream.WriteByte(48);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerLevel);
      }
      if (instance.has_HeroCharModel)
      {
        stream.WriteByte(56);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroCharModel);
      }
      if (instance.has_guild)
      {
        stream.WriteByte(64);
        ProtocolParser.WriteUInt64(stream, instance.guild);
      }
    }

    public static byte[] SerializeToBytes(_ArenaSideInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _ArenaSideInfo instance)
    {
      // The message is serialized in full first, so that its byte count can be written ahead of it
      // as a varint.
      byte[] bytes = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_PlayerGuid
    {
get{ return m_isHave_PlayerGuid;}
    }

    public ulong PlayerGuid
    {
      get
      {
        return this.m_PlayerGuid;
      }
      set
      {
        this.m_PlayerGuid = value;
        m_isHave_PlayerGuid = true;
      }
    }

    public bool has_PlayerHead
    {
get{ return m_isHave_PlayerHead;}
    }

    public ulong PlayerHead
    {
      get
      {
        return this.m_PlayerHead;
      }
      set
      {
        this.m_PlayerHead = value;
        m_isHave_PlayerHead = true;
      }
    }

    public bool has_PlayerName
    {
get{ return m_isHave_PlayerName;}
    }

    public string PlayerName
    {
      get
      {
        return this.m_PlayerName;
      }
      set
      {
        this.m_PlayerName = value;
        m_isHave_PlayerName = true;
      }
    }

    public bool has_UseCard
    {
get{ return m_isHave_UseCard;}
    }

    public List<_CARD> UseCard
    {
      get
      {
        return this.m_UseCard;
      }
      set
      {
        // Assigning null is allowed and still sets has_UseCard; Serialize then writes no cards,
        // and Deserialize replaces the null list with a new one.
        this.m_UseCard = value;
        m_isHave_UseCard = true;
      }
    }

    public bool has_PlayerHeadFrame
    {
get{ return m_isHave_PlayerHeadFrame;}
    }

    public int PlayerHeadFrame
    {
      get
      {
        return this.m_PlayerHeadFrame;
      }
      set
      {
        this.m_PlayerHeadFrame = value;
        m_isHave_PlayerHeadFrame = true;
      }
    }

    public bool has_PlayerLevel
    {
get{ return m_isHave_PlayerLevel;}
    }

    public int PlayerLevel
    {
      get
      {
        return this.m_PlayerLevel;
      }
      set
      {
        this.m_PlayerLevel = value;
        m_isHave_PlayerLevel = true;
      }
    }

    public bool has_HeroCharModel
    {
get{ return m_isHave_HeroCharModel;}
    }

    public int HeroCharModel
    {
      get
      {
        return this.m_HeroCharModel;
      }
      set
      {
        this.m_HeroCharModel = value;
        m_isHave_HeroCharModel = true;
      }
    }

    public bool has_guild
    {
get{ return m_isHave_guild;}
    }

    public ulong guild
    {
      get
      {
        return this.m_guild;
      }
      set
      {
        this.m_guild = value;
        m_isHave_guild = true;
      }
    }

  }

}
