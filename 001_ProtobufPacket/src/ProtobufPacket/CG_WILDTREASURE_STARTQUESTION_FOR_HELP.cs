/*
 * Carries a question number in field 1 (QuestionID, an int) and a 64-bit value in field 2
 * (AssistGuid), both encoded as protobuf varints. Decoding goes through one of two loops. The
 * unbounded loop reads until the stream ends. The length-bounded loop stops at a byte count given
 * directly or read as a varint prefix by DeserializeLengthDelimited. Setters mark has_ flags, so
 * decoded instances show which fields were present. Serialize ignores those flags and always emits
 * both fields, and the byte-array and length-prefixed writers are built on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_WILDTREASURE_STARTQUESTION_FOR_HELP {
    public CG_WILDTREASURE_STARTQUESTION_FOR_HELP() {}
    
    /// <summary>
    /// Set only through the QuestionID setter, so it reads false on a new instance even though
    /// QuestionID already returns 0.
    /// </summary>
    private bool m_isHave_QuestionID;
    private int _QuestionID = default(int);
    public bool has_QuestionID { get { return m_isHave_QuestionID; } }

    public int QuestionID
    {
      get { return _QuestionID; }
      set { _QuestionID = value; m_isHave_QuestionID = true; }
    }

    private bool m_isHave_AssistGuid;
    private ulong _AssistGuid = default(ulong);
    public bool has_AssistGuid { get { return m_isHave_AssistGuid; } }

    public ulong AssistGuid
    {
      get { return _AssistGuid; }
      set { _AssistGuid = value; m_isHave_AssistGuid = true; }
    }

    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_FOR_HELP();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_FOR_HELP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_FOR_HELP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP Deserialize(byte[] buffer)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_FOR_HELP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Decodes into a caller-supplied instance. Fields missing from the buffer keep whatever value
    /// and flag that instance already had.
    /// </summary>
    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP Deserialize(byte[] buffer, CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP Deserialize(global::System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      while (true)
      {
        // Without a length limit, only ReadByte returning -1 ends the message, so trailing bytes
        // from another message would be parsed into this one.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          // Byte 8 is field 1 with wire type 0. The varint is cast to int, keeping its low 32
          // bits.
          case 8:
          {
            instance.QuestionID = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            // Byte 16 is field 2 with wire type 0. The full 64 bits are stored without truncation.
            instance.AssistGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            // Unknown or multi-byte keys are decoded here and their values skipped. A field number
            // of 0 can only come from corrupt input.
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
    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      // The uint32 prefix is widened to long and then cast to int. Prefixes above int.MaxValue
      // become negative and make DeserializeLength throw at once.
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static CG_WILDTREASURE_STARTQUESTION_FOR_HELP DeserializeLength(global::System.IO.Stream stream, int length, CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      // endPosition is absolute, so the stream may already be partway through when this is called.
      // The stream must support Position.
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
            instance.QuestionID = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.AssistGuid = ProtocolParser.ReadUInt64(stream);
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
    public static void Serialize(global::System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      // Both fields are always written. QuestionID 300 with AssistGuid 5 becomes 08 AC 02 10 05:
      // the low seven bits of 300 (44) with the continuation bit give 0xAC, and the remaining 2
      // gives 0x02.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.QuestionID);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.AssistGuid);
    }
    
    public static byte[] SerializeToBytes(CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, CG_WILDTREASURE_STARTQUESTION_FOR_HELP instance)
    {
      // The length prefix counts only the body, so the example above is preceded by the byte 05.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
}
