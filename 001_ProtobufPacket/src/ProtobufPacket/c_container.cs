/*
 * Encodes and decodes three small protobuf messages with the SilentOrbit ProtocolParser helpers:
 * one carrying a channelID int, one with no fields, and one carrying containerinstcount. All three
 * classes share one layout. Static Deserialize overloads create or reuse an instance and pass it
 * to a loop that stops at end of stream, after a varint length prefix, or after a length the
 * caller gives. Property setters raise has_ flags, and Serialize has byte-array and
 * length-prefixed wrappers on top of it. Both int fields are field 1 varints, written on every
 * Serialize whatever their flag, and read as 64-bit varints cast down to int.
 */
using ProtobufPacket;
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  /// <summary>
  /// Message with one int, channelID, in field 1; other fields in the input are skipped.
  /// </summary>
  [global::System.Serializable]
  public class CG_REQ_CHANGEINST
  {
    /// <summary>
    /// Raised by the channelID setter, which decoding also uses; Serialize does not read it.
    /// </summary>
    private bool m_isHave_channelID;
    private int m_channelID;

    public CG_REQ_CHANGEINST()
    {
    }

    /// <summary>
    /// Consumes the stream to its end, so the stream must contain exactly this message.
    /// </summary>
    public static global::ProtobufPacket.CG_REQ_CHANGEINST Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_REQ_CHANGEINST instance = new global::ProtobufPacket.CG_REQ_CHANGEINST();
      global::ProtobufPacket.CG_REQ_CHANGEINST.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint size prefix before the body.
    /// </summary>
    public static global::ProtobufPacket.CG_REQ_CHANGEINST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_REQ_CHANGEINST instance = new global::ProtobufPacket.CG_REQ_CHANGEINST();
      global::ProtobufPacket.CG_REQ_CHANGEINST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the body length; no prefix is read.
    /// </summary>
    public static global::ProtobufPacket.CG_REQ_CHANGEINST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.CG_REQ_CHANGEINST instance = new global::ProtobufPacket.CG_REQ_CHANGEINST();
      global::ProtobufPacket.CG_REQ_CHANGEINST.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The whole array is taken as one message body.
    /// </summary>
    public static global::ProtobufPacket.CG_REQ_CHANGEINST Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.CG_REQ_CHANGEINST instance = new global::ProtobufPacket.CG_REQ_CHANGEINST();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.CG_REQ_CHANGEINST.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the instance, so channelID keeps its old value if the buffer lacks field 1.
    /// </summary>
    public static global::ProtobufPacket.CG_REQ_CHANGEINST Deserialize(byte[] buffer, global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.CG_REQ_CHANGEINST.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// An empty stream returns with has_channelID false and channelID 0.
    /// </summary>
    public static global::ProtobufPacket.CG_REQ_CHANGEINST Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Byte 8 is field 1 with varint wire type; the varint is read as 64 bits and cast to int,
        // so -1, sent as ten bytes encoding 0xFFFFFFFFFFFFFFFF, truncates back to -1, while larger
        // values keep only their low 32 bits.
        if (num != 8)
        {
          // Passes the byte already read so a multi-byte key can be completed from the stream.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
          uint field = key.Field;
          // Field 0 cannot occur in valid protobuf, so the input is treated as corrupt.
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          // Unknown fields are skipped by wire type instead of failing the decode.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.channelID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_REQ_CHANGEINST DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      // The end is the Position after the prefix plus its value: prefix 02 read ending at Position
      // 1 gives end 3, room for 08 and a one-byte varint.
      long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position + num;
      while (true)
      {
        if (stream.Position >= position)
        {
          // Overshooting the end means the prefix and the content disagree.
          if (stream.Position != position)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        // Data ending before the promised length is an error here, unlike the unbounded reader.
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num1 != 8)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.channelID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_REQ_CHANGEINST DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      // A length of 0 returns the instance untouched.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num1 != 8)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.channelID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    /// <summary>
    /// Reports whether channelID was assigned; it does not change what Serialize writes.
    /// </summary>
    public bool has_channelID
    {
      get
      {
        return this.m_isHave_channelID;
      }
    }

    /// <summary>
    /// The setter raises has_channelID.
    /// </summary>
    public int channelID
    {
      get
      {
        return this.m_channelID;
      }
      set
      {
        this.m_channelID = value;
        this.m_isHave_channelID = true;
      }
    }

    /// <summary>
    /// Always writes field 1, so an unset channelID goes out as 0 (08 00) and 300 as 08 AC 02;
    /// widening through long sign-extends a negative int into a ten-byte varint.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) ((long) instance.channelID));
    }

    /// <summary>
    /// Never empty, since field 1 is always written.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      using (var memoryStream = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.CG_REQ_CHANGEINST.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the body with its length: channelID 0 gives 02 08 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_REQ_CHANGEINST instance)
    {
      byte[] buffer = global::ProtobufPacket.CG_REQ_CHANGEINST.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message with no fields: decoding only skips whatever keys appear, and encoding writes nothing.
  /// </summary>
  [global::System.Serializable]
  public class CG_GETINST
  {
    public CG_GETINST()
    {
    }

    /// <summary>
    /// Reads and discards the whole stream.
    /// </summary>
    public static global::ProtobufPacket.CG_GETINST Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_GETINST instance = new global::ProtobufPacket.CG_GETINST();
      global::ProtobufPacket.CG_GETINST.Deserialize(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_GETINST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_GETINST instance = new global::ProtobufPacket.CG_GETINST();
      global::ProtobufPacket.CG_GETINST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_GETINST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.CG_GETINST instance = new global::ProtobufPacket.CG_GETINST();
      global::ProtobufPacket.CG_GETINST.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_GETINST Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.CG_GETINST instance = new global::ProtobufPacket.CG_GETINST();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.CG_GETINST.Deserialize(ms, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_GETINST Deserialize(byte[] buffer, global::ProtobufPacket.CG_GETINST instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.CG_GETINST.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Every key read is skipped, so the returned instance carries nothing from the input; an empty
    /// stream just returns it.
    /// </summary>
    public static global::ProtobufPacket.CG_GETINST Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_GETINST instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num != -1)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
          uint field = key.Field;
          // Field 0 is invalid in protobuf and ends decoding with an exception.
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          break;
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_GETINST DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_GETINST instance)
    {
      // The prefix sets how many bytes are skipped through; a prefix of 0 returns at once.
      long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position + num;
      while (true)
      {
        if (stream.Position >= position)
        {
          if (stream.Position != position)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        // With no known fields, each byte read begins a key to skip.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static global::ProtobufPacket.CG_GETINST DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_GETINST instance)
    {
      // Same skipping loop, bounded by the caller's length.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Nothing to write, so SerializeToBytes yields an empty array.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_GETINST instance)
    {
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_GETINST instance)
    {
      using (var memoryStream = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.CG_GETINST.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// Output is the single byte 00: a zero length prefix and no body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_GETINST instance)
    {
      byte[] buffer = global::ProtobufPacket.CG_GETINST.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }

  /// <summary>
  /// Message with one int, containerinstcount, in field 1, using the same varint encoding as
  /// CG_REQ_CHANGEINST.
  /// </summary>
  [global::System.Serializable]
  public class GC_GETINST
  {
    /// <summary>
    /// Raised by the containerinstcount setter; Serialize ignores it.
    /// </summary>
    private bool m_isHave_containerinstcount;
    private int m_containerinstcount;

    public GC_GETINST()
    {
    }

    /// <summary>
    /// Reads to the end of the stream as a single message.
    /// </summary>
    public static global::ProtobufPacket.GC_GETINST Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GC_GETINST instance = new global::ProtobufPacket.GC_GETINST();
      global::ProtobufPacket.GC_GETINST.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint size prefix before the body.
    /// </summary>
    public static global::ProtobufPacket.GC_GETINST DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.GC_GETINST instance = new global::ProtobufPacket.GC_GETINST();
      global::ProtobufPacket.GC_GETINST.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_GETINST DeserializeLength(global::System.IO.Stream stream, int length)
    {
      // The caller gives the body length; no prefix is read.
      global::ProtobufPacket.GC_GETINST instance = new global::ProtobufPacket.GC_GETINST();
      global::ProtobufPacket.GC_GETINST.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static global::ProtobufPacket.GC_GETINST Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.GC_GETINST instance = new global::ProtobufPacket.GC_GETINST();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.GC_GETINST.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance; containerinstcount is unchanged if the buffer lacks field
    /// 1.
    /// </summary>
    public static global::ProtobufPacket.GC_GETINST Deserialize(byte[] buffer, global::ProtobufPacket.GC_GETINST instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        global::ProtobufPacket.GC_GETINST.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Empty input leaves containerinstcount 0 with its flag false.
    /// </summary>
    public static global::ProtobufPacket.GC_GETINST Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_GETINST instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Byte 8 is field 1 as a varint; the 64-bit value is cast to int, keeping its low 32 bits.
        if (num != 8)
        {
          // The byte already read is handed over so a longer key can be completed.
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.containerinstcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_GETINST DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_GETINST instance)
    {
      // The end is the Position after the prefix plus the prefix value.
      long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long position = stream.Position + num;
      while (true)
      {
        if (stream.Position >= position)
        {
          // Reading past the end means the length and body disagree.
          if (stream.Position != position)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        // Running out of data before the stated length is an error.
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num1 != 8)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.containerinstcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    public static global::ProtobufPacket.GC_GETINST DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_GETINST instance)
    {
      // A length of 0 returns the instance as given.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new global::System.IO.EndOfStreamException();
        if (num1 != 8)
        {
          global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num1, stream);
          uint field = key.Field;
          if (field == 0U)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        else
          instance.containerinstcount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
      }
      return instance;
    }

    /// <summary>
    /// Not consulted by Serialize.
    /// </summary>
    public bool has_containerinstcount
    {
      get
      {
        return this.m_isHave_containerinstcount;
      }
    }

    /// <summary>
    /// The setter raises has_containerinstcount.
    /// </summary>
    public int containerinstcount
    {
      get
      {
        return this.m_containerinstcount;
      }
      set
      {
        this.m_containerinstcount = value;
        this.m_isHave_containerinstcount = true;
      }
    }

    /// <summary>
    /// Always writes field 1: containerinstcount 5 gives 08 05, and an unset value gives 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_GETINST instance)
    {
      stream.WriteByte((byte) 8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) ((long) instance.containerinstcount));
    }

    /// <summary>
    /// Copies exactly the written bytes, never fewer than two.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket.GC_GETINST instance)
    {
      using (var memoryStream = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.GC_GETINST.Serialize((global::System.IO.Stream) memoryStream, instance);
        return memoryStream.ToArray();
      }
    }

    /// <summary>
    /// Length-prefixed form: containerinstcount 5 gives 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_GETINST instance)
    {
      byte[] buffer = global::ProtobufPacket.GC_GETINST.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
