/*
 * Models a protobuf message that carries no fields, with static methods that read and write it
 * through SilentOrbit.ProtocolBuffers. Each Deserialize overload creates or fills an instance,
 * reads each key and skips its value, so the returned instance is left unchanged. The overloads
 * differ only in where reading stops: at end of stream, at a varint length prefix, or at a length
 * the caller gives. Serialize writes nothing, so SerializeToBytes returns an empty array and the
 * length-delimited form is just a prefix of zero.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
  [global::System.Serializable]
  public class CG_ARENA_RANKPOS
  {

    public static CG_ARENA_RANKPOS Deserialize(Stream stream)
    {
      CG_ARENA_RANKPOS instance = new CG_ARENA_RANKPOS();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ARENA_RANKPOS DeserializeLengthDelimited(Stream stream)
    {
      CG_ARENA_RANKPOS instance = new CG_ARENA_RANKPOS();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ARENA_RANKPOS DeserializeLength(Stream stream, int length)
    {
      CG_ARENA_RANKPOS instance = new CG_ARENA_RANKPOS();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ARENA_RANKPOS Deserialize(byte[] buffer)
    {
      CG_ARENA_RANKPOS instance = new CG_ARENA_RANKPOS();
      // The using statement covers only the next call, so the MemoryStream is disposed before the
      // instance is returned.
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static CG_ARENA_RANKPOS Deserialize(byte[] buffer, CG_ARENA_RANKPOS instance)
    {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static CG_ARENA_RANKPOS Deserialize(Stream stream, CG_ARENA_RANKPOS instance)
    {
      // Here a ReadByte result of -1 ends the message normally; any key other than field 0 is read
      // in full and its value skipped.
      while (true)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          break;
        Key key = ProtocolParser.ReadKey((byte) num1, stream);
        uint field = key.Field;
        // Field numbers start at 1, so a zero field id means the bytes are not a valid key.
        if (field == 0U)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_ARENA_RANKPOS DeserializeLengthDelimited(Stream stream, CG_ARENA_RANKPOS instance)
    {
      long num = (long) ProtocolParser.ReadUInt32(stream);
      // The prefix becomes an absolute end position, so the stream must report Position; for
      // example, a prefix of 3 read with Position at 10 gives an end of 13.
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num1, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      // A skipped value can run past the end position, and this check turns that into an error.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_ARENA_RANKPOS DeserializeLength(Stream stream, int length, CG_ARENA_RANKPOS instance)
    {
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte) num1, stream);
        uint field = key.Field;
        if (field == 0U)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// No fields exist, so nothing is written.
    /// </summary>
    public static void Serialize(Stream stream, CG_ARENA_RANKPOS instance)
    {
    }

    public static byte[] SerializeToBytes(CG_ARENA_RANKPOS instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_ARENA_RANKPOS instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }

  }

}
