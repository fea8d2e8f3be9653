/*
 * Reads and writes a message that declares no fields, using the protobuf wire format through the
 * SilentOrbit ProtocolParser helpers. The convenience Deserialize overloads create a new instance
 * and pass it to the overloads that take an existing instance. Byte arrays are first wrapped in a
 * MemoryStream. Every key met while parsing falls to the default branch and is skipped, so
 * decoding only consumes and checks the input, and Serialize writes no bytes at all.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_WILDTREASURE_CANCEL {
    public CG_WILDTREASURE_CANCEL() {}
    


    public static CG_WILDTREASURE_CANCEL Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_WILDTREASURE_CANCEL();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_WILDTREASURE_CANCEL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CG_WILDTREASURE_CANCEL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_WILDTREASURE_CANCEL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CG_WILDTREASURE_CANCEL();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_WILDTREASURE_CANCEL Deserialize(byte[] buffer)
    {
      var instance = new CG_WILDTREASURE_CANCEL();
      // The using statement disposes the MemoryStream once the single Deserialize call returns;
      // the buffer itself is only read.
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    public static CG_WILDTREASURE_CANCEL Deserialize(byte[] buffer, CG_WILDTREASURE_CANCEL instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_WILDTREASURE_CANCEL Deserialize(global::System.IO.Stream stream, CG_WILDTREASURE_CANCEL instance)
    {
      // With no length limit, the loop ends only when ReadByte returns -1, so the whole remaining
      // stream is treated as one message.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          default:
          {
            // ReadKey finishes decoding the field number and wire type from the byte already read,
            // and may read more bytes for large field numbers. SkipKey then steps over the value
            // according to its wire type.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              // Field number 0 is never valid in protobuf, so a zero here means the bytes are
              // misaligned or are not a message.
              if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    public static CG_WILDTREASURE_CANCEL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WILDTREASURE_CANCEL instance)
    {
      // The prefix is a varint. A value above int.MaxValue turns negative in the cast, so
      // endPosition falls behind Position and DeserializeLength throws "Read past max limit"
      // straight away.
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static CG_WILDTREASURE_CANCEL DeserializeLength(global::System.IO.Stream stream, int length, CG_WILDTREASURE_CANCEL instance)
    {
      // Needs a stream that reports Position. Parsing stops exactly at endPosition and throws if a
      // skipped value crossed it.
      long endPosition = stream.Position + length;
      while (true)
      {
        if (stream.Position >= endPosition)
        {
          if (stream.Position == endPosition)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Input that ends before the declared length is an error here, unlike the unbounded
        // overload, which just stops.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch(keyByte)
        {
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              if (key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }
    /// <summary>
    /// With no fields there is nothing to emit, so any instance serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_WILDTREASURE_CANCEL instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_WILDTREASURE_CANCEL instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    /// <summary>
    /// The body is built in a byte array first because its length has to be written before it. For
    /// this message the output is the single varint byte 0.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_WILDTREASURE_CANCEL instance)
    {
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
}
