/*
 * Holds a protobuf message that has no fields, with static helpers that read and write it through
 * the SilentOrbit ProtocolParser wire routines. Every reading path walks the stream key by key and
 * skips each field, so any bytes a sender adds are consumed and dropped. The three reading styles
 * differ only in where the message ends: at end of stream, after a varint length prefix, or after
 * a length the caller passes. Writing produces no bytes, so the length-delimited form is a single
 * zero byte.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_REQ_GVG_RANK
  {
    public CG_REQ_GVG_RANK() {}
        
    public static CG_REQ_GVG_RANK Deserialize(global::System.IO.Stream stream)
    {
      var instance = new CG_REQ_GVG_RANK();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_REQ_GVG_RANK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_REQ_GVG_RANK instance = new CG_REQ_GVG_RANK();
      CG_REQ_GVG_RANK.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_REQ_GVG_RANK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_REQ_GVG_RANK instance = new CG_REQ_GVG_RANK();
      CG_REQ_GVG_RANK.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_REQ_GVG_RANK Deserialize(byte[] buffer)
    {
      CG_REQ_GVG_RANK instance = new CG_REQ_GVG_RANK();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_REQ_GVG_RANK Deserialize(byte[] buffer, CG_REQ_GVG_RANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message is taken to run to the end of the stream. A
    /// stream that holds more than one message must use the length-delimited or length form
    /// instead.
    /// </summary>
    public static CG_REQ_GVG_RANK Deserialize(global::System.IO.Stream stream, CG_REQ_GVG_RANK instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // ReadKey takes the byte already read and pulls any further varint bytes of the key from
        // the stream, then splits the key into field number and wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          default:
            // Field number 0 is not allowed in protobuf, so a zero field means the reader is out
            // of step with the data.
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue; //Unknown field, already skipped using key info
        }
      }
      return instance;
    }
  
    /// <summary>
    /// Reads a varint length, then parses until Position reaches the start position plus that
    /// length, so the stream must support Position. Example: prefix 3 read with the stream at
    /// position 10 gives limit 13.
    /// </summary>
    public static CG_REQ_GVG_RANK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_GVG_RANK instance)
    {
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        // Landing beyond the limit means a skipped field ran past the message end, and the read
        // fails rather than consuming bytes of whatever follows.
        if (stream.Position >= limit)
      	{
            if (stream.Position == limit)
              break;
            else
              throw new global::System.InvalidOperationException("Read past max limit");
      	}

        int keyByte = stream.ReadByte();
        // Running out of bytes inside the declared length is an error here, unlike in Deserialize,
        // where end of stream simply ends the message.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          default:
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue; //Unknown field, already skipped using key info
        }
      }
  
      return instance;
    }
        
    /// <summary>
    /// Works like the length-delimited form, but the caller supplies the length, so no prefix is
    /// read. A length of 0 returns at once without reading.
    /// </summary>
    public static CG_REQ_GVG_RANK DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_GVG_RANK instance)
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
        
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          default:
            if(key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue; //Unknown field, already skipped using key info
        }
      }
  
      return instance;
    }
        
    /// <summary>
    /// The message has no fields, so nothing is written and SerializeToBytes returns an empty
    /// array.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_REQ_GVG_RANK instance)
    {
    }
    
    public static byte[] SerializeToBytes(CG_REQ_GVG_RANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the byte count as a varint before the bytes. For this message the count is 0, so the
    /// output is the single byte 0.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_GVG_RANK instance)
    {
      byte[] data = CG_REQ_GVG_RANK.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
