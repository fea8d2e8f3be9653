/*
 * Carries a repeated list of GVG_RankItem entries as protobuf field 1 and an int as field 2, with
 * static readers and writers built on ProtocolParser. Readers match the single key byte directly:
 * 10 is field 1 with wire type 2, whose payload goes to GVG_RankItem.DeserializeLengthDelimited,
 * and 16 is field 2 as a varint. Any other key is decoded and skipped. Each property setter also
 * raises a has_ flag. Serialize writes myGuildRank only when that flag is set, but writes every
 * list element whenever the list is non-null.
 */
using System.Collections.Generic;
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_RET_GVG_RANK
  {
   public GC_RET_GVG_RANK() {}
        
    public static GC_RET_GVG_RANK Deserialize(global::System.IO.Stream stream)
    {
      var instance = new GC_RET_GVG_RANK();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_RET_GVG_RANK DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_RET_GVG_RANK instance = new GC_RET_GVG_RANK();
      GC_RET_GVG_RANK.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_RET_GVG_RANK DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_RET_GVG_RANK instance = new GC_RET_GVG_RANK();
      GC_RET_GVG_RANK.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_RET_GVG_RANK Deserialize(byte[] buffer)
    {
      GC_RET_GVG_RANK instance = new GC_RET_GVG_RANK();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_RET_GVG_RANK Deserialize(byte[] buffer, GC_RET_GVG_RANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_RET_GVG_RANK Deserialize(global::System.IO.Stream stream, GC_RET_GVG_RANK instance)
    {
      // The list is created only if it is null and is never cleared, so reading into a reused
      // instance appends items to those already there.
      if(instance.rankInfo == null)
        instance.rankInfo = new List<GVG_RankItem>();
      // The default -1 goes through the setter, so has_myGuildRank becomes true even when field 2
      // is absent, and a later Serialize of this instance writes field 2.
      instance.myGuildRank = (int)-1;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Switching on the raw byte works because both known keys fit in one byte; protobuf
        // encodes field numbers up to 15 as a single key byte.
        switch (keyByte)
        {
          case 10:
            instance.rankInfo.Add(GVG_RankItem.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            // The varint is read as 64 bits and cast to int, which keeps the low 32 bits. This is
            // what lets a negative value survive: -1 is written as 18446744073709551615 and casts
            // back to -1.
            instance.myGuildRank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue; //Unknown field, already skipped using key info
            }
        }
      }
      return instance;
    }
  
    public static GC_RET_GVG_RANK DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_RANK instance)
    {
      if(instance.rankInfo == null)
        instance.rankInfo = new List<GVG_RankItem>();
      instance.myGuildRank = (int)-1;
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The nested GVG_RankItem reader consumes its own length prefix. After each item, the
      // position check here confirms the item stayed inside this message's bounds.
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
        
        switch (keyByte)
        {
          case 10:
            instance.rankInfo.Add(GVG_RankItem.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.myGuildRank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue; //Unknown field, already skipped using key info
            }
        }
      }
  
      return instance;
    }
        
    /// <summary>
    /// The caller supplies the byte count instead of a prefix. The same list and myGuildRank
    /// defaults are applied first.
    /// </summary>
    public static GC_RET_GVG_RANK DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_GVG_RANK instance)
    {
      if(instance.rankInfo == null)
        instance.rankInfo = new List<GVG_RankItem>();
      instance.myGuildRank = (int)-1;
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
        
        switch (keyByte)
        {
          case 10:
            instance.rankInfo.Add(GVG_RankItem.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.myGuildRank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue; //Unknown field, already skipped using key info
            }
        }
      }
  
      return instance;
    }
        
    public static void Serialize(global::System.IO.Stream stream, GC_RET_GVG_RANK instance)
    {
      // Only null is tested, so elements are written even when has_rankInfo is false. An empty
      // list writes nothing.
      if(instance.rankInfo != null)
      {
        foreach(var element in instance.rankInfo)
        {
          stream.WriteByte(10);
          // Each element is serialized into a scratch stream first, because its length prefix must
          // be written before its bytes.
          using (var ms = new global::System.IO.MemoryStream())
          {
            GVG_RankItem.Serialize(ms, element);
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // GetBuffer returns the underlying array, which can be longer than the data, so only
            // the first length bytes are written.
            var buffer = ms.GetBuffer();
            stream.Write(buffer, 0, (int)length);
          }
        }
      }
      if(instance.has_myGuildRank)
      {
        stream.WriteByte(16);
        // Casting to ulong sign-extends negatives, so any negative rank, including the -1 default,
        // takes ten varint bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.myGuildRank);
      }
    }
    
    public static byte[] SerializeToBytes(GC_RET_GVG_RANK instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_RANK instance)
    {
      byte[] data = GC_RET_GVG_RANK.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

      
    /// <summary>
    /// Set only by the rankInfo setter. The field initializer does not set it, so a new instance
    /// reports false while holding an empty list.
    /// </summary>
    private bool m_isHave_rankInfo = false;  
		
    public bool has_rankInfo
    {
      get { return m_isHave_rankInfo; }
    }

    private List<GVG_RankItem> m_rankInfo = new List<GVG_RankItem>();
    public List<GVG_RankItem> rankInfo
    {
      get { return m_rankInfo; }
      set
      {
        m_rankInfo = value;
        m_isHave_rankInfo = true;
      }
    }
      
    private bool m_isHave_myGuildRank = false;  
		
    public bool has_myGuildRank
    {
      get { return m_isHave_myGuildRank; }
    }

    private int m_myGuildRank;
    public int myGuildRank
    {
      get { return m_myGuildRank; }
      set 
      {
        m_myGuildRank = value;
        m_isHave_myGuildRank = true;
      }
    }
      
  }
  
}
