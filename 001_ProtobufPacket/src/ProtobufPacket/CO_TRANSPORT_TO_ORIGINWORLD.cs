/*
 * Holds one message of eight optional fields and converts it to and from the protocol-buffers wire
 * format through the SilentOrbit ProtocolParser helpers. Each field pairs a value with a presence
 * flag that only its setter raises. Serialize writes the flagged numeric fields and the non-null
 * string and byte array in ascending field-number order. The three reading loops share one
 * dispatch: a known single-byte tag selects a field directly, and any other tag is decoded by
 * ReadKey and skipped. The wrapper overloads create or reuse an instance and send a stream or byte
 * array into those loops. SerializeLengthDelimited writes exactly the varint length prefix that
 * DeserializeLengthDelimited reads back.
 */
namespace ProtobufPacket
{

  /// <summary>
  /// Marks the type for .NET runtime serialization, which is separate from the protobuf methods
  /// below and does not use them.
  /// </summary>
  [global::System.Serializable]
  public class CO_TRANSPORT_TO_ORIGINWORLD
  {
    /// <summary>
    /// Each m_isHave_ flag records whether the matching property setter has run; it starts false
    /// and nothing in the class sets it back to false.
    /// </summary>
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
    /// A new instance has every presence flag false and both reference fields null, so serializing
    /// it at once writes zero bytes.
    /// </summary>
    public CO_TRANSPORT_TO_ORIGINWORLD()
    {
    }


