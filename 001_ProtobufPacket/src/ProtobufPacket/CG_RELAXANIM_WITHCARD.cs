/*
 * Reads and writes a two-field Protocol Buffers message: an unsigned 64-bit CardGuid at field 1
 * and a signed int RelaxAnimId at field 2, both varints. Every Deserialize overload ends in one of
 * three loops that differ only in where they stop: end of stream, a varint length prefix, or a
 * byte count from the caller. Each loop matches known fields by their single key byte, skips other
 * fields through ProtocolParser, and assigns through the property setters so the has_ flags turn
 * true. Serialize writes both fields; the length-delimited writer builds the body first so its
 * size can precede it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_RELAXANIM_WITHCARD
  {
    public CG_RELAXANIM_WITHCARD() {}
  
    /// <summary>
    /// Only the CardGuid setter sets this flag, and no member clears it, so once true it stays true
    /// for the life of the instance.
    /// </summary>
    private bool m_isHave_CardGuid;
    private ulong m_CardGuid;
    public bool has_CardGuid {
      get { return m_isHave_CardGuid; }
    }
    public ulong CardGuid {
      get { return m_CardGuid; }
      set {
        m_CardGuid = value;
        m_isHave_CardGuid = true;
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
    
    
    public static CG_RELAXANIM_WITHCARD Deserialize(Stream stream)
    {
      var instance = new CG_RELAXANIM_WITHCARD();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHCARD DeserializeLengthDelimited(Stream stream)
    {
      CG_RELAXANIM_WITHCARD instance = new CG_RELAXANIM_WITHCARD();
      CG_RELAXANIM_WITHCARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHCARD DeserializeLength(Stream stream, int length)
    {
      CG_RELAXANIM_WITHCARD instance = new CG_RELAXANIM_WITHCARD();
      CG_RELAXANIM_WITHCARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHCARD Deserialize(byte[] buffer)
    {
      var instance = new CG_RELAXANIM_WITHCARD();
      // The using statement covers only the following Deserialize call, so the MemoryStream is
      // disposed before the instance is returned.
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance, so any field missing from the buffer keeps its current value and
    /// has_ flag.
    /// </summary>
    public static CG_RELAXANIM_WITHCARD Deserialize(byte[] buffer, CG_RELAXANIM_WITHCARD instance)
    {
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHCARD Deserialize(Stream stream, CG_RELAXANIM_WITHCARD instance)
    {
      while (true)
      {
        // Reaching end of stream (-1) is the only normal exit, so the stream must hold exactly
        // this message; any bytes after it would be parsed as more fields.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
        
          // A key byte is field number << 3 | wire type, so 8 is field 1 as a varint and 16 is
          // field 2 as a varint.
          case 8:
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Truncating to int undoes the sign extension in Serialize: -1 goes out as
            // 0xFFFFFFFFFFFFFFFF, a ten-byte varint, and its low 32 bits read back as -1.
            instance.RelaxAnimId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Any other field, or a known field with another wire type, lands here. ReadKey finishes a
        // key that may span more bytes, and SkipKey moves past its value according to the wire
        // type.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      return instance;
    }
    public static CG_RELAXANIM_WITHCARD DeserializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHCARD instance)
    {
      // The limit is counted from the position after the varint prefix. For example, a prefix of 4
      // read from position 10 leaves Position at 11, so the limit is 15.
      long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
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
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      // If a value started before the limit but ran past it, the loop ends with Position beyond
      // the limit, and that case throws here.
      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }
        
    public static CG_RELAXANIM_WITHCARD DeserializeLength(Stream stream, int length, CG_RELAXANIM_WITHCARD instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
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
        uint field = key.Field;
        if (field == 0)
          throw new Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, key);
      }

      if (stream.Position != limit)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, CG_RELAXANIM_WITHCARD instance)
    {
      // Both fields are written whether or not their has_ flags are set, so a new instance encodes
      // as 8,0,16,0 and decodes with both flags true.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.CardGuid);
      
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimId);
      
    }

    public static byte[] SerializeToBytes(CG_RELAXANIM_WITHCARD instance)
    {
      using (var ms = new MemoryStream())
      {
      Serialize(ms, instance);
      return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHCARD instance)
    {
    	byte[] buffer = CG_RELAXANIM_WITHCARD.SerializeToBytes(instance);
    	uint bufferLength = (uint)buffer.Length;
      ProtocolParser.WriteUInt32(stream, bufferLength);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
