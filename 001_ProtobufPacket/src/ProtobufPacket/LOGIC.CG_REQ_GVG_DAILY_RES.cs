/*
 * Defines a message with no fields, so its encoded body is empty. The Deserialize overloads still
 * walk any bytes they are given, decoding each key and skipping its value. A body that does carry
 * fields is therefore consumed and left out of the instance. Serialize writes nothing,
 * SerializeToBytes returns an empty array, and SerializeLengthDelimited writes the single byte 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  
  #region Messages
  [global::System.Serializable]
  public class CG_REQ_GVG_DAILY_RES {
    #region Constructor

    #endregion

  #region Properties
    #endregion

#region Serialize Methods

      

    /// <summary>
    /// Reads the stream to its end and returns a new instance that holds no data.
    /// </summary>
    public static CG_REQ_GVG_DAILY_RES Deserialize(global::System.IO.Stream stream) {
      CG_REQ_GVG_DAILY_RES instance = new CG_REQ_GVG_DAILY_RES();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_REQ_GVG_DAILY_RES DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_REQ_GVG_DAILY_RES instance = new CG_REQ_GVG_DAILY_RES();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Skips exactly length bytes of fields, reading no prefix.
    /// </summary>
    public static CG_REQ_GVG_DAILY_RES DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_REQ_GVG_DAILY_RES instance = new CG_REQ_GVG_DAILY_RES();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_REQ_GVG_DAILY_RES Deserialize(byte[] buffer) {
      CG_REQ_GVG_DAILY_RES instance = new CG_REQ_GVG_DAILY_RES();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// The instance is returned unchanged, since nothing in the body is stored.
    /// </summary>
    public static CG_REQ_GVG_DAILY_RES Deserialize(byte[] buffer, CG_REQ_GVG_DAILY_RES instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }

    /// <summary>
    /// With no known fields, every key takes the default branch. A key byte of 0, or any key that
    /// decodes to field 0, raises an exception.
    /// </summary>
    public static CG_REQ_GVG_DAILY_RES Deserialize(global::System.IO.Stream stream, CG_REQ_GVG_DAILY_RES instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          default:
            // ReadKey may consume more varint bytes for large field numbers before the value
            // starts.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            // The value is skipped according to the key's wire type, which leaves the stream on
            // the next key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    public static CG_REQ_GVG_DAILY_RES DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_GVG_DAILY_RES instance) {
      // For example, a prefix of 0 read at position 0 gives a limit of 1, so the first check ends
      // the loop with nothing else read.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Overshooting the limit means a skipped field ran past the declared length.
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        // Hitting the end of the stream before the limit is an error here.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

	public static CG_REQ_GVG_DAILY_RES DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_GVG_DAILY_RES instance) {
      // A length of 0 ends at once; a negative length throws on the first check.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }

    /// <summary>
    /// There are no fields, so nothing is written and the stream is left as it was.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_REQ_GVG_DAILY_RES instance) {
    }

    public static byte[] SerializeToBytes(CG_REQ_GVG_DAILY_RES instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        CG_REQ_GVG_DAILY_RES.Serialize(ms, instance);
        // Always returns an empty array, because Serialize writes nothing.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_GVG_DAILY_RES instance) {
      byte[] buffer = CG_REQ_GVG_DAILY_RES.SerializeToBytes(instance);
      // The buffer length is 0, so the output is the single prefix byte 0 with no body.
      // DeserializeLengthDelimited reads exactly that back.
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    }

  #endregion
  
}

#endregion Designer generated code
