/*
 * Carries a mail operation code and one mail guid, encoded as protocol buffer fields 1 and 2
 * through SilentOrbit's ProtocolParser. OP_SETREAD acts as the default operation: every stream
 * reader sets it before parsing, and Serialize leaves field 1 out when the value equals it, so a
 * missing field reads back as OP_SETREAD. The byte-array overloads and the overloads that create
 * their own instance all hand off to three stream readers. These differ only in where they stop:
 * at end of stream, after a varint length prefix, or after a byte count the caller gives.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_MAIL_OPERATION {
    private bool m_isHave_OperationType;
    private CG_MAIL_OPERATION.OPTYPE m_OperationType;
    private bool m_isHave_MailGuid;
    private ulong m_MailGuid;
    
    public CG_MAIL_OPERATION() {}
    
    public static CG_MAIL_OPERATION Deserialize(global::System.IO.Stream stream) {
      CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_MAIL_OPERATION DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_MAIL_OPERATION DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using covers only the next statement, so the MemoryStream is disposed before the
    /// instance is returned.
    /// </summary>
    public static CG_MAIL_OPERATION Deserialize(byte[] buffer) {
      CG_MAIL_OPERATION instance = new CG_MAIL_OPERATION();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_MAIL_OPERATION Deserialize(byte[] buffer, CG_MAIL_OPERATION instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// As a round trip, OP_GETITEM (1) with MailGuid 7 serializes to 08 01 10 07. OP_SETREAD with
    /// MailGuid 7 serializes to just 10 07, and reading that back yields OP_SETREAD again through
    /// the reset below.
    /// </summary>
    public static CG_MAIL_OPERATION Deserialize(global::System.IO.Stream stream, CG_MAIL_OPERATION instance) {
      // Setting the default first is what lets a missing field 1 mean OP_SETREAD. Because it goes
      // through the setter, has_OperationType is true after every reader returns. MailGuid is not
      // reset, so a reused instance keeps its old guid when field 2 is absent.
      instance.OperationType = CG_MAIL_OPERATION.OPTYPE.OP_SETREAD;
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
            // The cast does not check the value, so a number outside 1 to 4 is kept as an
            // undeclared OPTYPE value and is written back unchanged.
            instance.OperationType = (CG_MAIL_OPERATION.OPTYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.MailGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            {
              // Unknown fields, and known fields with another wire type, are decoded from this
              // first byte and skipped; a field number of 0 means the stream is out of step.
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
    
    public static CG_MAIL_OPERATION DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MAIL_OPERATION instance) {
      instance.OperationType = CG_MAIL_OPERATION.OPTYPE.OP_SETREAD;
      // The varint byte count plus the current Position gives the absolute end offset, so the
      // stream needs a usable Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The loop may end only exactly on the limit, and a field that crosses it throws.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Data that ends before the declared length is an error in this reader.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) 
        {
          
          case 8:
          {
            instance.OperationType = (CG_MAIL_OPERATION.OPTYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.MailGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static CG_MAIL_OPERATION DeserializeLength(global::System.IO.Stream stream, int length, CG_MAIL_OPERATION instance) {
      instance.OperationType = CG_MAIL_OPERATION.OPTYPE.OP_SETREAD;
      // The caller gives the byte count directly instead of it being read from the stream.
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
            instance.OperationType = (CG_MAIL_OPERATION.OPTYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.MailGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(global::System.IO.Stream stream, CG_MAIL_OPERATION instance) {
      // The check compares the value, not has_OperationType, so an explicitly set OP_SETREAD is
      // still left out.
      if(instance.OperationType != CG_MAIL_OPERATION.OPTYPE.OP_SETREAD)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.OperationType);
      }
      // Unlike OperationType, MailGuid is written whenever its setter has run, even when its value
      // is 0.
      if(instance.has_MailGuid)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.MailGuid);
      }
    }
    
    public static byte[] SerializeToBytes(CG_MAIL_OPERATION instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MAIL_OPERATION instance) {
      // The body is serialized first so its length can go before it; this is the layout
      // DeserializeLengthDelimited reads.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// These numbers are the values on the wire, so changing one changes what is sent and read for
    /// that operation.
    /// </summary>
    public enum OPTYPE {
      OP_GETITEM = 1,
      OP_SETREAD = 2,
      OP_GETALLITEM = 3,
      OP_DELALL = 4,
    }
  
    /// <summary>
    /// Becomes true through the setter, which each reader calls before parsing, so on a read
    /// instance it does not show whether field 1 was on the wire.
    /// </summary>
    public bool has_OperationType {
      get {
        return m_isHave_OperationType;
      }
    }
    public CG_MAIL_OPERATION.OPTYPE OperationType {
      get {
        return m_OperationType;
      }
      set {
        m_OperationType = value;
        m_isHave_OperationType = true;
      }
    }
    public bool has_MailGuid {
      get {
        return m_isHave_MailGuid;
      }
    }
    public ulong MailGuid {
      get {
        return m_MailGuid;
      }
      set {
        m_MailGuid = value;
        m_isHave_MailGuid = true;
      }
    }
  }
  
}