    /// <summary>
    /// Reads fields until the stream ends, so the stream must hold this message alone; any bytes
    /// after it would be parsed as more fields.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD Deserialize(global::System.IO.Stream stream)
    {
        CO_TRANSPORT_TO_ORIGINWORLD instance = new CO_TRANSPORT_TO_ORIGINWORLD();
        Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the fields, as written by SerializeLengthDelimited, and
    /// stops after exactly that many bytes.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        CO_TRANSPORT_TO_ORIGINWORLD instance = new CO_TRANSPORT_TO_ORIGINWORLD();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    /// <summary>
    /// The caller supplies the byte count here, and the stream is not expected to contain a length
    /// prefix.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD DeserializeLength(global::System.IO.Stream stream, int length)
    {
        CO_TRANSPORT_TO_ORIGINWORLD instance = new CO_TRANSPORT_TO_ORIGINWORLD();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The whole array is one message; an empty array yields an instance with every has_ flag
    /// false.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD Deserialize(byte[] buffer)
    {
        CO_TRANSPORT_TO_ORIGINWORLD instance = new CO_TRANSPORT_TO_ORIGINWORLD();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields missing from the buffer keep their old values and
    /// flags, and a field that appears twice ends with the last value read.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD Deserialize(byte[] buffer, CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reading 0 bytes is normal here: ReadByte returning -1 between fields is the only clean exit,
    /// and it gives back the instance as filled so far.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD Deserialize(global::System.IO.Stream stream, CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if(num==-1)
        {
            break;
        }

        // A tag byte is the field number shifted left three bits plus the wire type; 8 is field 1
        // as a varint (1<<3|0), 48 is field 6, and 58 is field 7 length-delimited (7<<3|2).
        switch(num)
        {
          case 8:
          
                // Varints are read as 64 bits and cut to int, which undoes the sign-extending cast
                // in Serialize; -1 is written as ten varint bytes and reads back as -1.
                instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 16:
          
                instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 24:
          
                // PlayerGuid keeps all 64 bits, with no cast in either direction.
                instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 32:
          
                instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 40:
          
                instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 48:
          
                instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
          case 58:
          
                // Wire type 2: a length varint followed by that many UTF-8 bytes; an empty string
                // is a single zero length.
                instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
          case 66:
          
                // The array read replaces any MessageBuf the instance already had rather than
                // appending to it.
                instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                continue;
        }
          
        // Any byte not matched above is taken as the first byte of a key, which may be multi-byte;
        // ReadKey finishes it into a field number and wire type.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
        switch(key.Field)
        {
            // Field number 0 cannot occur in valid protobuf data, so reaching it means the stream
            // is misaligned or corrupt.
            case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            default:
                // Unknown fields are skipped by their wire type, so data carrying extra fields
                // still parses and their contents are dropped.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
        }
      }
      
      return instance;
    }
  
    /// <summary>
    /// Reads a uint32 varint length, then parses until Position reaches the start of the body plus
    /// that length; the stream must support Position.
    /// </summary>
    public static CO_TRANSPORT_TO_ORIGINWORLD DeserializeLengthDelimited(global::System.IO.Stream stream, CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
        long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;
        while (true)
        {
          // Ending exactly on the limit closes the message. Overshooting means a field ran past
          // the declared length, for example limit 10 and a string ending at 12, and this throws.
          if(stream.Position >= limit)
          {
              if(stream.Position == limit)
              {
                  break;
              }
              throw new global::System.InvalidOperationException("Read past max limit");
          }
          
          int num = stream.ReadByte();
          // Unlike the unbounded reader, running out of data before the limit is an error, because
          // the prefix promised more bytes.
          if (num == -1)
          {
            throw new global::System.IO.EndOfStreamException();
          }
          switch(num)
          {
            case 8:
            
                instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
            
                instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
            
                instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 32:
            
                instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 40:
            
                instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 48:
            
                instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 58:
            
                instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
            case 66:
            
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
    
    public static CO_TRANSPORT_TO_ORIGINWORLD DeserializeLength(global::System.IO.Stream stream, int length, CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
        // This loop is the same as in DeserializeLengthDelimited, but the caller supplies the
        // length. A length of 0 returns at once without reading, and a negative length puts the
        // limit behind Position and throws.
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
            
                instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
            
                instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 24:
            
                instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 32:
            
                instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 40:
            
                instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 48:
            
                instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
            case 58:
            
                instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
            case 66:
            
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
    /// Each field is written as its tag byte and then its value. A numeric field is written
    /// whenever its has_ flag is set, even if its value is 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
        if(instance.has_Send == true)
        {
            stream.WriteByte((byte)8);
            // Casting an int to ulong sign-extends, so negative values take ten bytes; the int
            // cast on reading restores them.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Send);
        }

        if(instance.has_RoutineID == true)
        {
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoutineID);
        }

        if(instance.has_PlayerGuid == true)
        {
            stream.WriteByte((byte)24);
            // PlayerGuid is already unsigned, so it is written as is.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
        }

        if(instance.has_SceneClassID == true)
        {
            stream.WriteByte((byte)32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneClassID);
        }

        if(instance.has_SceneID_ClassID == true)
        {
            stream.WriteByte((byte)40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_ClassID);
        }

        if(instance.has_SceneID_InstID == true)
        {
            stream.WriteByte((byte)48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_InstID);
        }

        // The string and byte fields are written by a null check rather than their has_ flags, so
        // assigning null raises the flag but writes nothing, while an empty string is written as
        // tag 58 with length 0.
        if (instance.MessageName != null)
        {
            stream.WriteByte((byte)58);
            // The string is encoded to UTF-8 here, and WriteBytes adds the length prefix that
            // ReadString expects.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
        }

        if (instance.MessageBuf != null)
        {
            stream.WriteByte((byte)66);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.MessageBuf);
        }

    }
    
    /// <summary>
    /// A MemoryStream gathers the output so the caller gets an array of exactly the written length;
    /// ToArray copies it before the stream is disposed.
    /// </summary>
    public static byte[] SerializeToBytes(CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
        using (var stream = new global::System.IO.MemoryStream())
        {
            Serialize(stream, instance);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// The body is built first because its length has to come before it; a 5-byte body is sent as
    /// the varint 5 followed by those 5 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CO_TRANSPORT_TO_ORIGINWORLD instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

  
    /// <summary>
    /// has_ properties report whether the setter ever ran, not whether the value differs from its
    /// default; setting Send to 0 still makes has_Send true and puts it on the wire.
    /// </summary>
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
    /// has_MessageName becomes true on any assignment, including null, while Serialize looks at the
    /// value itself.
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
