/*
 * Holds a melee-suit record of three optional integer fields and converts it to and from the
 * protocol-buffer wire format through the SilentOrbit ProtocolParser helpers. Each property setter
 * also raises a private has_ flag, and Serialize writes only flagged fields, so an unset field and
 * a field set to zero are told apart on the wire. The Deserialize methods either create a new
 * instance or fill one the caller passes in. The byte-array and single-argument overloads all
 * delegate to three stream readers, which differ only in where they stop: at end of stream, after
 * a varint length prefix's worth of bytes, or after a caller-supplied length.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _DBMeleeSuitData
  {
    
/// <summary>
/// 近战套装归属者ID
/// </summary>
    private bool m_isHave_ownerID=false;
    /// <summary>
    /// Value and presence flag work as a pair: the setter below stores the value and marks it
    /// present, and no code in this class clears the flag again, so once set the field is
    /// serialized even if it is set back to zero.
    /// </summary>
    private ulong m_ownerID = default(ulong);
    public bool has_ownerID{ get{return m_isHave_ownerID;} }
    public ulong ownerID
    {
      get{ return m_ownerID;}
      set{ m_ownerID = value; m_isHave_ownerID = true;}
    }
    

/// <summary>
/// 近战套装的位置
/// </summary>
    private bool m_isHave_suitPos=false;
    private int m_suitPos = default(int);
    public bool has_suitPos{ get{return m_isHave_suitPos;} }
    public int suitPos
    {
      get{ return m_suitPos;}
      set{ m_suitPos = value; m_isHave_suitPos = true;}
    }
    

/// <summary>
/// 近战套装的模板id
/// </summary>
    private bool m_isHave_tabId=false;
    private int m_tabId = default(int);
    public bool has_tabId{ get{return m_isHave_tabId;} }
    public int tabId
    {
      get{ return m_tabId;}
      set{ m_tabId = value; m_isHave_tabId = true;}
    }
    public _DBMeleeSuitData()
    {
    }
    
    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must hold this message and
    /// nothing after it.
    /// </summary>
    public static _DBMeleeSuitData Deserialize(global::System.IO.Stream stream)
    {
      var instance = new _DBMeleeSuitData();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, the layout written by
    /// SerializeLengthDelimited.
    /// </summary>
    public static _DBMeleeSuitData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DBMeleeSuitData instance = new _DBMeleeSuitData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBMeleeSuitData DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DBMeleeSuitData instance = new _DBMeleeSuitData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBMeleeSuitData Deserialize(byte[] buffer)
    {
      _DBMeleeSuitData instance = new _DBMeleeSuitData();

      // The MemoryStream ends exactly at the buffer's end, so the end-of-stream loop in
      // Deserialize stops after the last field.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);

      return instance;
    }
    /// <summary>
    /// Fields absent from the buffer keep whatever values and has_ flags the passed instance
    /// already had, so reusing an instance can mix old and new data.
    /// </summary>
    public static _DBMeleeSuitData Deserialize(byte[] buffer, _DBMeleeSuitData instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer)) 
        Deserialize(ms,instance);
      return instance;
    }

    public static _DBMeleeSuitData Deserialize(global::System.IO.Stream stream, _DBMeleeSuitData instance)
    {
      while (true)
      {
        int num;
        if ((num = stream.ReadByte()) == -1)
          break;
        // The switch matches the whole first key byte, (field number << 3) | wire type: 8, 16 and
        // 24 are fields 1, 2 and 3 with wire type 0 (varint); any other byte, including the start
        // of a multi-byte key, goes to default.
        switch (num)
        {
          default:
            // ReadKey finishes decoding the key from the byte already taken; a key with a nonzero
            // field number has its value skipped, so unknown fields are ignored, while field 0 is
            // never valid in protocol buffers and throws.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field;
            if ((field = key.Field) != 0U)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
          {
            instance.ownerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 16:
          {
            // Read as a 64-bit varint and truncated: a negative suitPos, which Serialize writes
            // sign-extended (-1 as 0xFFFFFFFFFFFFFFFF), comes back as -1 after the cast.
            instance.suitPos = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 24:
          {
            instance.tabId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
        }
      }

      return instance;
    }

    public static _DBMeleeSuitData DeserializeLengthDelimited(global::System.IO.Stream stream, _DBMeleeSuitData instance)
    {
      // The limit is the absolute position where the body ends, so the stream's Position must be
      // readable; a one-byte prefix of 5 read from position 0 leaves Position at 1, giving a limit
      // of 6.
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly at the limit is success; landing past it means a field value ran across
        // the message boundary, which is reported instead of reading into the next message.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num;
        // Unlike the plain Deserialize, running out of data before the limit is an error, since
        // the prefix promised more bytes.
        if ((num = stream.ReadByte()) == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field;
            if ((field = key.Field) != 0U)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
          {
            instance.ownerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 16:
          {
            instance.suitPos = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 24:
          {
            instance.tabId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
        }
      }

      return instance;
    }

    public static _DBMeleeSuitData DeserializeLength(global::System.IO.Stream stream, int length, _DBMeleeSuitData instance)
    {
      // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the body length
      // instead of a prefix being read.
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
        int num;
        if ((num = stream.ReadByte()) == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num)
        {
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field;
            if ((field = key.Field) != 0U)
            {
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 8:
          {
            instance.ownerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 16:
          {
            instance.suitPos = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 24:
          {
            instance.tabId = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
        }
      }

      return instance;
    }
    /// <summary>
    /// Fields are written in field-number order and only when their has_ flag is set, so a new,
    /// untouched instance produces zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBMeleeSuitData instance)
    {
      if(instance.has_ownerID)
      {
        stream.WriteByte((byte)(8));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ownerID);
      }
      if(instance.has_suitPos)
      {
        stream.WriteByte((byte)(16));
        // Casting an int to ulong sign-extends, so a negative value takes the full ten-byte
        // varint, while a small non-negative value such as 3 takes one byte (0x03).
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.suitPos);
      }
      if(instance.has_tabId)
      {
        stream.WriteByte((byte)(24));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.tabId);
      }
    }
    
    public static byte[] SerializeToBytes(_DBMeleeSuitData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBMeleeSuitData instance)
    {
      // The body is built in a separate MemoryStream first because its length must be known before
      // the varint prefix is written.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
