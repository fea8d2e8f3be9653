namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _FairData
  {
    public _FairData() {}
    
    private bool m_isHave_IsPlayed;
    private bool m_IsPlayed = default(bool);
    private bool m_isHave_NoTicketDayPlay;
    private int m_NoTicketDayPlay = default(int);
    private bool m_isHave_HistoryScore;
    private int m_HistoryScore = default(int);
    private bool m_isHave_HistoryAward;
    private int m_HistoryAward = default(int);
    
    public static _FairData Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _FairData();
      Deserialize(stream, instance);
      return instance;
    }

    public static _FairData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _FairData instance = new _FairData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _FairData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _FairData instance = new _FairData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _FairData Deserialize(byte[] buffer)
    {
      _FairData instance = new _FairData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _FairData Deserialize(byte[] buffer, _FairData instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _FairData Deserialize(global::System.IO.Stream stream, _FairData instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.IsPlayed = (global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          case 16:
            instance.NoTicketDayPlay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.HistoryScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.HistoryAward = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    public static _FairData DeserializeLengthDelimited(global::System.IO.Stream stream, _FairData instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static _FairData DeserializeLength(global::System.IO.Stream stream, int length, _FairData instance)
    {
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
            instance.IsPlayed = (global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream));
            continue;
          case 16:
            instance.NoTicketDayPlay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.HistoryScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.HistoryAward = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _FairData instance)
    {
      if(instance.has_IsPlayed)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsPlayed);
      }
      if(instance.has_NoTicketDayPlay)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.NoTicketDayPlay);
      }
      if(instance.has_HistoryScore)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HistoryScore);
      }
      if(instance.has_HistoryAward)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HistoryAward);
      }
    }
    
    public static byte[] SerializeToBytes(_FairData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FairData instance)
    {
      byte[] data = _FairData.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public bool has_IsPlayed
    {
      get{ return m_isHave_IsPlayed; }
    }
    public bool IsPlayed
    {
      get { return this.m_IsPlayed; }
      set
      {
        m_isHave_IsPlayed = true;
        this.m_IsPlayed = value;
      }
    }
    public bool has_NoTicketDayPlay
    {
      get{ return m_isHave_NoTicketDayPlay; }
    }
    public int NoTicketDayPlay
    {
      get { return this.m_NoTicketDayPlay; }
      set
      {
        m_isHave_NoTicketDayPlay = true;
        this.m_NoTicketDayPlay = value;
      }
    }
    public bool has_HistoryScore
    {
      get{ return m_isHave_HistoryScore; }
    }
    public int HistoryScore
    {
      get { return this.m_HistoryScore; }
      set
      {
        m_isHave_HistoryScore = true;
        this.m_HistoryScore = value;
      }
    }
    public bool has_HistoryAward
    {
      get{ return m_isHave_HistoryAward; }
    }
    public int HistoryAward
    {
      get { return this.m_HistoryAward; }
      set
      {
        m_isHave_HistoryAward = true;
        this.m_HistoryAward = value;
      }
    }
  }

}
