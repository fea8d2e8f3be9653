/*
 * Encodes and decodes a protocol-buffers message with four fields: a 64-bit guid (field 1), a
 * UTF-8 name (field 2), a 64-bit icon value (field 3) and a signed 64-bit endTime (field 5). Each
 * field is written only when present: the numeric ones when their has_ flag is set, and name when
 * it is not null. The stream readers assign through setters, so a decoded instance's flags mirror
 * the input. Re-serializing it therefore omits the same numeric fields. The length-delimited pair
 * wraps that body in a varint byte count.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace  ProtobufPacket
{
  [global::System.Serializable]
  public class GC_BAN_CHAT_BOARDCAST 
  {
    public GC_BAN_CHAT_BOARDCAST(){}

    #region Deserialize

    public static GC_BAN_CHAT_BOARDCAST Deserialize(Stream stream)
    {
      GC_BAN_CHAT_BOARDCAST _GC_BAN_CHAT_BOARDCAST = new GC_BAN_CHAT_BOARDCAST();
      Deserialize(stream, _GC_BAN_CHAT_BOARDCAST);
      return _GC_BAN_CHAT_BOARDCAST;
    }

    public static GC_BAN_CHAT_BOARDCAST DeserializeLengthDelimited(Stream stream)
    {
      GC_BAN_CHAT_BOARDCAST _GC_BAN_CHAT_BOARDCAST = new GC_BAN_CHAT_BOARDCAST();
      DeserializeLengthDelimited(stream, _GC_BAN_CHAT_BOARDCAST);
      return _GC_BAN_CHAT_BOARDCAST;
    }

    public static GC_BAN_CHAT_BOARDCAST DeserializeLength(Stream stream, int length)
    {
      GC_BAN_CHAT_BOARDCAST _GC_BAN_CHAT_BOARDCAST = new GC_BAN_CHAT_BOARDCAST();
      DeserializeLength(stream, length, _GC_BAN_CHAT_BOARDCAST);
      return _GC_BAN_CHAT_BOARDCAST;
    }

    public static GC_BAN_CHAT_BOARDCAST Deserialize(byte[] buffer)
    {
      GC_BAN_CHAT_BOARDCAST _GC_BAN_CHAT_BOARDCAST = new GC_BAN_CHAT_BOARDCAST();
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, _GC_BAN_CHAT_BOARDCAST);
      return _GC_BAN_CHAT_BOARDCAST;
    }

    public static GC_BAN_CHAT_BOARDCAST Deserialize(byte[] buffer, GC_BAN_CHAT_BOARDCAST instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        return Deserialize(stream, instance);
    }

    /// <summary>
    /// Reads until end of stream, so the stream must contain a single message. Absent fields keep
    /// whatever the passed instance already held, and a repeated field takes its last value.
    /// </summary>
    public static GC_BAN_CHAT_BOARDCAST Deserialize(Stream stream, GC_BAN_CHAT_BOARDCAST instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
        
          case 8:
          
            instance.guid = ProtocolParser.ReadUInt64(stream);
            continue;
          // 18 is (field 2 << 3) | wire type 2. The value is length-delimited: a varint byte count
          // followed by that many string bytes.
          case 18:
          
            instance.name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
          
            instance.icon = ProtocolParser.ReadUInt64(stream);
            continue;
          // 40 is field 5 as a varint. No case exists for field 4, so a field 4 in the input goes
          // through the generic skip below.
          case 40:
          
            // Reinterpreting the 64 bits as long restores a negative endTime that Serialize wrote
            // as its two's-complement ulong.
            instance.endTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Covers keys longer than one byte and unknown fields. Field 0 throws, and the rest are
        // skipped by wire type so that decoding continues.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        if (fieldId == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_BAN_CHAT_BOARDCAST DeserializeLengthDelimited(Stream stream, GC_BAN_CHAT_BOARDCAST instance)
    {
      // Reads the varint length written by SerializeLengthDelimited and hands it to the bounded
      // reader.
      long length = (long)ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static GC_BAN_CHAT_BOARDCAST DeserializeLength(Stream stream, int length, GC_BAN_CHAT_BOARDCAST instance)
    {
      // Example: Position 20 and length 6 give a limit of 26. Decoding stops cleanly there and
      // throws if a field read passes it, so the stream needs a Position.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the body was shorter than its prefix claimed.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
        
          case 8:
          
            instance.guid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
          
            instance.name = ProtocolParser.ReadString(stream);
            continue;
          case 24:
          
            instance.icon = ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
          
            instance.endTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        if (fieldId == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion
    
    #region Serialize

    public static void Serialize(Stream stream, GC_BAN_CHAT_BOARDCAST instance)
    {
      
      // A guid explicitly set to 0 is still sent, while a guid never assigned is left out.
      if(instance.has_guid)
      {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      }
      
      // Tests for null rather than has_name, so a name assigned null is skipped. An empty string
      // is sent as key and zero length, 0x12 0x00.
      if(instance.name != null)
      {
        stream.WriteByte((byte)18);
        // WriteBytes prefixes the UTF-8 byte count, so the prefix counts bytes, not characters;
        // non-ASCII names take more bytes than their length.
        ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
      }
      
      if(instance.has_icon)
      {
        stream.WriteByte((byte)24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.icon);
      }
      
      if(instance.has_endTime)
      {
        stream.WriteByte((byte)40);
        // A negative endTime becomes a large ulong and always takes ten varint bytes.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.endTime);
      }
        
    }

    public static byte[] SerializeToBytes(GC_BAN_CHAT_BOARDCAST instance)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_BAN_CHAT_BOARDCAST instance)
    {
      // The body is built first so its byte length can be written ahead of it.
      byte[] buffer = SerializeToBytes(instance);
      long length = (long)buffer.Length;
      ProtocolParser.WriteUInt32(stream, (uint)length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    
    private bool m_isHave_guid;
    private ulong m_guid;
    public bool has_guid
    {
      get {return m_isHave_guid;}
    }
      
    public  ulong guid
    {
      get{return m_guid;}
      set
      {
        m_guid = value;
        m_isHave_guid = true;
      }
    }

    
    /// <summary>
    /// Set by the name setter even when the value is null; Serialize does not read this flag.
    /// </summary>
    private bool m_isHave_name;
    private string m_name;
    public bool has_name
    {
      get {return m_isHave_name;}
    }
      
    public  string name
    {
      get{return m_name;}
      set
      {
        m_name = value;
        m_isHave_name = true;
      }
    }

    
    private bool m_isHave_icon;
    private ulong m_icon;
    public bool has_icon
    {
      get {return m_isHave_icon;}
    }
      
    public  ulong icon
    {
      get{return m_icon;}
      set
      {
        m_icon = value;
        m_isHave_icon = true;
      }
    }

    
    private bool m_isHave_endTime;
    private long m_endTime;
    public bool has_endTime
    {
      get {return m_isHave_endTime;}
    }
      
    public  long endTime
    {
      get{return m_endTime;}
      set
      {
        m_endTime = value;
        m_isHave_endTime = true;
      }
    }

    #endregion

  }
  
}
