/*
 * Describes one ranking entry with nine optional protobuf fields, numbered 1 to 9, and reads and
 * writes it with ProtocolParser. Each reader first sets guild to ulong.MaxValue, then walks
 * single-byte keys. Field 4 is a length-delimited UTF-8 string and the other eight are varints,
 * with the int fields cast down from 64 bits; unknown keys are decoded and skipped. Every property
 * setter raises a matching has_ flag, and Serialize writes a field only when that flag is set,
 * except guildName, which is written whenever it is non-null. GC_RET_GVG_RANK nests these entries
 * through DeserializeLengthDelimited and Serialize.
 */
using System.Text;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GVG_RankItem
  {
   public GVG_RankItem() {}
        
    public static GVG_RankItem Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GVG_RankItem();
      Deserialize(stream, instance);
      return instance;
    }

    public static GVG_RankItem DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GVG_RankItem instance = new GVG_RankItem();
      GVG_RankItem.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GVG_RankItem DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GVG_RankItem instance = new GVG_RankItem();
      GVG_RankItem.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GVG_RankItem Deserialize(byte[] buffer)
    {
      GVG_RankItem instance = new GVG_RankItem();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GVG_RankItem Deserialize(byte[] buffer, GVG_RankItem instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GVG_RankItem Deserialize(global::System.IO.Stream stream, GVG_RankItem instance)
    {
      // 18446744073709551615 is ulong.MaxValue, so guild reads as that value when field 1 is
      // absent. Because this goes through the setter, has_guild is true after any read, and
      // Serialize then writes field 1 either way.
      instance.guild = (ulong)18446744073709551615;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Each case label is a whole key byte: the field number shifted left by three, plus the
        // wire type. For example, 8 is field 1 as a varint, 34 is field 4 with wire type 2
        // (4*8+2), and 72 is field 9 as a varint.
        switch (keyByte)
        {
          case 8:
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The varint is read as 64 bits and cast to int, so values above int range wrap. A
            // negative int written by Serialize comes back unchanged, because only the low 32 bits
            // are kept.
            instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            // ReadString reads a varint byte count and then that many bytes, matching the UTF-8
            // bytes that Serialize writes for key 34.
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            // finalTimer is kept as a full ulong, with no cast, so all 64 bits survive a round
            // trip.
            instance.finalTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.day0RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.day1RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.day2RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.day3RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              // Keys of more than one byte, such as field 16 and above, also land here, since
              // ReadKey finishes decoding them from the stream.
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
  
    public static GVG_RankItem DeserializeLengthDelimited(global::System.IO.Stream stream, GVG_RankItem instance)
    {
      instance.guild = (ulong)18446744073709551615;
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The limit is the position after the varint prefix plus its value, so the stream must
      // expose Position. Example: prefix 5 read with the stream at position 20 gives limit 25.
      long limit = stream.Position + length;
      while (true)
      {
        // Passing the limit means a field's payload crossed the message boundary, so the read
        // fails instead of consuming bytes of the next message.
        if (stream.Position >= limit)
      	{
            if (stream.Position == limit)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
      	}

        int keyByte = stream.ReadByte();
        // Hitting end of stream before the limit means the data is shorter than its prefix
        // declared.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.finalTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.day0RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.day1RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.day2RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.day3RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
  
      return instance;
    }
        
    public static GVG_RankItem DeserializeLength(global::System.IO.Stream stream, int length, GVG_RankItem instance)
    {
      // The length comes from the caller, so no prefix is read. A length of 0 leaves every field
      // at its default except guild, which is set to ulong.MaxValue.
      instance.guild = (ulong)18446744073709551615;
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
      	{
            if (stream.Position == limit)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
      	}

        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 8:
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.finalTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.day0RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.day1RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.day2RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.day3RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
  
      return instance;
    }
        
    /// <summary>
    /// Fields are written in field-number order, each as its key byte followed by its value.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GVG_RankItem instance)
    {
      if(instance.has_guild)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
      }
      if(instance.has_point)
      {
        stream.WriteByte(16);
        // Casting a negative int to ulong sign-extends it, so -1 becomes ulong.MaxValue and takes
        // ten varint bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.point);
      }
      if(instance.has_rank)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rank);
      }
      // The test is on null rather than has_guildName, so setting guildName to null suppresses the
      // field even though has_guildName is true. An empty string is still written, as key 34
      // followed by length 0.
      if(instance.guildName != null)
      {
        stream.WriteByte(34);
        // WriteBytes writes the byte count as a varint and then the bytes. Example: "AB" is
        // written as 34, 2, 65, 66.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
      }
      if(instance.has_finalTimer)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.finalTimer);
      }
      if(instance.has_day0RankHistory)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day0RankHistory);
      }
      if(instance.has_day1RankHistory)
      {
        stream.WriteByte(56);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day1RankHistory);
      }
      if(instance.has_day2RankHistory)
      {
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day2RankHistory);
      }
      if(instance.has_day3RankHistory)
      {
        stream.WriteByte(72);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day3RankHistory);
      }
    }
    
    /// <summary>
    /// ToArray copies only the bytes written, unlike GetBuffer, so the array length equals the
    /// serialized size.
    /// </summary>
    public static byte[] SerializeToBytes(GVG_RankItem instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GVG_RankItem instance)
    {
      // Serializing to an array first gives the byte count needed for the varint prefix.
      byte[] data = GVG_RankItem.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

      
    /// <summary>
    /// Each has_ flag starts false and turns true on any assignment, including assignment of a
    /// default value. Nothing in this class resets it.
    /// </summary>
    private bool m_isHave_guild = false;  
		
    public bool has_guild
    {
      get { return m_isHave_guild; }
    }

    private ulong m_guild;
    /// <summary>
    /// A new instance holds 0 here, but every reader overwrites it with ulong.MaxValue before
    /// parsing.
    /// </summary>
    public ulong guild
    {
      get { return m_guild; }
      set 
      {
        m_guild = value;
        m_isHave_guild = true;
      }
    }
      
    private bool m_isHave_point = false;  
		
    public bool has_point
    {
      get { return m_isHave_point; }
    }

    private int m_point;
    public int point
    {
      get { return m_point; }
      set 
      {
        m_point = value;
        m_isHave_point = true;
      }
    }
      
    private bool m_isHave_rank = false;  
		
    public bool has_rank
    {
      get { return m_isHave_rank; }
    }

    private int m_rank;
    public int rank
    {
      get { return m_rank; }
      set 
      {
        m_rank = value;
        m_isHave_rank = true;
      }
    }
      
    private bool m_isHave_guildName = false;  
		
    public bool has_guildName
    {
      get { return m_isHave_guildName; }
    }

    private string m_guildName;
    public string guildName
    {
      get { return m_guildName; }
      set 
      {
        m_guildName = value;
        m_isHave_guildName = true;
      }
    }
      
    private bool m_isHave_finalTimer = false;  
		
    public bool has_finalTimer
    {
      get { return m_isHave_finalTimer; }
    }

    private ulong m_finalTimer;
    public ulong finalTimer
    {
      get { return m_finalTimer; }
      set 
      {
        m_finalTimer = value;
        m_isHave_finalTimer = true;
      }
    }
      
    private bool m_isHave_day0RankHistory = false;  
		
    public bool has_day0RankHistory
    {
      get { return m_isHave_day0RankHistory; }
    }

    private int m_day0RankHistory;
    public int day0RankHistory
    {
      get { return m_day0RankHistory; }
      set 
      {
        m_day0RankHistory = value;
        m_isHave_day0RankHistory = true;
      }
    }
      
    private bool m_isHave_day1RankHistory = false;  
		
    public bool has_day1RankHistory
    {
      get { return m_isHave_day1RankHistory; }
    }

    private int m_day1RankHistory;
    public int day1RankHistory
    {
      get { return m_day1RankHistory; }
      set 
      {
        m_day1RankHistory = value;
        m_isHave_day1RankHistory = true;
      }
    }
      
    private bool m_isHave_day2RankHistory = false;  
		
    public bool has_day2RankHistory
    {
      get { return m_isHave_day2RankHistory; }
    }

    private int m_day2RankHistory;
    public int day2RankHistory
    {
      get { return m_day2RankHistory; }
      set 
      {
        m_day2RankHistory = value;
        m_isHave_day2RankHistory = true;
      }
    }
      
    private bool m_isHave_day3RankHistory = false;  
		
    public bool has_day3RankHistory
    {
      get { return m_isHave_day3RankHistory; }
    }

    private int m_day3RankHistory;
    public int day3RankHistory
    {
      get { return m_day3RankHistory; }
      set 
      {
        m_day3RankHistory = value;
        m_isHave_day3RankHistory = true;
      }
    }
    
  }
  
}
