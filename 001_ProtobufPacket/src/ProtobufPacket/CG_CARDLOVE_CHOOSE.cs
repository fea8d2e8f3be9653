/*
 * Encodes and decodes a message holding one unsigned 64-bit value, CardGuid, as protobuf field 1
 * with the varint wire type, using SilentOrbit's ProtocolParser. The one-argument Deserialize
 * overloads create a fresh instance and hand it to the overloads that fill an existing one. Those
 * fillers differ only in where parsing stops: at end of stream, at a length read from a prefix, or
 * at a length the caller supplies. Serialize writes the field, and SerializeLengthDelimited
 * buffers that output through SerializeToBytes so its byte count can go in front of it.
 */
using System.IO;
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class CG_CARDLOVE_CHOOSE
  {
    private ulong _CardGuid;

    public CG_CARDLOVE_CHOOSE() {}
    
    /// <summary>
    /// Becomes true only through the CardGuid setter, which the decoders also call. Nothing resets
    /// it, and Serialize does not consult it.
    /// </summary>
    private bool m_isHave_CardGuid = false;
    public bool has_CardGuid
    {
      get { return m_isHave_CardGuid; }
    }

    public ulong CardGuid
    {
      get { return _CardGuid; }
      set { 
        _CardGuid = value;
        m_isHave_CardGuid = true;
      }
    }
    
  
    public static CG_CARDLOVE_CHOOSE Deserialize(Stream stream)
    {
      CG_CARDLOVE_CHOOSE instance = new CG_CARDLOVE_CHOOSE();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_CARDLOVE_CHOOSE DeserializeLengthDelimited(Stream stream)
    {
      CG_CARDLOVE_CHOOSE instance = new CG_CARDLOVE_CHOOSE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_CARDLOVE_CHOOSE DeserializeLength(Stream stream, int length)
    {
      CG_CARDLOVE_CHOOSE instance = new CG_CARDLOVE_CHOOSE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_CARDLOVE_CHOOSE Deserialize(byte[] buffer)
    {
      CG_CARDLOVE_CHOOSE instance = new CG_CARDLOVE_CHOOSE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the caller's instance, so a field missing from the buffer keeps its earlier value and
    /// has_ flag.
    /// </summary>
    public static CG_CARDLOVE_CHOOSE Deserialize(byte[] buffer, CG_CARDLOVE_CHOOSE instance) 
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so everything left in the stream counts as one
    /// message. If a second encoded message follows, it is merged in, and its CardGuid overwrites
    /// the first.
    /// </summary>
    public static CG_CARDLOVE_CHOOSE Deserialize(Stream stream, CG_CARDLOVE_CHOOSE instance) 
    {
      while (true) 
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // 8 is the key (field 1 << 3) | wire type 0 (varint) when it fits in a single byte.
          case 8:
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other byte is decoded by ReadKey, which may read more bytes, into a field number
            // and wire type. Field 0 is never valid. SkipKey steps over any other unknown field,
            // so extra fields from a sender are ignored.
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_CARDLOVE_CHOOSE DeserializeLengthDelimited(Stream stream, CG_CARDLOVE_CHOOSE instance) 
    {
      // The prefix gives the body length, and adding the position after the prefix makes the limit
      // absolute. For example, a one-byte prefix of 3 read from position 0 gives a limit of 1 + 3
      // = 4.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Being past it means a field ran across
        // the boundary, which is an error.
        if (stream.Position >= limit) 
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_CARDLOVE_CHOOSE DeserializeLength(Stream stream, int length, CG_CARDLOVE_CHOOSE instance)
    {
      // No prefix is read here. A length of 0 returns the instance unchanged, and the stream must
      // support Position.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit) 
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, CG_CARDLOVE_CHOOSE instance)
    {
      // Written even when CardGuid was never set, in which case the value 0 goes out.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.CardGuid);
    }

    public static byte[] SerializeToBytes(CG_CARDLOVE_CHOOSE instance)
    {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_CARDLOVE_CHOOSE instance)
    {
      // The body is buffered first because its length must precede it. For CardGuid = 300 the body
      // is 8, 0xAC, 0x02, so the prefix is 3.
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
  }
  
}
