/*
 * Wraps a repeated list of _Quest messages as protobuf field 1 and reads and writes it with
 * ProtocolParser. Readers look for key byte 10, which is field 1 with wire type 2, and hand each
 * payload to _Quest.DeserializeLengthDelimited, which reads the nested length prefix. Other keys
 * are decoded and skipped. Serialize writes each list element with its own length prefix and
 * ignores the has_Quests flag.
 */
using System.Collections.Generic;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _DBReCallQuest
  {
  public _DBReCallQuest() {}
        
    public static _DBReCallQuest Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _DBReCallQuest();
      Deserialize(stream, instance);
      return instance;
    }

    public static _DBReCallQuest DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBReCallQuest instance = new _DBReCallQuest();
      _DBReCallQuest.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBReCallQuest DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBReCallQuest instance = new _DBReCallQuest();
      _DBReCallQuest.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBReCallQuest Deserialize(byte[] buffer)
    {
      _DBReCallQuest instance = new _DBReCallQuest();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBReCallQuest Deserialize(byte[] buffer, _DBReCallQuest instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBReCallQuest Deserialize(global::System.IO.Stream stream, _DBReCallQuest instance)
    {
      // Only a null list is replaced. An existing list is kept and appended to, so decoding into a
      // reused instance accumulates quests.
      if(instance.Quests == null)
        instance.Quests = new List<_Quest>();
      while (true)
      {
        // End of stream ends the message here, so this form suits a buffer that holds exactly one
        // message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 10:
            // Each occurrence of field 1 adds one element, so the list keeps the order in which
            // quests appear in the stream.
            instance.Quests.Add(_Quest.DeserializeLengthDelimited(stream));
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
  
    public static _DBReCallQuest DeserializeLengthDelimited(global::System.IO.Stream stream, _DBReCallQuest instance)
    {
      if(instance.Quests == null)
        instance.Quests = new List<_Quest>();
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The outer limit bounds all nested quests. If a nested quest's prefix runs past it, the
      // next check raises the read-past-limit error.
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
            instance.Quests.Add(_Quest.DeserializeLengthDelimited(stream));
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
        
    public static _DBReCallQuest DeserializeLength(global::System.IO.Stream stream, int length, _DBReCallQuest instance)
    {
      if(instance.Quests == null)
        instance.Quests = new List<_Quest>();
      // The caller gives the byte count. A length of 0 returns the instance with its list
      // untouched.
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
            instance.Quests.Add(_Quest.DeserializeLengthDelimited(stream));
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
        
    public static void Serialize(global::System.IO.Stream stream, _DBReCallQuest instance)
    {
      if(instance.Quests != null)
      {
        // Each element is written as key 10, then its byte count, then its bytes. A null or empty
        // list writes nothing.
        foreach(var element in instance.Quests)
        {
          stream.WriteByte(10);
          // The element is written to a scratch stream first, because its length must come before
          // its bytes.
          using (var ms = new global::System.IO.MemoryStream())
          {
            _Quest.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer can return an array longer than the data, so only length bytes are copied
            // out.
            var buffer = ms.GetBuffer();
            stream.Write(buffer, 0, (int)length);
          }
        }
      }
    }
    
    public static byte[] SerializeToBytes(_DBReCallQuest instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBReCallQuest instance)
    {
      // Building the bytes first gives the count for the varint prefix.
      byte[] data = _DBReCallQuest.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

      
    /// <summary>
    /// Turns true only through the Quests setter, including the null replacement in the readers.
    /// The initial empty list does not set it, so a fresh or normally decoded instance reports
    /// false.
    /// </summary>
    private bool m_isHave_Quests = false;  
		
    public bool has_Quests
    {
      get { return m_isHave_Quests; }
    }

    private List<_Quest> m_Quests = new List<_Quest>();
    public List<_Quest> Quests
    {
      get { return m_Quests; }
      set
      {
        m_Quests = value;
        m_isHave_Quests = true;
      }
    }
      
  }
  
}
