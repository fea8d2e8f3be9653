/*
 * Encodes and decodes a three-field protocol-buffers message: a 64-bit player value (field 1), an
 * int animation id (field 2) and an optional int sound index (field 3), all as varints. Serialize
 * always writes the first two fields and writes the sound index only after it has been assigned.
 * Both stream loops set fields through the setters, so has_SoundIndex on a decoded instance shows
 * whether field 3 arrived. A round trip therefore keeps it absent or present.
 * SerializeLengthDelimited and DeserializeLengthDelimited agree on a varint byte-count prefix
 * around the body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace  ProtobufPacket
{
  [global::System.Serializable]
  public class GC_CARD_RELAXANIM 
  {
    public GC_CARD_RELAXANIM(){}

    #region Deserialize

    public static GC_CARD_RELAXANIM Deserialize(Stream stream)
    {
      GC_CARD_RELAXANIM _GC_CARD_RELAXANIM = new GC_CARD_RELAXANIM();
      Deserialize(stream, _GC_CARD_RELAXANIM);
      return _GC_CARD_RELAXANIM;
    }

    public static GC_CARD_RELAXANIM DeserializeLengthDelimited(Stream stream)
    {
      GC_CARD_RELAXANIM _GC_CARD_RELAXANIM = new GC_CARD_RELAXANIM();
      DeserializeLengthDelimited(stream, _GC_CARD_RELAXANIM);
      return _GC_CARD_RELAXANIM;
    }

    public static GC_CARD_RELAXANIM DeserializeLength(Stream stream, int length)
    {
      GC_CARD_RELAXANIM _GC_CARD_RELAXANIM = new GC_CARD_RELAXANIM();
      DeserializeLength(stream, length, _GC_CARD_RELAXANIM);
      return _GC_CARD_RELAXANIM;
    }

    public static GC_CARD_RELAXANIM Deserialize(byte[] buffer)
    {
      GC_CARD_RELAXANIM _GC_CARD_RELAXANIM = new GC_CARD_RELAXANIM();
      using (MemoryStream stream = new MemoryStream(buffer))
        Deserialize(stream, _GC_CARD_RELAXANIM);
      return _GC_CARD_RELAXANIM;
    }

    public static GC_CARD_RELAXANIM Deserialize(byte[] buffer, GC_CARD_RELAXANIM instance)
    {
      using (MemoryStream stream = new MemoryStream(buffer))
        return Deserialize(stream, instance);
    }

    /// <summary>
    /// Runs until ReadByte returns -1, so only one message may remain in the stream. An instance
    /// passed in keeps the values of fields missing from the input, and a duplicated field ends
    /// with its last value.
    /// </summary>
    public static GC_CARD_RELAXANIM Deserialize(Stream stream, GC_CARD_RELAXANIM instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
        
          case 8:
          
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // 24 is (field 3 << 3) | wire type 0.
          case 24:
          
            // Truncating the 64-bit varint to int recovers negative values that Serialize
            // sign-extended.
            instance.SoundIndex = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Multi-byte and unrecognised keys land here. Field 0 aborts decoding, and other fields
        // are skipped according to their wire type.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint fieldId = key.Field;
        if (fieldId == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
        
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static GC_CARD_RELAXANIM DeserializeLengthDelimited(Stream stream, GC_CARD_RELAXANIM instance)
    {
      long length = (long)ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    public static GC_CARD_RELAXANIM DeserializeLength(Stream stream, int length, GC_CARD_RELAXANIM instance)
    {
      // Example: Position 8 with length 4 sets the limit to 12. The loop exits exactly at 12 and
      // throws if a read overshoots, which requires a stream with Position.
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
        // Inside a bounded body, end of stream before the limit is an error.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
        
          case 8:
          
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
          
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
          
            instance.SoundIndex = (int)ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, GC_CARD_RELAXANIM instance)
    {
      
      // Written with no has_ check, so an unset PlayerGuid or RelaxAnimId is sent as 0.
      stream.WriteByte((byte)8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerGuid);
        
      stream.WriteByte((byte)16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
        
      // Example: PlayerGuid 1 and RelaxAnimId 2 with no sound index give 0x08 0x01 0x10 0x02.
      // Setting SoundIndex to 7 appends 0x18 0x07.
      if(instance.has_SoundIndex)
      {
        stream.WriteByte((byte)24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SoundIndex);
      }
        
    }

    public static byte[] SerializeToBytes(GC_CARD_RELAXANIM instance)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        Serialize(stream, instance);
        return stream.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_CARD_RELAXANIM instance)
    {
      // The body is built in memory to learn its length; the four-byte example above is sent as
      // 0x04 then the body.
      byte[] buffer = SerializeToBytes(instance);
      long length = (long)buffer.Length;
      ProtocolParser.WriteUInt32(stream, (uint)length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
    
    #region Properties

    
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid;
    public bool has_PlayerGuid
    {
      get {return m_isHave_PlayerGuid;}
    }
      
    public  ulong PlayerGuid
    {
      get{return m_PlayerGuid;}
      set
      {
        m_PlayerGuid = value;
        m_isHave_PlayerGuid = true;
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

    
    /// <summary>
    /// Becomes true on any SoundIndex assignment, including 0, and is never reset; Serialize uses
    /// it to decide whether field 3 is written.
    /// </summary>
    private bool m_isHave_SoundIndex;
    private int m_SoundIndex;
    public bool has_SoundIndex
    {
      get {return m_isHave_SoundIndex;}
    }
      
    public  int SoundIndex
    {
      get{return m_SoundIndex;}
      set
      {
        m_SoundIndex = value;
        m_isHave_SoundIndex = true;
      }
    }

    #endregion

  }
  
}
