/*
 * Holds one integer award id and converts it to and from the protocol buffers wire format using
 * the SilentOrbit ProtocolParser helpers. Every Deserialize overload hands a stream and an
 * instance to one of three reading loops. The loops differ only in where they stop: at the end of
 * the stream, at a length read from a varint prefix, or at a length the caller gives. Serialize
 * writes the field, and the byte-array and length-prefixed writers build on it. The awardid setter
 * also raises has_awardid, so reading a message marks the field as present.
 */
using System;
using System.IO;
			namespace ProtobufPacket
{
  [global::System.Serializable]
  
  public class CG_BLESS_BAG_TAKE_AWARD
  {
		  public CG_BLESS_BAG_TAKE_AWARD() {}
		  
    /// <summary>
    /// Only the awardid setter sets this flag and nothing clears it, so it stays true after the
    /// first assignment, including one made while deserializing.
    /// </summary>
    private bool m_isHave_awardid = false;
    private int m_awardid = default(int);
  
    public static CG_BLESS_BAG_TAKE_AWARD Deserialize(global::System.IO.Stream stream)
    {
      CG_BLESS_BAG_TAKE_AWARD instance = new CG_BLESS_BAG_TAKE_AWARD();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static CG_BLESS_BAG_TAKE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_BLESS_BAG_TAKE_AWARD instance = new CG_BLESS_BAG_TAKE_AWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_BLESS_BAG_TAKE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_BLESS_BAG_TAKE_AWARD instance = new CG_BLESS_BAG_TAKE_AWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_BLESS_BAG_TAKE_AWARD Deserialize(byte[] buffer)
    {
      CG_BLESS_BAG_TAKE_AWARD instance = new CG_BLESS_BAG_TAKE_AWARD();
        using(var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields absent from the buffer keep whatever the instance
    /// already held.
    /// </summary>
    public static CG_BLESS_BAG_TAKE_AWARD Deserialize(byte[] buffer, CG_BLESS_BAG_TAKE_AWARD instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }    
    
    public static CG_BLESS_BAG_TAKE_AWARD Deserialize(global::System.IO.Stream stream, CG_BLESS_BAG_TAKE_AWARD instance)
    {
      // Stops only when ReadByte reports end of stream, so the whole rest of the stream is taken
      // as one message.
      while(true)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          break;
          switch (field_id)
          {
              // Key byte 8 is field 1 with wire type 0 (varint), (1 << 3) | 0; a multi-byte key or
              // another wire type for field 1 falls through to the skip below.
              case 8:
              {
                
                // The 64-bit varint is narrowed to int, so -1, written as 0xFFFFFFFFFFFFFFFF in
                // ten bytes, comes back as -1 under the default unchecked cast.
                instance.awardid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }

          // Any other key is decoded with its first byte already consumed, and its value is
          // skipped, so unmatched fields are ignored; field number 0 is rejected because protobuf
          // never assigns it.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
    public static CG_BLESS_BAG_TAKE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_TAKE_AWARD instance)
    {
      // The prefix counts bytes after itself, and the stream must support Position. For bytes 02
      // 08 05 the limit is two bytes ahead: one pass reads key 8 and value 5, and awardid becomes
      // 5.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (field_id)
          {
              case 8:
              {
                
                instance.awardid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A value that ran past the limit leaves Position beyond it, and that is caught here.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static CG_BLESS_BAG_TAKE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_BLESS_BAG_TAKE_AWARD instance)
    {
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          throw new global::System.IO.EndOfStreamException();
          switch (field_id)
          {
              case 8:
              {
                
                instance.awardid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
		
    public static void Serialize(global::System.IO.Stream stream, CG_BLESS_BAG_TAKE_AWARD instance)
    {
        
          // Written even when has_awardid is false, so a new instance serializes to the two bytes
          // 08 00.
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.awardid);
    }
  
    public static byte[] SerializeToBytes(CG_BLESS_BAG_TAKE_AWARD instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_TAKE_AWARD instance)
    {
      // Serialized to an array first because the length must be known before the prefix is
      // written.
      var data = CG_BLESS_BAG_TAKE_AWARD.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }


	
    public bool has_awardid
    { get { return m_isHave_awardid; } }
    public int awardid
    {
      get { return m_awardid; }
      set
      {
        m_awardid = value;
        m_isHave_awardid = true;
      }
    }
}
}
