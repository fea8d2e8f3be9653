/*
 * Holds one message of eleven optional fields and converts it to and from the protocol-buffers
 * wire format with the SilentOrbit ProtocolParser helpers. Its last eight fields have the same
 * names and types as CO_TRANSPORT_TO_ORIGINWORLD but field numbers three higher, so the two
 * layouts cannot be read as each other. Each value is paired with a presence flag that its setter
 * raises and nothing clears. Reading goes through one of three loops that map known single-byte
 * tags to setters and skip other keys. Serialize writes the flagged numeric fields and the
 * non-null string and bytes in field-number order, and the length-delimited pair frames that
 * output with a varint byte count.
 */
namespace ProtobufPacket
{

  /// <summary>
  /// Enables .NET runtime serialization of the fields; it plays no part in the protobuf methods
  /// here.
  /// </summary>
  [global::System.Serializable]
  public class OC_TRANSPORT_TO_CROSS
  {
    /// <summary>
    /// Every m_isHave_ flag is false on construction and becomes true only through its property
    /// setter; no member resets it.
    /// </summary>
    private bool m_isHave_Trains;
    private int m_Trains;
    private bool m_isHave_Sender;
    private uint m_Sender;
    private bool m_isHave_Receiver;
    private uint m_Receiver;
    private bool m_isHave_Send;
    private int m_Send;
    private bool m_isHave_RoutineID;
    private int m_RoutineID;
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid;
    private bool m_isHave_SceneClassID;
    private int m_SceneClassID;
    private bool m_isHave_SceneID_ClassID;
    private int m_SceneID_ClassID;
    private bool m_isHave_SceneID_InstID;
    private int m_SceneID_InstID;
    private bool m_isHave_MessageName;
    private string m_MessageName;
    private bool m_isHave_MessageBuf;
    private byte[] m_MessageBuf;
  

    /// <summary>
    /// The instance starts with every flag false and null MessageName and MessageBuf, so Serialize
    /// would produce an empty byte sequence.
    /// </summary>
    public OC_TRANSPORT_TO_CROSS()
    {
    }


