/*
 * Reads and writes a protobuf message that has no fields, using the SilentOrbit ProtocolParser
 * helpers. Every Deserialize overload goes through one of three loops, and they differ only in
 * where they stop: at end of stream, at a varint length prefix, or after a byte count the caller
 * gives. Each loop skips whatever fields it finds and leaves the instance unchanged. Serialization
 * writes no body, so the byte form is empty and the length-delimited form is a single zero prefix
 * byte.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_HIRE_THEME_DAY_CARD
  {		
    public CG_HIRE_THEME_DAY_CARD()
    {
    }

    public static CG_HIRE_THEME_DAY_CARD Deserialize(Stream stream)
    {
      CG_HIRE_THEME_DAY_CARD instance = new CG_HIRE_THEME_DAY_CARD();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD DeserializeLengthDelimited(Stream stream)
    {
      CG_HIRE_THEME_DAY_CARD instance = new CG_HIRE_THEME_DAY_CARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD DeserializeLength(Stream stream, int length)
    {
      CG_HIRE_THEME_DAY_CARD instance = new CG_HIRE_THEME_DAY_CARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD Deserialize(byte[] buffer)
    {
      CG_HIRE_THEME_DAY_CARD instance = new CG_HIRE_THEME_DAY_CARD();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD Deserialize(byte[] buffer, CG_HIRE_THEME_DAY_CARD instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD Deserialize(Stream stream, CG_HIRE_THEME_DAY_CARD instance)
    {
      // Consumes the whole stream. Any field is skipped with SkipKey, so data this class does not
      // know about is read past rather than rejected. The loop ends only when ReadByte reports end
      // of stream.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // The first key byte was already read to detect end of stream, so it is handed to ReadKey,
        // which reads any remaining varint bytes of the key. A field number of zero is not valid
        // protobuf and stops parsing.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field_id = key.Field;
        if (field_id == 0)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD DeserializeLengthDelimited(Stream stream, CG_HIRE_THEME_DAY_CARD instance)
    {
      // The varint prefix gives the body size, and adding the position after the prefix turns it
      // into an absolute end offset. For example, a prefix byte of 3 read at offset 0 leaves
      // Position at 1 and an end of 4. The stream must support Position.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field_id = key.Field;
        if (field_id == 0)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }

      // A skipped field whose data runs over the end offset leaves Position beyond it. This check
      // rejects such a body instead of returning with the stream out of step with the caller.
      if (stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static CG_HIRE_THEME_DAY_CARD DeserializeLength(Stream stream, int length, CG_HIRE_THEME_DAY_CARD instance)
    {
      // Works like the length-delimited loop, but the byte count comes from the caller instead of
      // a prefix in the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field_id = key.Field;
        if (field_id == 0)
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    /// <summary>
    /// There are no fields, so nothing is written, and SerializeToBytes then returns an empty
    /// array.
    /// </summary>
    public static void Serialize(Stream stream, CG_HIRE_THEME_DAY_CARD instance)
    {
      
    }

    public static byte[] SerializeToBytes(CG_HIRE_THEME_DAY_CARD instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_HIRE_THEME_DAY_CARD instance)
    {
      // The body is built first so that its length, here always 0, can be written as the varint
      // prefix that DeserializeLengthDelimited reads.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
