/*
 * Holds a QuestionID in protobuf varint field 1 and converts it to and from bytes with the
 * SilentOrbit ProtocolParser helpers. Parsing loops over key bytes: byte 8 fills QuestionID
 * through its setter, and any other key is decoded and skipped. The loop ends either at end of
 * stream or at a byte limit given directly or read from a varint prefix. Writing goes through
 * Serialize, which SerializeToBytes buffers and SerializeLengthDelimited prefixes with the body
 * length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_WILDTREASURE_FINSH {
    public GC_WILDTREASURE_FINSH() {}
    
    /// <summary>
    /// False until QuestionID is assigned. Only this flag shows whether field 1 was present in
    /// decoded input.
    /// </summary>
    private bool m_isHave_QuestionID;
    private int _QuestionID = default(int);
    public bool has_QuestionID { get { return m_isHave_QuestionID; } }

    public int QuestionID
    {
      get { return _QuestionID; }
      set { _QuestionID = value; m_isHave_QuestionID = true; }
    }

    public static GC_WILDTREASURE_FINSH Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_WILDTREASURE_FINSH();
      Deserialize(stream, instance);
      return instance;
    }
    public static GC_WILDTREASURE_FINSH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new GC_WILDTREASURE_FINSH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static GC_WILDTREASURE_FINSH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new GC_WILDTREASURE_FINSH();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_WILDTREASURE_FINSH Deserialize(byte[] buffer)
    {
      var instance = new GC_WILDTREASURE_FINSH();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decoding into an existing instance leaves its QuestionID untouched unless field 1 appears in
    /// the buffer.
    /// </summary>
    public static GC_WILDTREASURE_FINSH Deserialize(byte[] buffer, GC_WILDTREASURE_FINSH instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_WILDTREASURE_FINSH Deserialize(global::System.IO.Stream stream, GC_WILDTREASURE_FINSH instance)
    {
      while (true)
      {
        // A -1 from ReadByte is the only exit, so the message is assumed to fill the rest of the
        // stream.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          // Byte 8 is field 1 with varint wire type. The 64-bit result is narrowed to int.
          case 8:
          {
            instance.QuestionID = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            // Keys for other fields or wire types are read in full and their values skipped. Field
            // 0 triggers an exception because it cannot occur in valid input.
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
    public static GC_WILDTREASURE_FINSH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WILDTREASURE_FINSH instance)
    {
      // A prefix above int.MaxValue becomes negative after the cast. DeserializeLength then finds
      // Position already past endPosition and throws.
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static GC_WILDTREASURE_FINSH DeserializeLength(global::System.IO.Stream stream, int length, GC_WILDTREASURE_FINSH instance)
    {
      // The limit is measured from the current Position, so this works on a stream holding several
      // consecutive messages, provided Position is supported.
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
        // Running out of data before endPosition is treated as truncated input rather than as the
        // end of the message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 8:
          {
            instance.QuestionID = (int) ProtocolParser.ReadUInt64(stream);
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
    public static void Serialize(global::System.IO.Stream stream, GC_WILDTREASURE_FINSH instance)
    {
      // Field 1 is always emitted, so an unset QuestionID goes out as 08 00 and the reader sees
      // has_QuestionID true with value 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.QuestionID);
    }
    
    public static byte[] SerializeToBytes(GC_WILDTREASURE_FINSH instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, GC_WILDTREASURE_FINSH instance)
    {
      // With QuestionID 300, the body is 08 AC 02, so the length-delimited form is 03 08 AC 02.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
}
