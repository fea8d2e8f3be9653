/*
 * Carries two integers, ItemId and Count, as protobuf varint fields 1 and 2, and converts them to
 * and from bytes with the SilentOrbit ProtocolParser. Each setter also raises a has_ flag, so
 * after deserialization the flags show which fields appeared in the input. All Deserialize
 * overloads hand off to one of three loops, which stop at end of stream, at a varint length
 * prefix, or after a byte count the caller gives. Serialize writes both fields whatever the flags
 * say.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_YARD_YARD_BUYFOOD
  {		
    public CG_YARD_YARD_BUYFOOD()
    {
    }
    
    /// <summary>
    /// Set only by the ItemId setter and never cleared, so it stays true once the field has been
    /// assigned or read.
    /// </summary>
    private bool m_isHave_ItemId = false;
    private int m_ItemId;
    public bool has_ItemId
    {
      get{ return m_isHave_ItemId; }
    }
    public int ItemId
    {
      get
      {
        return m_ItemId; 
      }
      set
      {
        m_ItemId = value;
        m_isHave_ItemId = true;
      }
    }
    
    private bool m_isHave_Count = false;
    private int m_Count;
    public bool has_Count
    {
      get{ return m_isHave_Count; }
    }
    public int Count
    {
      get
      {
        return m_Count; 
      }
      set
      {
        m_Count = value;
        m_isHave_Count = true;
      }
    }
    
    
    /// <summary>
    /// Each wrapper creates a fresh instance and passes it to an overload that fills it. The
    /// overloads that take an instance merge into it, so fields missing from the input keep their
    /// old values.
    /// </summary>
    public static CG_YARD_YARD_BUYFOOD Deserialize(Stream stream)
    {
      CG_YARD_YARD_BUYFOOD instance = new CG_YARD_YARD_BUYFOOD();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD DeserializeLengthDelimited(Stream stream)
    {
      CG_YARD_YARD_BUYFOOD instance = new CG_YARD_YARD_BUYFOOD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD DeserializeLength(Stream stream, int length)
    {
      CG_YARD_YARD_BUYFOOD instance = new CG_YARD_YARD_BUYFOOD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD Deserialize(byte[] buffer)
    {
      CG_YARD_YARD_BUYFOOD instance = new CG_YARD_YARD_BUYFOOD();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD Deserialize(byte[] buffer, CG_YARD_YARD_BUYFOOD instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD Deserialize(Stream stream, CG_YARD_YARD_BUYFOOD instance)
    {
      // Reads until ReadByte returns -1, so the message must fill the rest of the stream. When it
      // sits inside other data, use a length-bounded overload.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Known fields are matched on the whole first key byte, which holds (field number << 3) |
        // wire type. Here 8 is field 1 and 16 is field 2, both wire type 0 (varint). Any other
        // byte goes to the default branch.
        switch(keyByte)
        {
          case 8:
          {
            // The varint is read as 64 bits and truncated to int. A negative value written
            // sign-extended, such as -1 sent as ulong 18446744073709551615, truncates back to -1.
            instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.Count = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            // Unknown fields are decoded and skipped. A zero field number means the bytes are not
            // valid protobuf.
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD DeserializeLengthDelimited(Stream stream, CG_YARD_YARD_BUYFOOD instance)
    {
      // The prefix length plus the position after the prefix gives the absolute offset where this
      // message ends, so the stream must support Position.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 8:
          {
            instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.Count = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            // This break only leaves the switch. The while condition then decides whether to read
            // another key, exactly as continue would.
            break;
          }
        }
      }

      // Catches a field whose value ran past the end offset, which would otherwise leave the
      // stream out of step for the caller.
      if (stream.Position != length)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static CG_YARD_YARD_BUYFOOD DeserializeLength(Stream stream, int length, CG_YARD_YARD_BUYFOOD instance)
    {
      // The caller supplies the body length, so no prefix is read. The limit is an absolute
      // offset, as in the length-delimited loop; for example, Position 10 and length 4 give a
      // limit of 14.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch(keyByte)
        {
          case 8:
          {
            instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.Count = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
          {
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    /// <summary>
    /// Both fields are written even when their has_ flags are false. An unset field therefore goes
    /// out as 0, and reading it back with this class sets its has_ flag to true.
    /// </summary>
    public static void Serialize(Stream stream, CG_YARD_YARD_BUYFOOD instance)
    {
      stream.WriteByte(8);
      // Casting int to ulong sign-extends, so a negative value takes the full ten-byte varint
      // form. Small positive values stay short; for example, 300 encodes in two bytes.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemId);
      
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
    }

    public static byte[] SerializeToBytes(CG_YARD_YARD_BUYFOOD instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_YARD_YARD_BUYFOOD instance)
    {
      // The body is serialized to a buffer first because its byte length must be written as a
      // varint prefix ahead of the body.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
