/*
 * Encodes and decodes a two-field protocol-buffers message: a 64-bit card value in field 1 and an
 * int animation id in field 2, both sent as varints. The byte-array, length and length-delimited
 * readers all end in one of the two stream loops. Those loops assign fields through the property
 * setters, so the has_ flags show which fields arrived. Serialize emits both fields whether or not
 * they were set. SerializeLengthDelimited adds the byte-count prefix that
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace  ProtobufPacket
{
  [global::System.Serializable]
  public class CG_CARD_RELAXANIM 
  {
    public CG_CARD_RELAXANIM(){}

    #region Deserialize

    public static CG_CARD_RELAXANIM Deserialize(Stream stream)
    {
      CG_CARD_RELAXANIM _CG_CARD_RELAXANIM = new CG_CARD_RELAXANIM();
      Deserialize(stream, _CG_CARD_RELAXANIM);
      return _CG_CARD_RELAXANIM;
    }

    public static CG_CARD_RELAXANIM DeserializeLengthDelimited(Stream stream)
    {
      CG_CARD_RELAXANIM _CG_CARD_RELAXANIM = new CG_CARD_RELAXANIM();
      DeserializeLengthDelimited(stream, _CG_CARD_RELAXANIM);
      return _CG_CARD_RELAXANIM;
    }

    public static CG_CARD_RELAXANIM DeserializeLength(Stream stream, int length)
    {
      CG_CARD_RELAXANIM _CG_CARD_RELAXANIM = new CG_CARD_RELAXANIM();
      DeserializeLength(stream, length, _CG_CARD_RELAXANIM);
      return _CG_CARD_RELAXANIM;
    }

    public static CG_CARD_RELAXANIM Deserialize(byte[] buffer)
    {
      CG_CARD_RELAXANIM _CG_CARD_RELAXANIM = new CG_CARD_RELAXANIM();
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, _CG_CARD_RELAXANIM);
      return _CG_CARD_RELAXANIM;
    }

    public static CG_CARD_RELAXANIM Deserialize(byte[] buffer, CG_CARD_RELAXANIM instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        return Deserialize(stream, instance);
    }

    /// <summary>
    /// Reads until ReadByte reports end of stream, so the stream must hold exactly one message.
    /// Fields already set on instance but absent from the input keep their old values. A field that
    /// appears twice ends up with the last value read.
    /// </summary>
    public static CG_CARD_RELAXANIM Deserialize(Stream stream, CG_CARD_RELAXANIM instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
        
          // Key byte 8 is (field 1 << 3) | wire type 0 (varint); matching the single byte avoids
          // the general key parse for known fields.
          case 8:
          
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            // The 64-bit varint is truncated to int, so a negative id that Serialize sign-extended
            // into ten bytes comes back unchanged.
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Any other byte starts a key that may span several bytes. Field 0 is rejected, and other
        // unknown fields are skipped by wire type so that decoding continues.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        if (fieldId == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CG_CARD_RELAXANIM DeserializeLengthDelimited(Stream stream, CG_CARD_RELAXANIM instance)
    {
      long length = (long)ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static CG_CARD_RELAXANIM DeserializeLength(Stream stream, int length, CG_CARD_RELAXANIM instance)
    {
      // Requires a stream with a readable Position. Example: at position 10 with length 4 the
      // limit is 14; reaching exactly 14 ends decoding, and a field that overruns it throws.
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
        // Inside a bounded body, running out of bytes before the limit is an error, not a normal
        // end.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
        
          case 8:
          
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, CG_CARD_RELAXANIM instance)
    {
      
      // No has_ check, so an unset field is sent as 0. Example: CardGuid 300 and RelaxAnimId 3
      // encode as 0x08 0xAC 0x02 0x10 0x03.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
        
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
        
    }

    public static byte[] SerializeToBytes(CG_CARD_RELAXANIM instance)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_CARD_RELAXANIM instance)
    {
      // The body is built in memory first because its length must be written before it; the
      // five-byte example above goes out as 0x05 followed by those bytes.
      byte[] buffer = SerializeToBytes(instance);
      long length = (long)buffer.Length;
      ProtocolParser.WriteUInt32(stream, (uint)length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    
    /// <summary>
    /// Set by the CardGuid setter even when the value is 0, and never cleared; a new instance
    /// starts with it false.
    /// </summary>
    private bool m_isHave_CardGuid;
    private ulong m_CardGuid;
    public bool has_CardGuid
    {
      get {return m_isHave_CardGuid;}
    }
      
    public  ulong CardGuid
    {
      get{return m_CardGuid;}
      set
      {
        m_CardGuid = value;
        m_isHave_CardGuid = true;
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
