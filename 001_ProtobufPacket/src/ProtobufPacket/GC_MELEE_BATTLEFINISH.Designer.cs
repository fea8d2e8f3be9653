namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _MeleeSideFinish
  {
    public _MeleeSideFinish() {}
    
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid = default(ulong);
    private bool m_isHave_PlayerName;
    private string m_PlayerName = default(string);
    private bool m_isHave_PlayerIcon;
    private ulong m_PlayerIcon = default(ulong);
    private bool m_isHave_PlayerLevel;
    private int m_PlayerLevel = default(int);
    private bool m_isHave_HeroCharModel;
    private int m_HeroCharModel = default(int);
    private bool m_isHave_PlayerHeadFrame;
    private int m_PlayerHeadFrame = default(int);
    private bool m_isHave_source;
    private int m_source = default(int);
    
    public static _MeleeSideFinish Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _MeleeSideFinish();
      Deserialize(stream, instance);
      return instance;
    }

    public static _MeleeSideFinish DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _MeleeSideFinish instance = new _MeleeSideFinish();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _MeleeSideFinish DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _MeleeSideFinish instance = new _MeleeSideFinish();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _MeleeSideFinish Deserialize(byte[] buffer)
    {
      _MeleeSideFinish instance = new _MeleeSideFinish();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _MeleeSideFinish Deserialize(byte[] buffer, _MeleeSideFinish instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _MeleeSideFinish Deserialize(global::System.IO.Stream stream, _MeleeSideFinish instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.PlayerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.HeroCharModel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.PlayerHeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.source = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static _MeleeSideFinish DeserializeLengthDelimited(global::System.IO.Stream stream, _MeleeSideFinish instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static _MeleeSideFinish DeserializeLength(global::System.IO.Stream stream, int length, _MeleeSideFinish instance)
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
            instance.PlayerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.PlayerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 24:
            instance.PlayerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.PlayerLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.HeroCharModel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.PlayerHeadFrame = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.source = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, _MeleeSideFinish instance)
    {
      if(instance.has_PlayerGuid)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
      }
      if(instance.PlayerName != null)
      {
        stream.WriteByte(18);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
      }
      if(instance.has_PlayerIcon)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerIcon);
      }
      if(instance.has_PlayerLevel)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerLevel);
      }
      if(instance.has_HeroCharModel)
      {
        stream.WriteByte(40);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.HeroCharModel);
      }
      if(instance.has_PlayerHeadFrame)
      {
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.PlayerHeadFrame);
      }
      if(instance.has_source)
      {
        stream.WriteByte(72);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.source);
      }
    }
    
    public static byte[] SerializeToBytes(_MeleeSideFinish instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _MeleeSideFinish instance)
    {
      byte[] data = _MeleeSideFinish.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public bool has_PlayerGuid
    {
      get{ return m_isHave_PlayerGuid; }
    }
    public ulong PlayerGuid
    {
      get { return this.m_PlayerGuid; }
      set
      {
        m_isHave_PlayerGuid = true;
        this.m_PlayerGuid = value;
      }
    }
    public bool has_PlayerName
    {
      get{ return m_isHave_PlayerName; }
    }
    public string PlayerName
    {
      get { return this.m_PlayerName; }
      set
      {
        m_isHave_PlayerName = true;
        this.m_PlayerName = value;
      }
    }
    public bool has_PlayerIcon
    {
      get{ return m_isHave_PlayerIcon; }
    }
    public ulong PlayerIcon
    {
      get { return this.m_PlayerIcon; }
      set
      {
        m_isHave_PlayerIcon = true;
        this.m_PlayerIcon = value;
      }
    }
    public bool has_PlayerLevel
    {
      get{ return m_isHave_PlayerLevel; }
    }
    public int PlayerLevel
    {
      get { return this.m_PlayerLevel; }
      set
      {
        m_isHave_PlayerLevel = true;
        this.m_PlayerLevel = value;
      }
    }
    public bool has_HeroCharModel
    {
      get{ return m_isHave_HeroCharModel; }
    }
    public int HeroCharModel
    {
      get { return this.m_HeroCharModel; }
      set
      {
        m_isHave_HeroCharModel = true;
        this.m_HeroCharModel = value;
      }
    }
    public bool has_PlayerHeadFrame
    {
      get{ return m_isHave_PlayerHeadFrame; }
    }
    public int PlayerHeadFrame
    {
      get { return this.m_PlayerHeadFrame; }
      set
      {
        m_isHave_PlayerHeadFrame = true;
        this.m_PlayerHeadFrame = value;
      }
    }
    public bool has_source
    {
      get{ return m_isHave_source; }
    }
    public int source
    {
      get { return this.m_source; }
      set
      {
        m_isHave_source = true;
        this.m_source = value;
      }
    }
  }

}
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_MELEE_BATTLEFINISH
  {
    public GC_MELEE_BATTLEFINISH() {}
    
    private bool m_isHave_BlueSide;
        private _MeleeSideFinish m_BlueSide = default(_MeleeSideFinish);
    private bool m_isHave_RedSide;
        private _MeleeSideFinish m_RedSide = default(_MeleeSideFinish);
    private bool m_isHave_WinSide;
    private int m_WinSide = default(int);
    
    public static GC_MELEE_BATTLEFINISH Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_MELEE_BATTLEFINISH();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_MELEE_BATTLEFINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_MELEE_BATTLEFINISH instance = new GC_MELEE_BATTLEFINISH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_MELEE_BATTLEFINISH DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_MELEE_BATTLEFINISH instance = new GC_MELEE_BATTLEFINISH();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_MELEE_BATTLEFINISH Deserialize(byte[] buffer)
    {
      GC_MELEE_BATTLEFINISH instance = new GC_MELEE_BATTLEFINISH();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_MELEE_BATTLEFINISH Deserialize(byte[] buffer, GC_MELEE_BATTLEFINISH instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_MELEE_BATTLEFINISH Deserialize(global::System.IO.Stream stream, GC_MELEE_BATTLEFINISH instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 10:
            if(instance.BlueSide == null)
              instance.BlueSide = _MeleeSideFinish.DeserializeLengthDelimited(stream);
            else
              _MeleeSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
            continue;
          case 18:
            if(instance.RedSide == null)
              instance.RedSide = _MeleeSideFinish.DeserializeLengthDelimited(stream);
            else
              _MeleeSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
            continue;
          case 24:
            instance.WinSide = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static GC_MELEE_BATTLEFINISH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MELEE_BATTLEFINISH instance)
    {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static GC_MELEE_BATTLEFINISH DeserializeLength(global::System.IO.Stream stream, int length, GC_MELEE_BATTLEFINISH instance)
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
          case 10:
            if(instance.BlueSide == null)
              instance.BlueSide = _MeleeSideFinish.DeserializeLengthDelimited(stream);
            else
              _MeleeSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
            continue;
          case 18:
            if(instance.RedSide == null)
              instance.RedSide = _MeleeSideFinish.DeserializeLengthDelimited(stream);
            else
              _MeleeSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
            continue;
          case 24:
            instance.WinSide = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, GC_MELEE_BATTLEFINISH instance)
    {
      if(instance.BlueSide != null)
      {
        stream.WriteByte(10);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _MeleeSideFinish.Serialize(ms, instance.BlueSide);
          uint __BlueSide_Length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __BlueSide_Length);
          stream.Write(ms.GetBuffer(), 0, (int)__BlueSide_Length);
        }
      }
      if(instance.RedSide != null)
      {
        stream.WriteByte(18);
        using (var ms = new global::System.IO.MemoryStream())
        {
          _MeleeSideFinish.Serialize(ms, instance.RedSide);
          uint __RedSide_Length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __RedSide_Length);
          stream.Write(ms.GetBuffer(), 0, (int)__RedSide_Length);
        }
      }
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.WinSide);
    }
    
    public static byte[] SerializeToBytes(GC_MELEE_BATTLEFINISH instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MELEE_BATTLEFINISH instance)
    {
      byte[] data = GC_MELEE_BATTLEFINISH.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    public bool has_BlueSide
    {
      get{ return m_isHave_BlueSide; }
    }
    public _MeleeSideFinish BlueSide
    {
      get { return this.m_BlueSide; }
      set
      {
        m_isHave_BlueSide = true;
        this.m_BlueSide = value;
      }
    }
    public bool has_RedSide
    {
      get{ return m_isHave_RedSide; }
    }
    public _MeleeSideFinish RedSide
    {
      get { return this.m_RedSide; }
      set
      {
        m_isHave_RedSide = true;
        this.m_RedSide = value;
      }
    }
    public bool has_WinSide
    {
      get{ return m_isHave_WinSide; }
    }
    public int WinSide
    {
      get { return this.m_WinSide; }
      set
      {
        m_isHave_WinSide = true;
        this.m_WinSide = value;
      }
    }
  }

}
