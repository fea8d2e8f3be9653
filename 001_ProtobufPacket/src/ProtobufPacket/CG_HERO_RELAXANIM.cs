/*
 * Encodes and decodes a two-field protocol-buffers message with an int hero id in field 1 and an
 * int animation id in field 2, both as varints. Every reader funnels into one of two stream loops:
 * one stops at end of stream, the other at a byte limit. Both assign through setters so the has_
 * flags mark the fields received. Serialize always writes both fields. The length-delimited pair
 * adds and reads a byte-count prefix around that output.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace  ProtobufPacket
{
  [global::System.Serializable]
  public class CG_HERO_RELAXANIM 
  {
    public CG_HERO_RELAXANIM(){}

    #region Deserialize

    public static CG_HERO_RELAXANIM Deserialize(Stream stream)
    {
      CG_HERO_RELAXANIM _CG_HERO_RELAXANIM = new CG_HERO_RELAXANIM();
      Deserialize(stream, _CG_HERO_RELAXANIM);
      return _CG_HERO_RELAXANIM;
    }

    public static CG_HERO_RELAXANIM DeserializeLengthDelimited(Stream stream)
    {
      CG_HERO_RELAXANIM _CG_HERO_RELAXANIM = new CG_HERO_RELAXANIM();
      DeserializeLengthDelimited(stream, _CG_HERO_RELAXANIM);
      return _CG_HERO_RELAXANIM;
    }

    public static CG_HERO_RELAXANIM DeserializeLength(Stream stream, int length)
    {
      CG_HERO_RELAXANIM _CG_HERO_RELAXANIM = new CG_HERO_RELAXANIM();
      DeserializeLength(stream, length, _CG_HERO_RELAXANIM);
      return _CG_HERO_RELAXANIM;
    }

    public static CG_HERO_RELAXANIM Deserialize(byte[] buffer)
    {
      CG_HERO_RELAXANIM _CG_HERO_RELAXANIM = new CG_HERO_RELAXANIM();
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, _CG_HERO_RELAXANIM);
      return _CG_HERO_RELAXANIM;
    }

    public static CG_HERO_RELAXANIM Deserialize(byte[] buffer, CG_HERO_RELAXANIM instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        return Deserialize(stream, instance);
    }

    /// <summary>
    /// Consumes the stream to its end. Values already on a reused instance survive when the input
    /// lacks that field, and a repeated field keeps the later value.
    /// </summary>
    public static CG_HERO_RELAXANIM Deserialize(Stream stream, CG_HERO_RELAXANIM instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
        
          case 8:
          
            // Key 8 means field 1, varint. The 64 bits read are cut to int, which undoes the sign
            // extension Serialize applies to negative ids.
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Handles multi-byte keys and keys not matched above. Field 0 is treated as corrupt input,
        // and anything else is skipped according to its wire type.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        if (fieldId == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_HERO_RELAXANIM DeserializeLengthDelimited(Stream stream, CG_HERO_RELAXANIM instance)
    {
      long length = (long)ProtocolParser.ReadUInt32(stream);
      // The prefix is the varint body size written by SerializeLengthDelimited.
      return DeserializeLength(stream, (int)length, instance);
    }

    public static CG_HERO_RELAXANIM DeserializeLength(Stream stream, int length, CG_HERO_RELAXANIM instance)
    {
      // Example: Position 0 with length 4 gives a limit of 4; the loop stops exactly there and
      // throws if a value ran beyond it, so the stream must support Position.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Hitting end of stream inside the declared length is an error here, unlike in the
        // unbounded reader.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
        
          case 8:
          
            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        if (fieldId == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    #endregion
    
    #region Serialize

    public static void Serialize(Stream stream, CG_HERO_RELAXANIM instance)
    {
      
      // Both fields are written unconditionally, so never-set values go out as 0. Example: HeroId
      // 5 and RelaxAnimId 2 produce 0x08 0x05 0x10 0x02.
      stream.WriteByte((byte)8);
      // A negative HeroId cast to ulong is sign-extended to 64 bits and takes ten varint bytes; -1
      // becomes eight 0xFF bytes, then 0xFF, then 0x01.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
        
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
        
    }

    public static byte[] SerializeToBytes(CG_HERO_RELAXANIM instance)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_HERO_RELAXANIM instance)
    {
      // Serializing into a buffer first yields the length the prefix needs; the four-byte example
      // above is sent as 0x04 followed by the body.
      byte[] buffer = SerializeToBytes(instance);
      long length = (long)buffer.Length;
      ProtocolParser.WriteUInt32(stream, (uint)length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    
    /// <summary>
    /// Becomes true on any assignment to HeroId, including 0, and nothing resets it.
    /// </summary>
    private bool m_isHave_HeroId;
    private int m_HeroId;
    public bool has_HeroId
    {
      get {return m_isHave_HeroId;}
    }
      
    public  int HeroId
    {
      get{return m_HeroId;}
      set
      {
        m_HeroId = value;
        m_isHave_HeroId = true;
      }
    }

    
    private bool m_isHave_RelaxAnimId;
    private int m_RelaxAnimId;
    public bool has_RelaxAnimId
    {
      get {return m_isHave_RelaxAnimId;}
    }
      
    public  int RelaxAnimId
    {
      get{return m_RelaxAnimId;}
      set
      {
        m_RelaxAnimId = value;
        m_isHave_RelaxAnimId = true;
      }
    }

    #endregion

  }
  
}
