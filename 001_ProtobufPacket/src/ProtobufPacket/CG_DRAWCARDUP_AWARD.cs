/*
 * Holds one optional integer, tableID, as protocol buffer field 1 encoded as a varint, and
 * converts it to and from streams and byte arrays. The overloads that take an instance do the
 * decoding. The others create a fresh instance, or wrap a byte array in a MemoryStream, and pass
 * it on. Deserialize(stream, instance) reads to the end of the stream, DeserializeLengthDelimited
 * first reads a varint byte count, and DeserializeLength takes the count as an argument. Serialize
 * writes field 1 only after the tableID setter has recorded its presence.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class CG_DRAWCARDUP_AWARD
  {

    /// <summary>
    /// Only the tableID setter sets this flag. A fresh instance has it false, so Serialize writes
    /// nothing and the encoded message is zero bytes long.
    /// </summary>
    private bool m_isHave_tableID;
    private int m_tableID;
    
    public CG_DRAWCARDUP_AWARD() {}
  
    public static CG_DRAWCARDUP_AWARD Deserialize(global::System.IO.Stream stream)
    {
      CG_DRAWCARDUP_AWARD instance = new CG_DRAWCARDUP_AWARD();
      CG_DRAWCARDUP_AWARD.Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_DRAWCARDUP_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_DRAWCARDUP_AWARD instance = new CG_DRAWCARDUP_AWARD();
      CG_DRAWCARDUP_AWARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_DRAWCARDUP_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_DRAWCARDUP_AWARD instance = new CG_DRAWCARDUP_AWARD();
      CG_DRAWCARDUP_AWARD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_DRAWCARDUP_AWARD Deserialize(byte[] buffer)
    {
      CG_DRAWCARDUP_AWARD instance = new CG_DRAWCARDUP_AWARD();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_DRAWCARDUP_AWARD.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into a caller-supplied instance. Any field absent from the buffer keeps the value
    /// the instance already had.
    /// </summary>
    public static CG_DRAWCARDUP_AWARD Deserialize(byte[] buffer, CG_DRAWCARDUP_AWARD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        CG_DRAWCARDUP_AWARD.Deserialize(ms, instance);
      return instance;
    }

    public static CG_DRAWCARDUP_AWARD Deserialize(global::System.IO.Stream stream, CG_DRAWCARDUP_AWARD instance)
    {
      // The loop stops only when ReadByte reports end of stream, so the stream must hold just this
      // message. Any bytes after it would be decoded as more fields of this one.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
        // Key byte 8 is (1 << 3) | 0, meaning field 1 with wire type 0 (varint). The value is read
        // as 64 bits and narrowed to int, which restores the negative values that Serialize
        // sign-extends.
        case 8:
          instance.tableID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // Any other byte starts the key of a field this class does not know. ReadKey finishes
        // decoding the key from this first byte, and SkipKey discards its value according to its
        // wire type.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static CG_DRAWCARDUP_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARDUP_AWARD instance)
    {
      // The limit is the varint prefix value plus the position just after the prefix. For bytes 02
      // 08 05 that is start + 1 + 2. Reading Position requires a stream that supports it.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 8:
          instance.tableID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // The loop ends once Position reaches the limit. A value that runs past the prefix leaves
    // Position beyond the limit, and this check throws.
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_DRAWCARDUP_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_DRAWCARDUP_AWARD instance)
    {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 8:
          instance.tableID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, CG_DRAWCARDUP_AWARD instance)
    {
      if (instance.has_tableID)
      {
        // Example: tableID = 300 writes 08 AC 02, the key followed by the varint of 300. A
        // negative value becomes a 64-bit unsigned number and takes ten bytes.
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tableID);
      }
    }
    
    public static byte[] SerializeToBytes(CG_DRAWCARDUP_AWARD instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        CG_DRAWCARDUP_AWARD.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARDUP_AWARD instance)
    {
      // The message is serialized into an array first so its length is known before the prefix is
      // written. For tableID = 5 the output is 02 08 05.
      byte[] buffer = CG_DRAWCARDUP_AWARD.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_tableID
    {
      get{ return m_isHave_tableID;}
    }
    /// <summary>
    /// Assigning any value, 0 included, marks the field present, so Serialize will write it.
    /// </summary>
    public int tableID
    {
      get{ return m_tableID;}
      set 
      {
        m_tableID = value;
        m_isHave_tableID = true;   
      }
    }

  }
  
}
