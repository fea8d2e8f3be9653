/*
 * Defines five message classes that convert objects to and from the protocol buffers wire format
 * using SilentOrbit's ProtocolParser. Each class has three read loops: one runs to the end of the
 * stream, one is bounded by a varint length prefix read from the stream, and one is bounded by a
 * length the caller passes in. The parameterless and byte-array overloads only create an instance
 * or a MemoryStream and then hand off to those loops. Known fields are matched by their one-byte
 * key and stored through property setters, which also raise a has_ flag. Writing goes through
 * Serialize, and SerializeToBytes and SerializeLengthDelimited buffer its output so they can
 * return it or prefix it with its size.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  [System.Serializable]
  public class GC_WILDTREASURE_STARTQUESTION_TO_HELP
  {
    public GC_WILDTREASURE_STARTQUESTION_TO_HELP () {}
    
    /// <summary>
    /// Each m_isHave_ flag turns true the first time its property setter runs, whether the caller
    /// or a read loop calls it. Nothing in the class turns a flag back to false.
    /// </summary>
    private bool m_isHave_QuestionID;
    private int m_QuestionID;
    
    private bool m_isHave_AssistGuid;
    private ulong m_AssistGuid;
    
    private bool m_isHave_AssistName;
    /// <summary>
    /// Starts as null, and Serialize throws until a non-null string has been assigned.
    /// </summary>
    private string m_AssistName;
    
    /// <summary>
    /// Reads until the stream reports its end, so the stream must hold this one message and nothing
    /// after it.
    /// </summary>
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP Deserialize(Stream stream)
    {
      var instance = new GC_WILDTREASURE_STARTQUESTION_TO_HELP();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP DeserializeLengthDelimited(Stream stream)
    {
      var instance = new GC_WILDTREASURE_STARTQUESTION_TO_HELP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP DeserializeLength(Stream stream, int length)
    {
      var instance = new GC_WILDTREASURE_STARTQUESTION_TO_HELP();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole array in a MemoryStream, so the array must contain exactly one message with
    /// no length prefix in front.
    /// </summary>
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP Deserialize(byte[] buffer)
    {
      var instance = new GC_WILDTREASURE_STARTQUESTION_TO_HELP();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills a caller-supplied instance. Fields missing from the buffer keep whatever values and
    /// has_ flags the instance already had.
    /// </summary>
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP Deserialize(byte[] buffer, GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP Deserialize(Stream stream, GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      while (true)
      {
        // ReadByte returns 0 to 255, or -1 at end of stream. After the -1 check, the later cast to
        // byte for ReadKey cannot lose data.
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
    
        // Fast path for known fields. A key byte is the field number shifted left by three plus
        // the wire type, so 8 is field 1 varint, 16 is field 2 varint, and 26 is field 3
        // length-delimited (3*8+2). A matching byte is followed directly by the value, and a
        // repeated field overwrites the earlier value.
        switch (rawKey)
        {
          case 8:
            // The varint is read as 64 bits and truncated to int. Serialize widens the int the
            // same way, so -1 is sent as 0xFFFFFFFFFFFFFFFF (a ten-byte varint) and comes back as
            // -1.
            instance.QuestionID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.AssistGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.AssistName = ProtocolParser.ReadString(stream);
            continue;
        }
        
        
        // Any other byte starts a full key, which ReadKey decodes into a field number and wire
        // type. A known field number with an unexpected wire type also lands here and is skipped
        // rather than stored. For example, byte 10 is field 1 as length-delimited.
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          // Field 0 is not a valid protobuf field number, so a key that decodes to it means the
          // reader is not positioned on a key.
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          // Unknown fields are consumed according to their wire type and discarded, so extra
          // fields in the input do not stop the read.
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP DeserializeLengthDelimited(Stream stream, GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      // The prefix is a varint counting the bytes after itself, and adding the position after it
      // gives an absolute end. For example, a prefix of 5 read from offset 0 leaves Position at 1,
      // so the end is 6. This requires a stream whose Position can be read.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        // Stopping exactly at the end is the normal exit. Being past it means the last value ran
        // across the boundary into the following data, and the read is rejected.
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        // Unlike the unbounded loop, end of stream is an error here, because the prefix promised
        // more bytes.
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        switch (rawKey)
        {
          case 8:
            instance.QuestionID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.AssistGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.AssistName = ProtocolParser.ReadString(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    
    /// <summary>
    /// Same bounded loop as the length-delimited form, but the caller supplies the byte count. A
    /// length of 0 returns the instance unchanged without reading anything.
    /// </summary>
    public static GC_WILDTREASURE_STARTQUESTION_TO_HELP DeserializeLength(Stream stream, int length, GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        switch (rawKey)
        {
          case 8:
            instance.QuestionID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.AssistGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 26:
            instance.AssistName = ProtocolParser.ReadString(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Writes all three fields in field order whether or not their has_ flags are set, so an unset
    /// QuestionID or AssistGuid goes out as 0.
    /// </summary>
    public static void Serialize(Stream stream, GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      stream.WriteByte(8);
      // Varints carry seven bits per byte, lowest first, so a QuestionID of 300 is written as
      // bytes 172, 2.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.QuestionID);
  
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, instance.AssistGuid);
  
      // By the time this throws, the keys and values for fields 1 and 2 are already in the stream.
      // A caller writing straight to a shared stream is left with those partial bytes, while
      // SerializeToBytes discards its MemoryStream along with them.
      if (instance.AssistName == null)
        throw new System.ArgumentNullException("AssistName", "Required by proto specification.");
      stream.WriteByte(26);
      // Encoded as UTF-8 because key 26 declares a length-delimited value, which ReadString
      // decodes on the read side. The length is counted in bytes, not characters, so a
      // one-character "é" takes two.
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.AssistName));
    }
    
    /// <summary>
    /// Runs Serialize into a fresh MemoryStream and copies out what it wrote. For this class the
    /// result is never empty, because both varint fields are always written or the call throws.
    /// </summary>
    public static byte[] SerializeToBytes(GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes into a buffer first, because the varint length has to be written before the body
    /// and is only known once the body exists.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_WILDTREASURE_STARTQUESTION_TO_HELP instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// True once QuestionID has been assigned or read. It does not mean the value differs from 0.
    /// </summary>
    public bool has_QuestionID
    {
      get { return this.m_isHave_QuestionID; }
    }
    
    public int QuestionID
    {
      get { return this.m_QuestionID; }
      // Calling a setter is the only way a has_ flag becomes true, and every read loop stores
      // through these setters rather than writing the fields directly.
      set { this.m_QuestionID = value; this.m_isHave_QuestionID = true; }
    }
    
    public bool has_AssistGuid
    {
      get { return this.m_isHave_AssistGuid; }
    }
    
    public ulong AssistGuid
    {
      get { return this.m_AssistGuid; }
      set { this.m_AssistGuid = value; this.m_isHave_AssistGuid = true; }
    }
    
    public bool has_AssistName
    {
      get { return this.m_isHave_AssistName; }
    }
    
    /// <summary>
    /// Assigning null still sets has_AssistName to true, yet Serialize throws when AssistName is
    /// null.
    /// </summary>
    public string AssistName
    {
      get { return this.m_AssistName; }
      set { this.m_AssistName = value; this.m_isHave_AssistName = true; }
    }
  }
}

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_SOLO_INVITE
  {
    public CG_SOLO_INVITE () {}
    
    private bool m_isHave_ReceiverGuid;
    private ulong m_ReceiverGuid;
    
    public static CG_SOLO_INVITE Deserialize(Stream stream)
    {
      var instance = new CG_SOLO_INVITE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SOLO_INVITE DeserializeLengthDelimited(Stream stream)
    {
      var instance = new CG_SOLO_INVITE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SOLO_INVITE DeserializeLength(Stream stream, int length)
    {
      var instance = new CG_SOLO_INVITE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SOLO_INVITE Deserialize(byte[] buffer)
    {
      var instance = new CG_SOLO_INVITE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SOLO_INVITE Deserialize(byte[] buffer, CG_SOLO_INVITE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Only key byte 8 is taken directly, and the value is stored as a ulong with no cast. Every
    /// other field goes through ReadKey and is skipped.
    /// </summary>
    public static CG_SOLO_INVITE Deserialize(Stream stream, CG_SOLO_INVITE instance)
    {
      while (true)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
    
        switch (rawKey)
        {
          case 8:
            instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    public static CG_SOLO_INVITE DeserializeLengthDelimited(Stream stream, CG_SOLO_INVITE instance)
    {
      // ReadUInt32 returns the prefix as unsigned and it widens into a long, so adding Position
      // does not wrap for any prefix value.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        switch (rawKey)
        {
          case 8:
            instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    
    public static CG_SOLO_INVITE DeserializeLength(Stream stream, int length, CG_SOLO_INVITE instance)
    {
      // The limit is absolute: if the stream is already at offset 100 and length is 10, reading
      // stops at 110.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        switch (rawKey)
        {
          case 8:
            instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Always writes key 8 and the GUID, even when has_ReceiverGuid is false. A zero GUID takes two
    /// bytes: key 8 and varint 0.
    /// </summary>
    public static void Serialize(Stream stream, CG_SOLO_INVITE instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
    }
    
    public static byte[] SerializeToBytes(CG_SOLO_INVITE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_SOLO_INVITE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    /// <summary>
    /// Because Serialize writes the field regardless of the flag, a message read back from this
    /// class's own output always reports true here.
    /// </summary>
    public bool has_ReceiverGuid
    {
      get { return this.m_isHave_ReceiverGuid; }
    }
    
    public ulong ReceiverGuid
    {
      get { return this.m_ReceiverGuid; }
      set { this.m_ReceiverGuid = value; this.m_isHave_ReceiverGuid = true; }
    }
  }
}

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_SOLO_RESPONSE
  {
    public CG_SOLO_RESPONSE () {}
    
    private bool m_isHave_SenderGuid;
    private ulong m_SenderGuid;
    
    private bool m_isHave_IsAccept;
    private bool m_IsAccept;
    
    public static CG_SOLO_RESPONSE Deserialize(Stream stream)
    {
      var instance = new CG_SOLO_RESPONSE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SOLO_RESPONSE DeserializeLengthDelimited(Stream stream)
    {
      var instance = new CG_SOLO_RESPONSE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SOLO_RESPONSE DeserializeLength(Stream stream, int length)
    {
      var instance = new CG_SOLO_RESPONSE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SOLO_RESPONSE Deserialize(byte[] buffer)
    {
      var instance = new CG_SOLO_RESPONSE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SOLO_RESPONSE Deserialize(byte[] buffer, CG_SOLO_RESPONSE instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SOLO_RESPONSE Deserialize(Stream stream, CG_SOLO_RESPONSE instance)
    {
      while (true)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
    
        switch (rawKey)
        {
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAccept = ProtocolParser.ReadBool(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Same field handling as the unbounded loop, but it stops at the prefixed length and treats a
    /// missing byte before that point as an error.
    /// </summary>
    public static CG_SOLO_RESPONSE DeserializeLengthDelimited(Stream stream, CG_SOLO_RESPONSE instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        switch (rawKey)
        {
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAccept = ProtocolParser.ReadBool(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    
    public static CG_SOLO_RESPONSE DeserializeLength(Stream stream, int length, CG_SOLO_RESPONSE instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        switch (rawKey)
        {
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsAccept = ProtocolParser.ReadBool(stream);
            continue;
        }
        
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Always writes both fields. For example, SenderGuid 1 and IsAccept true come out as bytes 8,
    /// 1, 16, 1.
    /// </summary>
    public static void Serialize(Stream stream, CG_SOLO_RESPONSE instance)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
  
      stream.WriteByte(16);
      ProtocolParser.WriteBool(stream, instance.IsAccept);
    }
    
    public static byte[] SerializeToBytes(CG_SOLO_RESPONSE instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For the example above the body is four bytes, so the stream receives 4, 8, 1, 16, 1.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_SOLO_RESPONSE instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    public bool has_SenderGuid
    {
      get { return this.m_isHave_SenderGuid; }
    }
    
    public ulong SenderGuid
    {
      get { return this.m_SenderGuid; }
      set { this.m_SenderGuid = value; this.m_isHave_SenderGuid = true; }
    }
    
    /// <summary>
    /// IsAccept defaults to false, and this flag is how a reader tells a received false apart from
    /// a field that never arrived.
    /// </summary>
    public bool has_IsAccept
    {
      get { return this.m_isHave_IsAccept; }
    }
    
    public bool IsAccept
    {
      get { return this.m_IsAccept; }
      set { this.m_IsAccept = value; this.m_isHave_IsAccept = true; }
    }
  }
}

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_SOLO_AGAIN
  {
    public CG_SOLO_AGAIN () {}
    
    public static CG_SOLO_AGAIN Deserialize(Stream stream)
    {
      var instance = new CG_SOLO_AGAIN();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SOLO_AGAIN DeserializeLengthDelimited(Stream stream)
    {
      var instance = new CG_SOLO_AGAIN();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SOLO_AGAIN DeserializeLength(Stream stream, int length)
    {
      var instance = new CG_SOLO_AGAIN();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SOLO_AGAIN Deserialize(byte[] buffer)
    {
      var instance = new CG_SOLO_AGAIN();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SOLO_AGAIN Deserialize(byte[] buffer, CG_SOLO_AGAIN instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// With no fast path, every key goes through ReadKey and SkipKey. The loop only walks the input
    /// key by key and returns the instance untouched.
    /// </summary>
    public static CG_SOLO_AGAIN Deserialize(Stream stream, CG_SOLO_AGAIN instance)
    {
      while (true)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
    
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    public static CG_SOLO_AGAIN DeserializeLengthDelimited(Stream stream, CG_SOLO_AGAIN instance)
    {
      // The prefix this class writes is 0, which makes the end equal the current position, so the
      // loop exits on its first check without reading a key.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    
    public static CG_SOLO_AGAIN DeserializeLength(Stream stream, int length, CG_SOLO_AGAIN instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Empty because there are no fields, so SerializeToBytes returns a zero-length array.
    /// </summary>
    public static void Serialize(Stream stream, CG_SOLO_AGAIN instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_SOLO_AGAIN instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The output is the single byte 0: a varint length of zero and no body.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_SOLO_AGAIN instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
  }
}

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_SHARE_CIRCLE_QUEST
  {
    public CG_SHARE_CIRCLE_QUEST () {}
    
    public static CG_SHARE_CIRCLE_QUEST Deserialize(Stream stream)
    {
      var instance = new CG_SHARE_CIRCLE_QUEST();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SHARE_CIRCLE_QUEST DeserializeLengthDelimited(Stream stream)
    {
      var instance = new CG_SHARE_CIRCLE_QUEST();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SHARE_CIRCLE_QUEST DeserializeLength(Stream stream, int length)
    {
      var instance = new CG_SHARE_CIRCLE_QUEST();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SHARE_CIRCLE_QUEST Deserialize(byte[] buffer)
    {
      var instance = new CG_SHARE_CIRCLE_QUEST();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SHARE_CIRCLE_QUEST Deserialize(byte[] buffer, CG_SHARE_CIRCLE_QUEST instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// An empty stream returns the instance at once, because the first ReadByte gives -1.
    /// </summary>
    public static CG_SHARE_CIRCLE_QUEST Deserialize(Stream stream, CG_SHARE_CIRCLE_QUEST instance)
    {
      while (true)
      {
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          break;
    
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    public static CG_SHARE_CIRCLE_QUEST DeserializeLengthDelimited(Stream stream, CG_SHARE_CIRCLE_QUEST instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true)
      {
        if (stream.Position >= length)
        {
          if (stream.Position == length)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    
    /// <summary>
    /// A negative length puts the limit before Position, so the first check finds Position past it
    /// and throws InvalidOperationException without reading.
    /// </summary>
    public static CG_SHARE_CIRCLE_QUEST DeserializeLength(Stream stream, int length, CG_SHARE_CIRCLE_QUEST instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
    
        int rawKey = stream.ReadByte();
        if (rawKey == -1)
          throw new System.IO.EndOfStreamException();
    
        
        Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
        
        switch (key.Field)
        {
          case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
  
          default:
          ProtocolParser.SkipKey(stream, key);
          break;
        }
      }

      return instance;
    }
    
    /// <summary>
    /// Writes no bytes, because there is no field key or value to emit.
    /// </summary>
    public static void Serialize(Stream stream, CG_SHARE_CIRCLE_QUEST instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_SHARE_CIRCLE_QUEST instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CG_SHARE_CIRCLE_QUEST instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
  }
}
