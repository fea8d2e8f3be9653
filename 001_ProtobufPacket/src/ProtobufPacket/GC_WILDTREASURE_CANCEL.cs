/*
 * Wraps a single int result, ret, carried as varint field 1 of a protobuf message. The static
 * Deserialize family either reads until the stream ends or stops at a given or prefixed byte
 * length. All of them fill an instance through the ret setter, which also raises has_ret.
 * Serialize writes the key and value unconditionally. SerializeToBytes captures that output in a
 * MemoryStream, and SerializeLengthDelimited prepends its size.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_WILDTREASURE_CANCEL {
    public GC_WILDTREASURE_CANCEL() {}
    
    /// <summary>
    /// Becomes true when ret is assigned, whether by the caller or by decoding. It is never reset
    /// to false.
    /// </summary>
    private bool m_isHave_ret;
    private int _ret = default(int);
    public bool has_ret { get { return m_isHave_ret; } }

    public int ret
    {
      get { return _ret; }
      set { _ret = value; m_isHave_ret = true; }
    }

    public static GC_WILDTREASURE_CANCEL Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_WILDTREASURE_CANCEL();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_WILDTREASURE_CANCEL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GC_WILDTREASURE_CANCEL();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_WILDTREASURE_CANCEL DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GC_WILDTREASURE_CANCEL();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_WILDTREASURE_CANCEL Deserialize(byte[] buffer)
    {
      var instance = new GC_WILDTREASURE_CANCEL();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// The passed instance is filled in place and returned, so a previous ret survives if the
    /// buffer lacks field 1.
    /// </summary>
    public static GC_WILDTREASURE_CANCEL Deserialize(byte[] buffer, GC_WILDTREASURE_CANCEL instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_WILDTREASURE_CANCEL Deserialize(global::System.IO.Stream stream, GC_WILDTREASURE_CANCEL instance)
    {
      while (true)
      {
        // End of stream is the normal end of the message here, so an empty buffer yields an
        // instance with has_ret false.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          case 8:
          {
            // Key 8 is field 1 as a varint. The value is cast from 64 bits to int, so a ret of -1
            // written sign-extended comes back as -1.
            instance.ret = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            // Other keys are decoded in full and their values skipped by wire type. Field number 0
            // is rejected as corrupt input.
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
    public static GC_WILDTREASURE_CANCEL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WILDTREASURE_CANCEL instance)
    {
      // The length prefix is a varint read as uint32. Its cast to int decides how many bytes
      // DeserializeLength will consume.
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static GC_WILDTREASURE_CANCEL DeserializeLength(global::System.IO.Stream stream, int length, GC_WILDTREASURE_CANCEL instance)
    {
      // Stops exactly at endPosition, throws InvalidOperationException if a skipped value overran
      // it, and throws EndOfStreamException if the data ends early.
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
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 8:
          {
            instance.ret = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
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
    public static void Serialize(global::System.IO.Stream stream, GC_WILDTREASURE_CANCEL instance)
    {
      // The key is written even when ret was never set, so an untouched instance serializes as 08
      // 00 and decodes with has_ret true.
      stream.WriteByte(8);
      // A negative ret is sign-extended to 64 bits, so -1 takes ten bytes on the wire.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.ret);
    }
    
    public static byte[] SerializeToBytes(GC_WILDTREASURE_CANCEL instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, GC_WILDTREASURE_CANCEL instance)
    {
      // With ret 5, the body is 08 05 and the stream receives 02 08 05.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
}
