/*
 * Reads and writes a message with one optional unsigned 64-bit field in the protocol buffer wire
 * format, using SilentOrbit's ProtocolParser. Every decode overload either creates an instance or
 * takes one, then runs one of three loops: read to the end of the stream, read a varint length
 * prefix and then that many bytes, or read a byte count the caller gives. Field 1 goes through the
 * personHead setter, which also marks the field present. Serialize writes the field only when it
 * is marked present, and SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{
  #region Messages
  [global::System.Serializable]
  public class CG_SYNC_PERSONHEAD
  {
    public CG_SYNC_PERSONHEAD() {}
    
    /// <summary>
    /// Presence flag that only the personHead setter sets, so a value assigned in code or decoded
    /// from the stream counts as present and is written out, even when it is 0.
    /// </summary>
    private bool m_isHave_personHead;
    private ulong m_personHead;
    public bool has_personHead
    {
      get{ return m_isHave_personHead; }
    }
    
    public ulong personHead
    {
      get { return m_personHead; }
      set { m_personHead = value;
      m_isHave_personHead = true; }
    }
    
    
    /// <summary>
    /// Reads until the stream reports end of data, so it consumes everything after the current
    /// position. Use a length-bounded overload when other data follows the message.
    /// </summary>
    public static CG_SYNC_PERSONHEAD Deserialize(global::System.IO.Stream stream)
    {
      
      CG_SYNC_PERSONHEAD instance = new CG_SYNC_PERSONHEAD();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SYNC_PERSONHEAD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_SYNC_PERSONHEAD instance = new CG_SYNC_PERSONHEAD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SYNC_PERSONHEAD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_SYNC_PERSONHEAD instance = new CG_SYNC_PERSONHEAD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_SYNC_PERSONHEAD Deserialize(byte[] buffer)
    {
      CG_SYNC_PERSONHEAD instance = new CG_SYNC_PERSONHEAD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_SYNC_PERSONHEAD Deserialize(byte[] buffer, CG_SYNC_PERSONHEAD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_SYNC_PERSONHEAD Deserialize(global::System.IO.Stream stream, CG_SYNC_PERSONHEAD instance)
    {
      int key;
      while((key = stream.ReadByte()) != -1)
      {
        switch(key){
          default:
          {
            // Any byte other than 8 is taken as the start of some other key. ReadKey may read more
            // bytes to complete that key, and SkipKey then skips its value, so fields this type
            // does not know are passed over.
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            // Field number 0 is not valid in the wire format, so a zero here means the reader is
            // misaligned or the data is corrupt.
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          // A key is the field number shifted left by 3 bits, ORed with the wire type. Here 1 << 3
          // | 0 (varint) = 8. If the field appears more than once, the last value wins.
          case 8:
            instance.personHead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }

      
      return instance;
    }
    
    public static CG_SYNC_PERSONHEAD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SYNC_PERSONHEAD instance)
    {
      // The varint prefix counts bytes. Adding Position turns it into an absolute end offset: a
      // prefix of 2 read when Position is 1 gives an end of 3. The stream must support Position.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while(stream.Position < length) {
        int key = stream.ReadByte();
        if(key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.personHead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      // Reached when a value runs past the end offset, which means the prefix and the content do
      // not agree.
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_SYNC_PERSONHEAD DeserializeLength(global::System.IO.Stream stream, int length, CG_SYNC_PERSONHEAD instance)
    {
      // A length of 0 returns the instance unchanged. A negative length puts limit behind
      // Position, so the loop is skipped and the check below throws.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
          throw new global::System.IO.EndOfStreamException();
        switch(key){
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            if(keyStruct.Field == 0)
            {
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
            continue;
          }
          case 8:
            instance.personHead = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
      }
      
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, CG_SYNC_PERSONHEAD instance)
    {
      // An instance whose personHead was never set serializes to zero bytes.
      if(instance.has_personHead)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.personHead);
      }
    }
    
    public static byte[] SerializeToBytes(CG_SYNC_PERSONHEAD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_SYNC_PERSONHEAD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writing into a MemoryStream first gives the byte count, which must be written as the varint
    /// prefix before the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SYNC_PERSONHEAD instance)
    {
      byte[] buffer = CG_SYNC_PERSONHEAD.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
#endregion
