/*
 * Converts a message holding one optional embedded value, info, of type
 * _DB_GuildBattle_CardList_Guild, to and from protocol buffer wire bytes using the SilentOrbit
 * ProtocolBuffers helpers. The static Deserialize overloads all lead into three read loops. They
 * differ only in where reading stops: at end of stream, after a varint length prefix read first,
 * or after a length the caller gives. Serialize writes info as field 1 with its byte length in
 * front, and the byte-array and length-delimited writers are built on Serialize, so the writing
 * side mirrors the reading side.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
  [Serializable]
  public class GC_RET_GVG_ACTIVE_CARDLIST
  {
    /// <summary>
    /// Turns true on any assignment through info, including null, and nothing in this class resets
    /// it.
    /// </summary>
    private bool m_isHave_info;
    private _DB_GuildBattle_CardList_Guild m_info;
    
    public GC_RET_GVG_ACTIVE_CARDLIST()
    {
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST Deserialize(Stream stream)
    {
      GC_RET_GVG_ACTIVE_CARDLIST instance = new GC_RET_GVG_ACTIVE_CARDLIST();
      GC_RET_GVG_ACTIVE_CARDLIST.Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST DeserializeLengthDelimited(Stream stream)
    {
      GC_RET_GVG_ACTIVE_CARDLIST instance = new GC_RET_GVG_ACTIVE_CARDLIST();
      GC_RET_GVG_ACTIVE_CARDLIST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST DeserializeLength(Stream stream, int length)
    {
      GC_RET_GVG_ACTIVE_CARDLIST instance = new GC_RET_GVG_ACTIVE_CARDLIST();
      GC_RET_GVG_ACTIVE_CARDLIST.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST Deserialize(byte[] buffer)
    {
      GC_RET_GVG_ACTIVE_CARDLIST instance = new GC_RET_GVG_ACTIVE_CARDLIST();
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_RET_GVG_ACTIVE_CARDLIST.Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST Deserialize(byte[] buffer, GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        GC_RET_GVG_ACTIVE_CARDLIST.Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads tag bytes until ReadByte returns -1, so the stream must end where this message ends;
    /// any bytes after it would be parsed as more fields.
    /// </summary>
    public static GC_RET_GVG_ACTIVE_CARDLIST Deserialize(Stream stream, GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited embedded message. A
        // second occurrence is merged into the existing info object instead of replacing it, which
        // is protobuf's rule for repeated embedded-message fields.
        if (num == 10)
        {
          if (instance.info == null)
            instance.info = _DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream);
          else
            _DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream, instance.info);
        }
        else
        {
          // The byte already read is handed to ReadKey so that multi-byte varint keys continue
          // from the stream. Field number 0 cannot occur in valid data, so it aborts parsing;
          // every other unknown field is skipped according to its wire type.
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          if (key.Field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
      }
      return instance;
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST DeserializeLengthDelimited(Stream stream, GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      // The end offset is the prefix value plus the position after the prefix. For example, a
      // one-byte prefix of 5 read at position 3 gives an end of 4 + 5 = 9. This needs a stream
      // that reports Position.
      long num = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        if (stream.Position >= num)
        {
          // Stopping beyond the end means a field ran across the declared boundary. Here, reaching
          // end of stream before the end is also an error, unlike the unbounded Deserialize.
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new EndOfStreamException();
          if (num2 == 10)
          {
            if (instance.info == null)
              instance.info = _DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream);
            else
              _DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream, instance.info);
          }
          else
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
          }
        }
      }
      return instance;
    }
    
    public static GC_RET_GVG_ACTIVE_CARDLIST DeserializeLength(Stream stream, int length, GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      // Same bounded loop, but the caller supplies the length counted from the current position,
      // so no prefix is read.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new EndOfStreamException();
          if (num2 == 10)
          {
            if (instance.info == null)
              instance.info = _DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream);
            else
              _DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream, instance.info);
          }
          else
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            if (key.Field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
          }
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      // Whether info is written depends on it being non-null, not on has_info, so an unset message
      // serializes to zero bytes.
      if (instance.info == null)
        return;
      stream.WriteByte((byte) 10);
      // The nested message goes to a scratch stream first because its byte length must be written
      // before it. GetBuffer can be larger than what was written, so only length bytes are copied.
      using (MemoryStream memoryStream = new MemoryStream())
      {
        _DB_GuildBattle_CardList_Guild.Serialize(memoryStream, instance.info);
        uint length = (uint) memoryStream.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
      }
    }
    
    public static byte[] SerializeToBytes(GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        GC_RET_GVG_ACTIVE_CARDLIST.Serialize(memoryStream, instance);
        return memoryStream.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the varint byte count and then the body, which is the layout
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RET_GVG_ACTIVE_CARDLIST instance)
    {
      byte[] bytes = GC_RET_GVG_ACTIVE_CARDLIST.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_info
    {
      get
      {
        return m_isHave_info;
      }
    }
    
    public _DB_GuildBattle_CardList_Guild info
    {
      get
      {
        return m_info;
      }
      set
      {
        m_info = value;
        m_isHave_info = true;
      }
    }
  }
}
