/*
 * Represents a message with no fields: reading only skips past whatever fields arrive, and writing
 * produces nothing. The Deserialize overloads differ in where reading stops: at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. Every path consumes bytes
 * and returns the instance untouched.
 */
using System;
using System.IO;
			namespace ProtobufPacket
{
  [global::System.Serializable]
  
  public class CG_DEFENDER_ENTER
  {
		  public CG_DEFENDER_ENTER() {}
		  
  
    public static CG_DEFENDER_ENTER Deserialize(global::System.IO.Stream stream)
    {
      CG_DEFENDER_ENTER instance = new CG_DEFENDER_ENTER();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static CG_DEFENDER_ENTER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_DEFENDER_ENTER instance = new CG_DEFENDER_ENTER();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_DEFENDER_ENTER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_DEFENDER_ENTER instance = new CG_DEFENDER_ENTER();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_DEFENDER_ENTER Deserialize(byte[] buffer)
    {
      CG_DEFENDER_ENTER instance = new CG_DEFENDER_ENTER();
        using(var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    public static CG_DEFENDER_ENTER Deserialize(byte[] buffer, CG_DEFENDER_ENTER instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }    
    
    public static CG_DEFENDER_ENTER Deserialize(global::System.IO.Stream stream, CG_DEFENDER_ENTER instance)
    {
      // With no known fields, every key goes straight to ReadKey and SkipKey, so any fields in the
      // input are consumed and dropped; a key with field number 0 throws.
      while(true)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          break;

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
    public static CG_DEFENDER_ENTER DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_ENTER instance)
    {
      // For an empty body the prefix is 0 and the limit equals the current Position, so the loop
      // never runs and the check below passes.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Catches a skipped value that ran past the declared length instead of ending on it.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static CG_DEFENDER_ENTER DeserializeLength(global::System.IO.Stream stream, int length, CG_DEFENDER_ENTER instance)
    {
      // The caller's length takes the place of a prefix; a length of 0 reads nothing and returns
      // at once.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
		
    /// <summary>
    /// Writes no bytes, so SerializeToBytes returns an empty array for every instance.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_DEFENDER_ENTER instance)
    {
    }
  
    public static byte[] SerializeToBytes(CG_DEFENDER_ENTER instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The output is always the single byte 00: a varint length of zero with no body after it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_ENTER instance)
    {
      var data = CG_DEFENDER_ENTER.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
}
}