    /// <summary>
    /// Consumes the stream until it ends, so nothing may follow the message in the stream.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS Deserialize(global::System.IO.Stream stream)
    {
        OC_TRANSPORT_TO_CROSS instance = new OC_TRANSPORT_TO_CROSS();
        Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Reads a varint byte count first and then only that many bytes, so further data can follow in
    /// the same stream.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        OC_TRANSPORT_TO_CROSS instance = new OC_TRANSPORT_TO_CROSS();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    /// <summary>
    /// Bounded read with an externally known length and no prefix in the stream.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS DeserializeLength(global::System.IO.Stream stream, int length)
    {
        OC_TRANSPORT_TO_CROSS instance = new OC_TRANSPORT_TO_CROSS();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// Treats the entire array as one message; a zero-length array leaves all flags false.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS Deserialize(byte[] buffer)
    {
        OC_TRANSPORT_TO_CROSS instance = new OC_TRANSPORT_TO_CROSS();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Fills the given instance in place: values already set and not present in the buffer survive,
    /// and their has_ flags stay true.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS Deserialize(byte[] buffer, OC_TRANSPORT_TO_CROSS instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// The loop ends only when ReadByte reports end of stream between fields; a field cut off
    /// mid-value fails inside the parser call instead.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS Deserialize(global::System.IO.Stream stream, OC_TRANSPORT_TO_CROSS instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if(num==-1)
        {
            break;
        }

        // Tags combine field number and wire type as number<<3|type: 16 is field 2 varint, 72 is
        // field 9 varint (9<<3|0), 82 is field 10 length-delimited (10<<3|2), and 90 is field 11.
        switch(num)
        {
          case 8:
          
                // Trains is read as a 64-bit varint and cut to int, so a negative value written
                // through the sign-extending ulong cast comes back unchanged.
                instance.Trains = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 16:
          
                // Sender and Receiver are read as 32-bit varints straight into uint, with no cast,
                // so values up to 4294967295 take at most five bytes.
                instance.Sender = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
          case 24:
          
                instance.Receiver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
          case 32:
          
                // Send is field 4 here but field 1 in CO_TRANSPORT_TO_ORIGINWORLD, so its tag byte
                // is 32 rather than 8.
                instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 40:
          
                instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 48:
          
                // The 64-bit PlayerGuid is stored without conversion.
                instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 56:
          
                instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 64:
          
                instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 72:
          
                instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 82:
          
                // A length varint precedes the UTF-8 bytes of the name.
                instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
          case 90:
          
                // Replaces any earlier MessageBuf with the newly read array.
                instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
        }
          
        // Any byte not matched above starts a key that ReadKey may extend over several bytes, such
        // as a field number above 15.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch(key.Field)
        {
            // Zero is never a valid field number, so this signals corrupt or misaligned input.
            case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            default:
                // Fields this class does not know are stepped over by wire type and dropped, so
                // newer senders with extra fields can still be read.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
        }
      }
      
      return instance;
    }
  
    /// <summary>
    /// Reads the uint32 varint prefix and stops at the resulting limit; the stream must support
    /// Position.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS DeserializeLengthDelimited(global::System.IO.Stream stream, OC_TRANSPORT_TO_CROSS instance)
    {
        long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        // The limit is computed after the prefix is consumed, so the prefix bytes do not count
        // toward the length.
        long limit = stream.Position + length;
        while (true)
        {
          // Landing exactly on the limit ends the message. Passing it means the last value crossed
          // the declared boundary, and this throws InvalidOperationException.
          if(stream.Position >= limit)
          {
              if(stream.Position == limit)
              {
                  break;
              }
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          
          int num = stream.ReadByte();
          // End of data before the limit throws EndOfStreamException, because the prefix promised
          // more bytes than the stream had.
          if (num == -1)
          {
            throw new global::System.IO.EndOfStreamException();
          }
          switch(num)
          {
            case 8:
            
                instance.Trains = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
            
                instance.Sender = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            case 24:
            
                instance.Receiver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            case 32:
            
                instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 40:
            
                instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 48:
            
                instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 56:
            
                instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 64:
            
                instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 72:
            
                instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 82:
            
                instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
            case 90:
            
                instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
          }
        
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          switch(key.Field)
          {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
          }
        }
      
      return instance;
    }
    
    /// <summary>
    /// This loop is the same as the prefixed one, but the caller supplies the length. Zero returns
    /// the instance untouched, and a negative value puts the limit behind Position and throws.
    /// </summary>
    public static OC_TRANSPORT_TO_CROSS DeserializeLength(global::System.IO.Stream stream, int length, OC_TRANSPORT_TO_CROSS instance)
    {
        long limit = stream.Position + length;
        while (true)
        {
          if(stream.Position >= limit)
          {
              if(stream.Position == limit)
              {
                  break;
              }
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          
          int num = stream.ReadByte();
          if (num == -1)
          {
            throw new global::System.IO.EndOfStreamException();
          }
          switch(num)
          {
            case 8:
            
                instance.Trains = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
            
                instance.Sender = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            case 24:
            
                instance.Receiver = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                continue;
            case 32:
            
                instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 40:
            
                instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 48:
            
                instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 56:
            
                instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 64:
            
                instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 72:
            
                instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 82:
            
                instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
            case 90:
            
                instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
          }
        
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          switch(key.Field)
          {
              case 0:
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              default:
                  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
          }
        }
      
      return instance;
    }
    
    /// <summary>
    /// Writes fields in ascending number order, tag byte first. A numeric field is emitted whenever
    /// its flag is set, so an explicitly assigned 0 is still sent.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, OC_TRANSPORT_TO_CROSS instance)
    {
        if(instance.has_Trains == true)
        {
            stream.WriteByte((byte)8);
            // Converting int to ulong sign-extends; Trains = -1 becomes 0xFFFFFFFFFFFFFFFF and
            // costs ten varint bytes, then reads back as -1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Trains);
        }

        if(instance.has_Sender == true)
        {
            stream.WriteByte((byte)16);
            // Unsigned 32-bit fields are written as 32-bit varints, which matches the ReadUInt32
            // calls in the readers.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Sender);
        }

        if(instance.has_Receiver == true)
        {
            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Receiver);
        }

        if(instance.has_Send == true)
        {
            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Send);
        }

        if(instance.has_RoutineID == true)
        {
            stream.WriteByte((byte)40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoutineID);
        }

        if(instance.has_PlayerGuid == true)
        {
            stream.WriteByte((byte)48);
            // PlayerGuid is unsigned already and needs no cast.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
        }

        if(instance.has_SceneClassID == true)
        {
            stream.WriteByte((byte)56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneClassID);
        }

        if(instance.has_SceneID_ClassID == true)
        {
            stream.WriteByte((byte)64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_ClassID);
        }

        if(instance.has_SceneID_InstID == true)
        {
            stream.WriteByte((byte)72);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_InstID);
        }

        // These two fields are written based on null rather than their has_ flags, so a null value
        // with its flag raised is skipped, and an empty string still emits tag 82 and length 0.
        if (instance.MessageName != null)
        {
            stream.WriteByte((byte)82);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
        }

        // WriteBytes adds the length prefix, so ReadBytes on the reading side gets back an array
        // of the same length.
        if (instance.MessageBuf != null)
        {
            stream.WriteByte((byte)90);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.MessageBuf);
        }

    }
    
