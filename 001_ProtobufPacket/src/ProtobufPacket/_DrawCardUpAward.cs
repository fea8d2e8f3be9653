/*
 * Describes one entry with two optional integers, tableID as field 1 and awardState as field 2,
 * both varints, and converts it to and from protocol buffer bytes. It is the element type of
 * GC_DRAWCARDUP_AWARD.awardBag, where each entry is read through DeserializeLengthDelimited. That
 * path must therefore stop exactly at its length prefix instead of reading into the rest of the
 * enclosing message. Each property setter records presence in a flag, and Serialize writes a field
 * only when its flag is set.
 */
using System;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _DrawCardUpAward
  {
    /// <summary>
    /// The two flags are independent. Either field can be present or absent, and an absent field
    /// decodes as 0 with its flag false.
    /// </summary>
    private bool m_isHave_tableID;
    private int m_tableID;
    private bool m_isHave_awardState;
    private int m_awardState;
    public _DrawCardUpAward() {}
  
    public static _DrawCardUpAward Deserialize(global::System.IO.Stream stream)
    {
      _DrawCardUpAward instance = new _DrawCardUpAward();
      _DrawCardUpAward.Deserialize(stream, instance);
      return instance;
    }
    
    public static _DrawCardUpAward DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _DrawCardUpAward instance = new _DrawCardUpAward();
      _DrawCardUpAward.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _DrawCardUpAward DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _DrawCardUpAward instance = new _DrawCardUpAward();
      _DrawCardUpAward.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DrawCardUpAward Deserialize(byte[] buffer)
    {
      _DrawCardUpAward instance = new _DrawCardUpAward();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _DrawCardUpAward.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into an existing instance. Any field not found in the buffer keeps its earlier value
    /// and flag.
    /// </summary>
    public static _DrawCardUpAward Deserialize(byte[] buffer, _DrawCardUpAward instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        _DrawCardUpAward.Deserialize(ms, instance);
      return instance;
    }

    public static _DrawCardUpAward Deserialize(global::System.IO.Stream stream, _DrawCardUpAward instance)
    {
      // Reads until end of stream, so it cannot be used for an entry embedded in a larger message;
      // it would consume the fields that follow the entry.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
        // 8 and 16 are the single-byte keys for field 1 and field 2 as varints. Fields may arrive
        // in either order, and a repeated field overwrites the earlier value.
        case 8:
          instance.tableID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.awardState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        // The key of any other field is decoded in full from this first byte and its value is
        // skipped. Field number 0 is rejected.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static _DrawCardUpAward DeserializeLengthDelimited(global::System.IO.Stream stream, _DrawCardUpAward instance)
    {
      // Example inside GC_DRAWCARDUP_AWARD: for 0A 04 08 01 10 02 the outer loop has already
      // consumed 0A. This method reads 04, sets limit = position + 4, decodes 08 01 10 02, and
      // stops before the next field of the enclosing message.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
      int keyByte = stream.ReadByte();
      // End of stream before the limit means the prefix promised more bytes than exist, so it is
      // an error here.
      if (keyByte == -1)
        throw new global::System.IO.EndOfStreamException();
      switch (keyByte) {
        case 8:
          instance.tableID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.awardState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
      }
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0)
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");           
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }
    // Throws when a value ran past the limit, which would mean the entry overlapped whatever
    // follows it.
    if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static _DrawCardUpAward DeserializeLength(global::System.IO.Stream stream, int length, _DrawCardUpAward instance)
    {
      // The caller supplies the byte count, so no prefix is read here.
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
        case 16:
          instance.awardState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(global::System.IO.Stream stream, _DrawCardUpAward instance)
    {
      // Field 1 is written before field 2, and absent fields are left out. A fresh instance
      // therefore encodes to zero bytes and decodes back with both flags false.
      if (instance.has_tableID)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tableID);
      }
      if (instance.has_awardState)
      {
        stream.WriteByte(16);
        // A negative awardState is sign-extended to 64 bits and takes ten varint bytes. Reading it
        // back narrows it to the same int.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.awardState);
      }
    }
    
    public static byte[] SerializeToBytes(_DrawCardUpAward instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
      {
        _DrawCardUpAward.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DrawCardUpAward instance)
    {
      // The entry is serialized to an array so its length can be written first. tableID 1 with
      // awardState 2 gives 04 08 01 10 02.
      byte[] buffer = _DrawCardUpAward.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_tableID
    {
      get{ return m_isHave_tableID;}
    }
    public int tableID
    {
      get{ return m_tableID;}
      set 
      {
        m_tableID = value;
        m_isHave_tableID = true;   
      }
    }
    public bool has_awardState
    {
      get{ return m_isHave_awardState;}
    }
    /// <summary>
    /// Assigning any value, 0 included, marks the field present, so Serialize will write it.
    /// </summary>
    public int awardState
    {
      get{ return m_awardState;}
      set 
      {
        m_awardState = value;
        m_isHave_awardState = true;   
      }
    }
  }
}
