/*
 * Encodes and decodes a protobuf message with two varint fields: field 1 held in SenderGuid as a
 * ulong and field 2 held in Option as an int. Each property setter also raises a has_ flag, so
 * after decoding the flags show which fields appeared in the input. Serialize writes both fields
 * whatever the flags say. The convenience overloads build a fresh instance, or wrap a byte array
 * in a MemoryStream, and delegate to the two stream-reading overloads that hold the parsing loop.
 * SerializeToBytes and SerializeLengthDelimited both go through Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION {
    public CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION() {}
    
    /// <summary>
    /// Stays false until the SenderGuid setter runs, which tells an absent field apart from one
    /// sent as 0.
    /// </summary>
    private bool m_isHave_SenderGuid;
    private ulong _SenderGuid = default(ulong);
    public bool has_SenderGuid { get { return m_isHave_SenderGuid; } }

    public ulong SenderGuid
    {
      get { return _SenderGuid; }
      set { _SenderGuid = value; m_isHave_SenderGuid = true; }
    }

    /// <summary>
    /// Same rule as for SenderGuid: becomes true only through the Option setter, including during
    /// decoding.
    /// </summary>
    private bool m_isHave_Option;
    private int _Option = default(int);
    public bool has_Option { get { return m_isHave_Option; } }

    public int Option
    {
      get { return _Option; }
      set { _Option = value; m_isHave_Option = true; }
    }

    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION();
      Deserialize(stream, instance);
      return instance;
    }
    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION Deserialize(byte[] buffer)
    {
      var instance = new CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fields already set on the passed instance keep their values unless the input carries them
    /// again.
    /// </summary>
    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION Deserialize(byte[] buffer, CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION Deserialize(global::System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch(keyByte)
        {
          // A key byte is the field number shifted left three bits, ORed with the wire type, so 8
          // means field 1 as a varint. If the field appears twice, the later value wins.
          case 8:
          {
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            // The 64-bit varint is truncated to int. This restores a negative Option that
            // Serialize wrote sign-extended, for example 0xFFFFFFFFFFFFFFFF back to -1.
            instance.Option = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            // Any key that is not exactly byte 8 or 16 lands here, including field 1 or 2 sent
            // with another wire type. SkipKey then discards its value instead of storing it.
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
    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }
    
    public static CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION DeserializeLength(global::System.IO.Stream stream, int length, CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      // Bounded parse: it stops exactly at endPosition, throws if a skipped value crossed that
      // point, and throws EndOfStreamException if the stream runs out first.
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
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.Option = (int) ProtocolParser.ReadUInt64(stream);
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
    public static void Serialize(global::System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      // Both fields are always written. With SenderGuid 1 and Option 2 the output is 08 01 10 02.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
      stream.WriteByte(16);
      // A negative Option is sign-extended by the cast, so -1 is written as a ten-byte varint:
      // nine 0xFF bytes followed by 0x01.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.Option);
    }
    
    public static byte[] SerializeToBytes(CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    public static void SerializeLengthDelimited(Stream stream, CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION instance)
    {
      // Continuing the example above, the body is 4 bytes, so the stream receives 04 08 01 10 02.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
  }
  
}
