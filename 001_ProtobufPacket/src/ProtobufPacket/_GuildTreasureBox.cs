/*
 * Holds one nested record of four int fields and two ulong fields and converts it to and from
 * protobuf wire format, all as varints under tags 8 through 48 (fields 1 to 6).
 * GC_GUILD_TREASURE_BOX decodes each element of its repeated field with the length-delimited
 * reader, and encodes elements through Serialize with its own length prefix. Each field pairs a
 * value with a presence flag raised by its setter, and Serialize emits only the flagged fields.
 * The three readers share one field switch and differ only in where they stop: at end of stream,
 * at a varint-prefixed end, or after a given byte count.
 */
using PD.SDK;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System;

namespace ProtobufPacket
{
  [System.Serializable]

  public class _GuildTreasureBox
  {
    /// <summary>
    /// With all flags false a new record serializes to zero bytes; an enclosing
    /// GC_GUILD_TREASURE_BOX still writes it as tag 18 followed by length 0.
    /// </summary>
    public _GuildTreasureBox() { }

    /// <summary>
    /// Consumes the stream to its end, so it cannot read one element out of a stream that holds
    /// more data; the enclosing message uses the length-delimited form for that.
    /// </summary>
    public static _GuildTreasureBox Deserialize(Stream stream) {
      _GuildTreasureBox instance = new _GuildTreasureBox();
      Deserialize(stream, instance);
      return instance;
    }

