/*
 * Encodes and decodes a protocol buffers message with two repeated integer fields (numbers 1 and
 * 2, read into data and isnew), a boolean (3, isFull) and an integer (4, equiped). Each
 * Deserialize overload ends in one of three loops that stop at end of stream, after a varint
 * length prefix, or after a byte count the caller gives. Each loop first makes sure both lists
 * exist, then appends repeated values and assigns single ones through their property setters.
 * Serialize emits the fields in number order, writes one key per list element, and always writes
 * the last two fields. Each has_ property reports a flag that only its setter raises.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using global::ProtobufPacket;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_RET_HEADFRAME
  {
    private bool m_isHave_data = false;
    /// <summary>
    /// Starts as an empty list rather than null, so callers can Add without a check. has_data stays
    /// false while the list is only appended to, because Add does not go through the setter.
    /// </summary>
    private List<int> m_data = new List<int>();
    
    private bool m_isHave_isnew = false;
    private List<int> m_isnew = new List<int>();
    
    private bool m_isHave_isFull = false;
    private bool m_isFull = default(bool);
    
    private bool m_isHave_equiped = false;
    private int m_equiped = default(int);
    public GC_RET_HEADFRAME() { }
    
    public static GC_RET_HEADFRAME Deserialize(System.IO.Stream stream)
    {
      GC_RET_HEADFRAME instance = new GC_RET_HEADFRAME();
      GC_RET_HEADFRAME.Deserialize(stream, instance);
      return instance;
    }

    public static GC_RET_HEADFRAME DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_RET_HEADFRAME instance = new GC_RET_HEADFRAME();
      GC_RET_HEADFRAME.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_RET_HEADFRAME DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_RET_HEADFRAME instance = new GC_RET_HEADFRAME();
      GC_RET_HEADFRAME.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_RET_HEADFRAME Deserialize(byte[] buffer)
    {
      GC_RET_HEADFRAME instance = new GC_RET_HEADFRAME();
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_RET_HEADFRAME.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decoding into an existing instance appends to its lists, so repeated fields build up. An
    /// instance already holding data [5] that reads one more element 7 ends with [5, 7]. Scalar
    /// fields are overwritten only when present in the buffer.
    /// </summary>
    public static GC_RET_HEADFRAME Deserialize(byte[] buffer, GC_RET_HEADFRAME instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_RET_HEADFRAME.Deserialize(ms, instance);
      return instance;
    }

    public static GC_RET_HEADFRAME Deserialize(System.IO.Stream stream, GC_RET_HEADFRAME instance)
    {
      // A list is null only if a caller assigned null through the setter. The replacement goes
      // through the setter as well, which raises the presence flag.
      if(instance.data == null)
        instance.data = new List<int>();
      if(instance.isnew == null)
        instance.isnew = new List<int>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          // Keys 8, 16, 24 and 32 are fields 1 to 4 with wire type 0: field number times 8, plus
          // 0. Each occurrence of key 8 or 16 adds one list element. A field 1 or 2 run sent with
          // wire type 2 (key 10 or 18) goes to the default branch and is skipped.
          case 8:
            // Values travel as 64-bit varints and are cast down to int. With the default unchecked
            // conversion, -1 written as ulong 0xFFFFFFFFFFFFFFFF comes back as -1.
            instance.data.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.isnew.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.isFull = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.equiped = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // Other fields are skipped by wire type. Field number 0 means the stream is misaligned
            // or corrupt.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }

    public static GC_RET_HEADFRAME DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_HEADFRAME instance)
    {
      if(instance.data == null)
        instance.data = new List<int>();
      if(instance.isnew == null)
        instance.isnew = new List<int>();
      // The limit is absolute. A one-byte prefix of 6 read from Position 0 leaves Position at 1,
      // giving limit 7.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Exactly at the limit ends the message. Past it means a value crossed the declared
        // boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // End of data before the declared length is an error here, unlike the unbounded loop,
        // where it is the normal stop.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:
            instance.data.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.isnew.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.isFull = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.equiped = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }

    public static GC_RET_HEADFRAME DeserializeLength(System.IO.Stream stream, int length, GC_RET_HEADFRAME instance)
    {
      if(instance.data == null)
        instance.data = new List<int>();
      if(instance.isnew == null)
        instance.isnew = new List<int>();
      // The caller supplies the byte count instead of a prefix. Position 10 and length 4 give
      // limit 14.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 8:
            instance.data.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.isnew.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.isFull = ProtocolParser.ReadBool(stream);
            continue;
          case 32:
            instance.equiped = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      return instance;
    }

    public static void Serialize(System.IO.Stream stream, GC_RET_HEADFRAME instance)
    {
      // A null list is left out. An empty list also writes nothing, so a decoder sees no
      // occurrences and leaves its own list as it was.
      if (instance.data != null)
      {
        foreach(int elem in instance.data)
        {
          
          stream.WriteByte(8);
          // Casting a negative int to ulong sign-extends it, so such elements take ten bytes on
          // the wire.
          ProtocolParser.WriteUInt64(stream, (ulong)elem);
        }
      }
      if (instance.isnew != null)
      {
        foreach(int elem in instance.isnew)
        {
          
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, (ulong)elem);
        }
      }
      
      // isFull and equiped are written whatever their presence flags say. A new instance encodes
      // to 24, 0, 32, 0, four bytes, and decoding those sets has_isFull and has_equiped to true.
      stream.WriteByte(24);
      ProtocolParser.WriteBool(stream, instance.isFull);
      
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.equiped);
    }
    public static byte[] SerializeToBytes(GC_RET_HEADFRAME instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        GC_RET_HEADFRAME.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_RET_HEADFRAME instance)
    {
      byte[] buffer = GC_RET_HEADFRAME.SerializeToBytes(instance);
      // The body is encoded to an array first because its length prefix has to come before it.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_data
    {
      get{ return m_isHave_data; }
    }
    public List<int> data
    {
      get{ return m_data; }
      // Any assignment, null included, raises the flag, and nothing in the class clears it.
      set
      {
		m_data = value;
        m_isHave_data = true;
      }
    }
    public bool has_isnew
    {
      get{ return m_isHave_isnew; }
    }
    public List<int> isnew
    {
      get{ return m_isnew; }
      set
      {
		m_isnew = value;
        m_isHave_isnew = true;
      }
    }
    public bool has_isFull
    {
      get{ return m_isHave_isFull; }
    }
    public bool isFull
    {
      get{ return m_isFull; }
      set
      {
		m_isFull = value;
        m_isHave_isFull = true;
      }
    }
    public bool has_equiped
    {
      get{ return m_isHave_equiped; }
    }
    public int equiped
    {
      get{ return m_equiped; }
      set
      {
		m_equiped = value;
        m_isHave_equiped = true;
      }
    }
  }
}