    /// <summary>
    /// Collects the output in a MemoryStream and returns a copy sized to what was written.
    /// </summary>
    public static byte[] SerializeToBytes(OC_TRANSPORT_TO_CROSS instance)
    {
        using (var stream = new global::System.IO.MemoryStream())
        {
            Serialize(stream, instance);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// The body must be fully built before writing, because its varint length comes first; a
    /// 12-byte body goes out as the byte 12 followed by the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, OC_TRANSPORT_TO_CROSS instance)
    {
        // The body length is cast to uint for the prefix, which DeserializeLengthDelimited reads
        // back with ReadUInt32.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

  
    /// <summary>
    /// has_ reflects whether the setter was called, not the value: Trains = 0 sets has_Trains and
    /// the field is serialized.
    /// </summary>
    public bool has_Trains
    {
        get { return this.m_isHave_Trains; }
    }
    public int Trains
    {
        get
        {
             return this.m_Trains;
        }
        set
        {
            this.m_Trains = value;
            m_isHave_Trains = true;
        }
    }

    public bool has_Sender
    {
        get { return this.m_isHave_Sender; }
    }
    /// <summary>
    /// Sender and Receiver are unsigned, unlike the other 32-bit fields, so they skip the int and
    /// ulong casts used elsewhere.
    /// </summary>
    public uint Sender
    {
        get
        {
             return this.m_Sender;
        }
        set
        {
            this.m_Sender = value;
            m_isHave_Sender = true;
        }
    }

    public bool has_Receiver
    {
        get { return this.m_isHave_Receiver; }
    }
    public uint Receiver
    {
        get
        {
             return this.m_Receiver;
        }
        set
        {
            this.m_Receiver = value;
            m_isHave_Receiver = true;
        }
    }

    public bool has_Send
    {
        get { return this.m_isHave_Send; }
    }
    public int Send
    {
        get
        {
             return this.m_Send;
        }
        set
        {
            this.m_Send = value;
            m_isHave_Send = true;
        }
    }

    public bool has_RoutineID
    {
        get { return this.m_isHave_RoutineID; }
    }
    public int RoutineID
    {
        get
        {
             return this.m_RoutineID;
        }
        set
        {
            this.m_RoutineID = value;
            m_isHave_RoutineID = true;
        }
    }

    public bool has_PlayerGuid
    {
        get { return this.m_isHave_PlayerGuid; }
    }
    public ulong PlayerGuid
    {
        get
        {
             return this.m_PlayerGuid;
        }
        set
        {
            this.m_PlayerGuid = value;
            m_isHave_PlayerGuid = true;
        }
    }

    public bool has_SceneClassID
    {
        get { return this.m_isHave_SceneClassID; }
    }
    public int SceneClassID
    {
        get
        {
             return this.m_SceneClassID;
        }
        set
        {
            this.m_SceneClassID = value;
            m_isHave_SceneClassID = true;
        }
    }

    public bool has_SceneID_ClassID
    {
        get { return this.m_isHave_SceneID_ClassID; }
    }
    public int SceneID_ClassID
    {
        get
        {
             return this.m_SceneID_ClassID;
        }
        set
        {
            this.m_SceneID_ClassID = value;
            m_isHave_SceneID_ClassID = true;
        }
    }

    public bool has_SceneID_InstID
    {
        get { return this.m_isHave_SceneID_InstID; }
    }
    public int SceneID_InstID
    {
        get
        {
             return this.m_SceneID_InstID;
        }
        set
        {
            this.m_SceneID_InstID = value;
            m_isHave_SceneID_InstID = true;
        }
    }

    /// <summary>
    /// has_MessageName turns true on any assignment, including null, and Serialize ignores it in
    /// favour of a null check.
    /// </summary>
    public bool has_MessageName
    {
        get { return this.m_isHave_MessageName; }
    }
    public string MessageName
    {
        get
        {
             return this.m_MessageName;
        }
        set
        {
            this.m_MessageName = value;
            m_isHave_MessageName = true;
        }
    }

    public bool has_MessageBuf
    {
        get { return this.m_isHave_MessageBuf; }
    }
    /// <summary>
    /// The setter stores the caller's array reference, and Serialize writes its contents at the
    /// time of the call.
    /// </summary>
    public byte[] MessageBuf
    {
        get
        {
             return this.m_MessageBuf;
        }
        set
        {
            this.m_MessageBuf = value;
            m_isHave_MessageBuf = true;
        }
    }

  }
}