    public static _GuildTreasureBox DeserializeLengthDelimited(Stream stream) {
      _GuildTreasureBox instance = new _GuildTreasureBox();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static _GuildTreasureBox DeserializeLength(Stream stream, int length)
    {
      _GuildTreasureBox instance = new _GuildTreasureBox();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    /// <summary>
    /// An empty buffer gives a record with every presence flag false.
    /// </summary>
    public static _GuildTreasureBox Deserialize(byte[] buffer) {
      _GuildTreasureBox instance = new _GuildTreasureBox();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static _GuildTreasureBox Deserialize(byte[] buffer, _GuildTreasureBox instance) {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static _GuildTreasureBox Deserialize(Stream stream, _GuildTreasureBox instance) {
      while (true)
      {
        // Keys for fields 1 to 6 with varint wire type are (field << 3) | 0, so each fits in the
        // single byte read here: 8, 16, 24, 32, 40 and 48.
        int num = stream.ReadByte();
        if (num == -1)
        {
          break;
        }
        switch (num)
        {
          case 8:
            {
              instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16:
            {
              // State, PosID and Index are read as 64-bit varints and truncated to int, which
              // restores negative values written by Serialize.
              instance.State = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 24:
            {
              instance.PosID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 32:
            {
              instance.Index = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 40:
            {
              // The two ulong fields are stored as read, without truncation.
              instance.OwnerPlayerGuid = ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 48:
            {
              instance.ScoopPlayerGuid = ProtocolParser.ReadUInt64(stream);
              continue;
            }

          // Any other first byte, including a larger field number whose key spans more than one
          // byte, is passed to ReadKey to decode the full key, and the field is skipped according
          // to its wire type.
          default:
            {
              Key key = ProtocolParser.ReadKey((byte) num, stream);
              uint field = key.Field;
              if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
     
      return instance;
    }
    public static _GuildTreasureBox DeserializeLengthDelimited(Stream stream, _GuildTreasureBox instance)
    {
      // Reads the element's own prefix. A prefix of 2 read at position p sets the end to p + 3.
      // The bytes 8, 3 that follow set TableID to 3 and leave Position at that end, so the loop
      // exits and control returns to the enclosing reader.
      long num = (long)ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (true) {
        // Overshooting the end means a field value crossed the element boundary, which is reported
        // instead of letting the next element's bytes be misread.
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if (num2 == -1)
        {
          // End of data before the declared end means the element was truncated.
          throw new System.IO.EndOfStreamException();
        }
        switch (num2)
        {
          case 8:
            {
              instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16:
            {
              instance.State = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 24:
            {
              instance.PosID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 32:
            {
              instance.Index = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 40:
            {
              instance.OwnerPlayerGuid = ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 48:
            {
              instance.ScoopPlayerGuid = ProtocolParser.ReadUInt64(stream);
              continue;
            }

          default:
            {
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    public static _GuildTreasureBox DeserializeLength(Stream stream, int length, _GuildTreasureBox instance)
    {
      // No prefix is read here. A length of 0 returns the record untouched, and a negative length
      // puts the end behind Position, so the read-past error is thrown at once.
      long num = stream.Position + length;
      while (true) {
        if (stream.Position >= num)
        {
          if (stream.Position == num)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if (num2 == -1)
        {
          throw new System.IO.EndOfStreamException();
        }
        switch (num2)
        {
          case 8:
            {
              instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 16:
            {
              instance.State = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 24:
            {
              instance.PosID = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 32:
            {
              instance.Index = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 40:
            {
              instance.OwnerPlayerGuid = ProtocolParser.ReadUInt64(stream);
              continue;
            }
          case 48:
            {
              instance.ScoopPlayerGuid = ProtocolParser.ReadUInt64(stream);
              continue;
            }

          default:
            {
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    /// <summary>
    /// Fields go out in field-number order. The readers accept them in any order, so this order
    /// only fixes the byte layout.
    /// </summary>
    public static void Serialize(Stream stream, _GuildTreasureBox instance) {
      if (instance.has_TableID) {
        stream.WriteByte(8);
        // Casting an int to ulong sign-extends it, so TableID = -2 is written as a ten-byte varint
        // and read back as -2.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.TableID);
      }
      if (instance.has_State) {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.State);
      }
      if (instance.has_PosID) {
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.PosID);
      }
      if (instance.has_Index) {
        stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Index);
      }
      if (instance.has_OwnerPlayerGuid) {
        stream.WriteByte(40);
        ProtocolParser.WriteUInt64(stream, instance.OwnerPlayerGuid);
      }
      if (instance.has_ScoopPlayerGuid) {
        stream.WriteByte(48);
        ProtocolParser.WriteUInt64(stream, instance.ScoopPlayerGuid);
      }
    }

    /// <summary>
    /// ToArray copies only the written bytes, unlike the GetBuffer call the enclosing message uses.
    /// </summary>
    public static byte[] SerializeToBytes(_GuildTreasureBox instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Standalone form of the framing that GC_GUILD_TREASURE_BOX.Serialize builds inline; both
    /// produce a varint byte count followed by the body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _GuildTreasureBox instance)
    {
      byte[] bytes = _GuildTreasureBox.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Flags are raised only by setters and never cleared, so a record reused for a new message
    /// keeps earlier fields marked present.
    /// </summary>
    private bool m_isHave_TableID = false;
    public bool has_TableID
    {
      get{ return this.m_isHave_TableID; }
    }

    private int m_TableID = default(int);
    public int TableID
    {
      get{ return this.m_TableID; }
      // Assigning 0 still marks TableID present, so it is written as tag 8 followed by 0.
      set { m_TableID = value; m_isHave_TableID = true;}
    }
    private bool m_isHave_State = false;
    public bool has_State
    {
      get{ return this.m_isHave_State; }
    }

    private int m_State = default(int);
    public int State
    {
      get{ return this.m_State; }
      set { m_State = value; m_isHave_State = true;}
    }
    private bool m_isHave_PosID = false;
    public bool has_PosID
    {
      get{ return this.m_isHave_PosID; }
    }

    private int m_PosID = default(int);
    public int PosID
    {
      get{ return this.m_PosID; }
      set { m_PosID = value; m_isHave_PosID = true;}
    }
    private bool m_isHave_Index = false;
    public bool has_Index
    {
      get{ return this.m_isHave_Index; }
    }

    private int m_Index = default(int);
    public int Index
    {
      get{ return this.m_Index; }
      set { m_Index = value; m_isHave_Index = true;}
    }
    private bool m_isHave_OwnerPlayerGuid = false;
    public bool has_OwnerPlayerGuid
    {
      get{ return this.m_isHave_OwnerPlayerGuid; }
    }

    private ulong m_OwnerPlayerGuid = default(ulong);
    public ulong OwnerPlayerGuid
    {
      get{ return this.m_OwnerPlayerGuid; }
      set { m_OwnerPlayerGuid = value; m_isHave_OwnerPlayerGuid = true;}
    }
    private bool m_isHave_ScoopPlayerGuid = false;
    public bool has_ScoopPlayerGuid
    {
      get{ return this.m_isHave_ScoopPlayerGuid; }
    }

    private ulong m_ScoopPlayerGuid = default(ulong);
    public ulong ScoopPlayerGuid
    {
      get{ return this.m_ScoopPlayerGuid; }
      set { m_ScoopPlayerGuid = value; m_isHave_ScoopPlayerGuid = true;}
    }
  }

}
