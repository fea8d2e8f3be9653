/*
 * Carries a mail operation code and a list of mail guids, encoded as protocol buffer field 1 and
 * repeated field 3 through SilentOrbit's ProtocolParser. OP_SETREAD is the default operation:
 * every stream reader sets it first, and Serialize leaves it out. Guids are sent unpacked, as one
 * key byte 24 plus a varint per element, and each guid read is appended to the instance's list.
 * The byte-array overloads and the overloads that create their own instance hand off to three
 * stream readers. These stop at end of stream, after the byte count in a varint prefix, or after a
 * byte count the caller gives.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_MAIL_OPERATION {
    private bool m_isHave_OperationType;
    private GC_MAIL_OPERATION.OPTYPE m_OperationType;
    private bool m_isHave_MailGuids;
    /// <summary>
    /// Starts as an empty list so readers and callers can Add without a null check; this
    /// initializer does not set m_isHave_MailGuids.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_MailGuids = new global::System.Collections.Generic.List<ulong>();
    
    public GC_MAIL_OPERATION() {}
    
    public static GC_MAIL_OPERATION Deserialize(global::System.IO.Stream stream) {
      GC_MAIL_OPERATION instance = new GC_MAIL_OPERATION();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_MAIL_OPERATION DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_MAIL_OPERATION instance = new GC_MAIL_OPERATION();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_MAIL_OPERATION DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_MAIL_OPERATION instance = new GC_MAIL_OPERATION();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using covers only the next statement, so the MemoryStream is disposed before the
    /// instance is returned.
    /// </summary>
    public static GC_MAIL_OPERATION Deserialize(byte[] buffer) {
      GC_MAIL_OPERATION instance = new GC_MAIL_OPERATION();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_MAIL_OPERATION Deserialize(byte[] buffer, GC_MAIL_OPERATION instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// For example, OP_GETITEM with guids 5 and 6 is 08 01 18 05 18 06. The same guids with
    /// OP_SETREAD are just 18 05 18 06, and reading either one restores the operation through the
    /// reset below.
    /// </summary>
    public static GC_MAIL_OPERATION Deserialize(global::System.IO.Stream stream, GC_MAIL_OPERATION instance) {
      instance.OperationType = GC_MAIL_OPERATION.OPTYPE.OP_SETREAD;
      // A new list is made only when a caller assigned null, and going through the setter also
      // sets has_MailGuids. An existing list is not cleared, so reading into a reused instance
      // appends to the guids already there.
      if(instance.MailGuids == null)
        instance.MailGuids = new global::System.Collections.Generic.List<ulong>();
      while (true)
      {
        int num = stream.ReadByte();
              if (num == -1)
        {
          break;
        }
        switch (num) 
        {
          
          case 8:
          {
            // The cast does not check the value, so a number outside 1 to 3 is kept as an
            // undeclared OPTYPE value.
            instance.OperationType = (GC_MAIL_OPERATION.OPTYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // 24 is field 3 with varint wire type (3 << 3 | 0). Each occurrence adds one element, so
          // the list keeps wire order and duplicates. A packed encoding (key byte 26) and field 2
          // are not matched here and go to the skip path.
          case 24:
          {
            instance.MailGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
            {
              // Unknown or differently typed fields are decoded from this first byte and skipped;
              // field number 0 means the reader is out of step with the stream.
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
    
    public static GC_MAIL_OPERATION DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MAIL_OPERATION instance) {
      instance.OperationType = GC_MAIL_OPERATION.OPTYPE.OP_SETREAD;
      if(instance.MailGuids == null)
        instance.MailGuids = new global::System.Collections.Generic.List<ulong>();
      // The varint byte count plus the current Position gives the absolute end offset, so the
      // stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Only landing exactly on the limit ends the loop normally; a field that overruns it
        // throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Running out of data before the declared length is an error in this reader.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) 
        {
          
          case 8:
          {
            instance.OperationType = (GC_MAIL_OPERATION.OPTYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.MailGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
    
    public static GC_MAIL_OPERATION DeserializeLength(global::System.IO.Stream stream, int length, GC_MAIL_OPERATION instance) {
      instance.OperationType = GC_MAIL_OPERATION.OPTYPE.OP_SETREAD;
      if(instance.MailGuids == null)
        instance.MailGuids = new global::System.Collections.Generic.List<ulong>();
      // The caller gives the byte count instead of it being read as a prefix; the loop below is
      // otherwise the same.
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
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) 
        {
          
          case 8:
          {
            instance.OperationType = (GC_MAIL_OPERATION.OPTYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 24:
          {
            instance.MailGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          }
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, GC_MAIL_OPERATION instance) {
      // A value equal to the default is not written, and the readers restore it from their reset.
      if(instance.OperationType != GC_MAIL_OPERATION.OPTYPE.OP_SETREAD)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.OperationType);
      }
      // A null list and an empty list both write nothing for field 3, and readers then leave the
      // list empty.
      if(instance.MailGuids != null)
      {
        foreach(ulong element in instance.MailGuids)
        {
          // Each element gets its own key byte, so three guids cost three keys plus three varints.
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_MAIL_OPERATION instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MAIL_OPERATION instance) {
      // The body is serialized up front because its length must be written before it, matching
      // DeserializeLengthDelimited.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// These numbers are the values on the wire for each operation.
    /// </summary>
    public enum OPTYPE {
      OP_GETITEM = 1,
      OP_SETREAD = 2,
      OP_DEL = 3,
    }
  
    public bool has_OperationType {
      get {
        return m_isHave_OperationType;
      }
    }
    public GC_MAIL_OPERATION.OPTYPE OperationType {
      get {
        return m_OperationType;
      }
      set {
        m_OperationType = value;
        m_isHave_OperationType = true;
      }
    }
    /// <summary>
    /// Only the MailGuids setter sets this, not Add or the field initializer. A freshly read
    /// instance that holds guids therefore reports false unless its list had been null.
    /// </summary>
    public bool has_MailGuids {
      get {
        return m_isHave_MailGuids;
      }
    }
    public global::System.Collections.Generic.List<ulong> MailGuids {
      get {
        return m_MailGuids;
      }
      set {
        m_MailGuids = value;
        m_isHave_MailGuids = true;
      }
    }
  }
  
}
