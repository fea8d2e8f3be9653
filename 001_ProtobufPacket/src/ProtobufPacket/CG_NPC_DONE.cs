/*
 * Carries one optional integer NPC id in the protocol buffers wire format, read and written
 * through the SilentOrbit ProtocolParser helpers. The Deserialize overloads pass a stream and an
 * instance to one of three loops. These stop at the end of the stream, at a varint length prefix,
 * or at a length the caller gives. Each loop stores field 1 through the npcId setter, which marks
 * has_npcId. Serialize writes the field only when that flag is set, so an id that was never set is
 * left off the wire rather than sent as 0.
 */
using System;
using System.IO;
			namespace ProtobufPacket
{
  [global::System.Serializable]
  
  public class CG_NPC_DONE
  {
		  public CG_NPC_DONE() {}
		  
    /// <summary>
    /// The npcId setter raises this flag and no code here lowers it, so once true it stays true for
    /// the instance.
    /// </summary>
    private bool m_isHave_npcId = false;
    private int m_npcId = default(int);
  
    public static CG_NPC_DONE Deserialize(global::System.IO.Stream stream)
    {
      CG_NPC_DONE instance = new CG_NPC_DONE();
      Deserialize(stream, instance);
      return instance;
    }
    
    
    public static CG_NPC_DONE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_NPC_DONE instance = new CG_NPC_DONE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_NPC_DONE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_NPC_DONE instance = new CG_NPC_DONE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_NPC_DONE Deserialize(byte[] buffer)
    {
      CG_NPC_DONE instance = new CG_NPC_DONE();
        using(var ms = new global::System.IO.MemoryStream(buffer))
          Deserialize(ms, instance);
      return instance;
    }

    public static CG_NPC_DONE Deserialize(byte[] buffer, CG_NPC_DONE instance)
    {
      using(var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }    
    
    public static CG_NPC_DONE Deserialize(global::System.IO.Stream stream, CG_NPC_DONE instance)
    {
      // Ends only when ReadByte returns -1; the whole remaining stream is treated as one message.
      while(true)
      {
        int field_id = stream.ReadByte();
        if(field_id == -1)
          break;
          switch (field_id)
          {
              // 8 is the one-byte key for field 1 as a varint, (1 << 3) | 0.
              case 8:
              {
                
                // If field 1 appears twice, the later value overwrites the earlier one. The 64-bit
                // varint is cut to its low 32 bits.
                instance.npcId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }

          // Keys other than the single byte 8 are decoded with the byte already read as their
          // first byte, and their value is skipped.
          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }
	
    public static CG_NPC_DONE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_NPC_DONE instance)
    {
      // The end is tracked as an absolute position, so Position must be readable. With a prefix of
      // 2 that ends at position 10, the loop stops at 12.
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
                
                instance.npcId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              }
          }
      

          var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
          if(key.Field == 0)
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Throws if the last field read crossed the limit instead of ending on it.
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      
      return instance;
    }
    
    public static CG_NPC_DONE DeserializeLength(global::System.IO.Stream stream, int length, CG_NPC_DONE instance)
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
                
                instance.npcId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
    public static void Serialize(global::System.IO.Stream stream, CG_NPC_DONE instance)
    {
        // A new instance therefore serializes to zero bytes, while one with npcId set to 7 gives
        // 08 07.
        if(instance.has_npcId)
        {
          stream.WriteByte(8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.npcId);
        }
    }
  
    public static byte[] SerializeToBytes(CG_NPC_DONE instance)
    {
      using(var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_NPC_DONE instance)
    {
      // Built as an array first so the length prefix can be written ahead of the body.
      var data = CG_NPC_DONE.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }


	
    public bool has_npcId
    { get { return m_isHave_npcId; } }
    public int npcId
    {
      get { return m_npcId; }
      set
      {
        m_npcId = value;
        m_isHave_npcId = true;
      }
    }
}
}
