/*
 * Reads and writes a two-field Protocol Buffers message: an unsigned 64-bit PlayerGuid at field 1
 * and a signed int RelaxAnimId at field 2, both varints. The Deserialize overloads lead into three
 * loops that stop at end of stream, after a varint length prefix's worth of bytes, or after a
 * length given by the caller. Known fields are matched by their one-byte key and set through their
 * setters, which turn the has_ flags true, and all other keys are skipped. Serialize always writes
 * both fields, and SerializeLengthDelimited puts the body's size before it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_RELAXANIM_WITHCARD
  {
    public GC_RELAXANIM_WITHCARD() {}
  
    /// <summary>
    /// This flag becomes true only through the PlayerGuid setter and nothing resets it, so reusing
    /// an instance keeps earlier flags.
    /// </summary>
    private bool m_isHave_PlayerGuid;
    private ulong m_PlayerGuid;
    public bool has_PlayerGuid {
      get { return m_isHave_PlayerGuid; }
    }
    public ulong PlayerGuid {
      get { return m_PlayerGuid; }
      set {
        m_PlayerGuid = value;
        m_isHave_PlayerGuid = true;
      }
    }
    
    
    private bool m_isHave_RelaxAnimId;
    private int m_RelaxAnimId;
    public bool has_RelaxAnimId {
      get { return m_isHave_RelaxAnimId; }
    }
    public int RelaxAnimId {
      get { return m_RelaxAnimId; }
      set {
        m_RelaxAnimId = value;
        m_isHave_RelaxAnimId = true;
      }
    }
    
    
    public static GC_RELAXANIM_WITHCARD Deserialize(Stream stream)
    {
      var instance = new GC_RELAXANIM_WITHCARD();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_RELAXANIM_WITHCARD DeserializeLengthDelimited(Stream stream)
    {
      GC_RELAXANIM_WITHCARD instance = new GC_RELAXANIM_WITHCARD();
      GC_RELAXANIM_WITHCARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_RELAXANIM_WITHCARD DeserializeLength(Stream stream, int length)
    {
      GC_RELAXANIM_WITHCARD instance = new GC_RELAXANIM_WITHCARD();
      GC_RELAXANIM_WITHCARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_RELAXANIM_WITHCARD Deserialize(byte[] buffer)
    {
      var instance = new GC_RELAXANIM_WITHCARD();
      // Disposing the MemoryStream ends with the single Deserialize call that the using statement
      // wraps.
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Writes into the given instance, so fields absent from the buffer keep their earlier values.
    /// </summary>
    public static GC_RELAXANIM_WITHCARD Deserialize(byte[] buffer, GC_RELAXANIM_WITHCARD instance)
    {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static GC_RELAXANIM_WITHCARD Deserialize(Stream stream, GC_RELAXANIM_WITHCARD instance)
    {
      while (true)
      {
        // Returning -1 at end of stream ends parsing normally, so every byte left in the stream is
        // treated as part of this message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
        
          // Key 8 is field 1 with wire type 0 (varint), from 1 << 3 | 0; key 16 is field 2 with
          // wire type 0.
          case 8:
            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Serialize sign-extends negative ints to 64 bits, and this cast keeps the low 32
            // bits. For example, -5 is written as 0xFFFFFFFFFFFFFFFB and read back as -5.
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Keys that are not matched above are decoded in full and their values skipped by wire
        // type. A field number of 0 cannot occur in valid data, so it throws.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      return instance;
    }
    public static GC_RELAXANIM_WITHCARD DeserializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHCARD instance)
    {
      // The limit is the decoded prefix plus Position after the prefix is read. For example, a
      // prefix of 6 that ends at position 2 gives a limit of 8. The stream must support Position.
      long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // A stream that ends before the limit means the message is truncated, so this throws
        // instead of returning partial data.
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
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      // This is reached when a varint or skipped value crossed the limit, leaving Position past
      // it.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
        
    public static GC_RELAXANIM_WITHCARD DeserializeLength(Stream stream, int length, GC_RELAXANIM_WITHCARD instance)
    {
      // Same bounds check as the length-delimited loop, but the byte count comes from the caller
      // instead of a prefix in the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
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
        }
        
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, GC_RELAXANIM_WITHCARD instance)
    {
      // The has_ flags are not consulted here, so an unset PlayerGuid or RelaxAnimId is sent as 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
      
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
      
    }

    public static byte[] SerializeToBytes(GC_RELAXANIM_WITHCARD instance)
    {
      using (var ms = new MemoryStream())
      {
      Serialize(ms, instance);
      return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_RELAXANIM_WITHCARD instance)
    {
    	// Serializing to an array first gives the exact length for the varint prefix, which must
    	// be written before the body.
    	byte[] buffer = GC_RELAXANIM_WITHCARD.SerializeToBytes(instance);
    	uint bufferLength = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, bufferLength);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
