/*
 * Reads and writes a protocol buffers message that has no fields of its own, using the SilentOrbit
 * ProtocolParser helpers. Each Deserialize variant creates or fills an instance, then walks the
 * stream key by key and skips every field it finds, so its only effect is to consume and check
 * bytes. The variants differ only in where reading stops: at end of stream, after a varint length
 * prefix, or after a byte count the caller gives. Serialize writes nothing, so the
 * length-delimited form is just a zero length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using global::ProtobufPacket;

namespace ProtobufPacket
{
  /// <summary>
  /// The class holds no fields, so any two instances are interchangeable and a decoded one always
  /// equals a new one.
  /// </summary>
  [global::System.Serializable]
  public class CG_REQ_HEADFRAME
  {
    public CG_REQ_HEADFRAME() { }
    
    public static CG_REQ_HEADFRAME Deserialize(System.IO.Stream stream)
    {
      CG_REQ_HEADFRAME instance = new CG_REQ_HEADFRAME();
      CG_REQ_HEADFRAME.Deserialize(stream, instance);
      return instance;
    }

    public static CG_REQ_HEADFRAME DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CG_REQ_HEADFRAME instance = new CG_REQ_HEADFRAME();
      CG_REQ_HEADFRAME.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_REQ_HEADFRAME DeserializeLength(System.IO.Stream stream, int length)
    {
      CG_REQ_HEADFRAME instance = new CG_REQ_HEADFRAME();
      CG_REQ_HEADFRAME.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_REQ_HEADFRAME Deserialize(byte[] buffer)
    {
      CG_REQ_HEADFRAME instance = new CG_REQ_HEADFRAME();
      using (var ms = new System.IO.MemoryStream(buffer))
        CG_REQ_HEADFRAME.Deserialize(ms, instance);
      return instance;
    }

    public static CG_REQ_HEADFRAME Deserialize(byte[] buffer, CG_REQ_HEADFRAME instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        CG_REQ_HEADFRAME.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Every key reaches the default branch because no field is known. A -1 from ReadByte at a key
    /// boundary ends the loop normally, so an empty stream yields an empty message.
    /// </summary>
    public static CG_REQ_HEADFRAME Deserialize(System.IO.Stream stream, CG_REQ_HEADFRAME instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          default:
          {
            // ReadKey decodes the field number and wire type, reading further bytes when the key
            // is longer than one byte. Field number 0 is not allowed in the protocol, so it means
            // the input is corrupt or misaligned.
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

    public static CG_REQ_HEADFRAME DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_HEADFRAME instance)
    {
      // The varint prefix becomes an absolute end position. For example, a one-byte prefix of 3
      // read from Position 0 leaves Position at 1, so limit is 4. The stream must support reading
      // Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a declared length, end of data means the message was cut short, so it is an error
        // rather than a normal stop.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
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

    public static CG_REQ_HEADFRAME DeserializeLength(System.IO.Stream stream, int length, CG_REQ_HEADFRAME instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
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
    /// There are no fields, so nothing is written and SerializeToBytes returns an empty array.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_REQ_HEADFRAME instance)
    {
    }
    public static byte[] SerializeToBytes(CG_REQ_HEADFRAME instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        CG_REQ_HEADFRAME.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_HEADFRAME instance)
    {
      byte[] buffer = CG_REQ_HEADFRAME.SerializeToBytes(instance);
      // The body is zero bytes, so the stream gets a single 0 length byte and nothing after it.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
