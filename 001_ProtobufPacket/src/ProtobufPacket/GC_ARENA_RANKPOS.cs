/*
 * Models a protobuf message with one int field, MyRankPos, sent as field 1 with varint encoding
 * and tracked by a presence flag that the setter raises. The Deserialize overloads share one loop
 * that reads the value when the key byte is 8 and skips any other key. They stop at end of stream,
 * at a varint length prefix, or at a length the caller gives. Serialize always writes the field,
 * and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
  [global::System.Serializable]
  public class GC_ARENA_RANKPOS
  {
    /// <summary>
    /// Set only through the MyRankPos setter, so it stays false on a new instance until a value is
    /// assigned or parsed.
    /// </summary>
    private bool m_isHave_MyRankPos;
    private int m_MyRankPos;

    public static GC_ARENA_RANKPOS Deserialize(Stream stream)
    {
      GC_ARENA_RANKPOS instance = new GC_ARENA_RANKPOS();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ARENA_RANKPOS DeserializeLengthDelimited(Stream stream)
    {
      GC_ARENA_RANKPOS instance = new GC_ARENA_RANKPOS();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ARENA_RANKPOS DeserializeLength(Stream stream, int length)
    {
      GC_ARENA_RANKPOS instance = new GC_ARENA_RANKPOS();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ARENA_RANKPOS Deserialize(byte[] buffer)
    {
      GC_ARENA_RANKPOS instance = new GC_ARENA_RANKPOS();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static GC_ARENA_RANKPOS Deserialize(byte[] buffer, GC_ARENA_RANKPOS instance)
    {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static GC_ARENA_RANKPOS Deserialize(Stream stream, GC_ARENA_RANKPOS instance)
    {
      while (true)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          break;
        // Byte 8 is the key of field 1 with wire type 0, that is (1 << 3) | 0. Any other byte,
        // including field 1 sent with another wire type, goes through the generic key reader and
        // is skipped. If field 1 appears more than once, the last value wins.
        if (num1 != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.MyRankPos = (int) ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static GC_ARENA_RANKPOS DeserializeLengthDelimited(Stream stream, GC_ARENA_RANKPOS instance)
    {
      // The length prefix is turned into an absolute end position; reading stops there, and a
      // stream that ends early throws EndOfStreamException.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        if (num1 != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.MyRankPos = (int) ProtocolParser.ReadUInt64(stream);
      }
      // Catches a value whose varint or skipped bytes ran past the declared end.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static GC_ARENA_RANKPOS DeserializeLength(Stream stream, int length, GC_ARENA_RANKPOS instance)
    {
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        if (num1 != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.MyRankPos = (int) ProtocolParser.ReadUInt64(stream);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Writes the field even when has_MyRankPos is false, so an unset instance is sent as 0 and the
    /// receiver then sees has_MyRankPos as true.
    /// </summary>
    public static void Serialize(Stream stream, GC_ARENA_RANKPOS instance)
    {
      stream.WriteByte(8);
      // A negative int sign-extends when cast to ulong, so -1 becomes 18446744073709551615; the
      // reader's cast back to int keeps the low 32 bits and restores -1.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.MyRankPos);
    }

    public static byte[] SerializeToBytes(GC_ARENA_RANKPOS instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is serialized in full first, so that its byte count can be written ahead of it
    /// as a varint.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_ARENA_RANKPOS instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

    public bool has_MyRankPos
    {
get{ return m_isHave_MyRankPos;}
    }

    /// <summary>
    /// The setter raises the presence flag for any value, including 0, and nothing clears it again.
    /// </summary>
    public int MyRankPos
    {
      get
      {
        return this.m_MyRankPos;
      }
      set
      {
        this.m_MyRankPos = value;
        m_isHave_MyRankPos = true;
      }
    }

  }

}
