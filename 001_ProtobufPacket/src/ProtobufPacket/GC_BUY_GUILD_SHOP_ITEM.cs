/*
 * Encodes and decodes a protocol buffers message with one boolean field, number 1, through the
 * SilentOrbit ProtocolParser helpers. Each Deserialize overload ends in one of three loops that
 * differ only in where reading stops: end of stream, a varint length prefix, or a byte count the
 * caller gives. Decoding assigns through the Succeed property, whose setter also raises the
 * presence flag that has_Succeed reports. Serialize writes the field whatever that flag says.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using global::ProtobufPacket;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_BUY_GUILD_SHOP_ITEM
  {
    /// <summary>
    /// Presence flag: false until Succeed is assigned, either by calling code or by a decoder that
    /// finds field 1.
    /// </summary>
    private bool m_isHave_Succeed = false;
    private bool m_Succeed = default(bool);
    public GC_BUY_GUILD_SHOP_ITEM() { }
    
    public static GC_BUY_GUILD_SHOP_ITEM Deserialize(System.IO.Stream stream)
    {
      GC_BUY_GUILD_SHOP_ITEM instance = new GC_BUY_GUILD_SHOP_ITEM();
      GC_BUY_GUILD_SHOP_ITEM.Deserialize(stream, instance);
      return instance;
    }

    public static GC_BUY_GUILD_SHOP_ITEM DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_BUY_GUILD_SHOP_ITEM instance = new GC_BUY_GUILD_SHOP_ITEM();
      GC_BUY_GUILD_SHOP_ITEM.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_BUY_GUILD_SHOP_ITEM DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_BUY_GUILD_SHOP_ITEM instance = new GC_BUY_GUILD_SHOP_ITEM();
      GC_BUY_GUILD_SHOP_ITEM.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_BUY_GUILD_SHOP_ITEM Deserialize(byte[] buffer)
    {
      GC_BUY_GUILD_SHOP_ITEM instance = new GC_BUY_GUILD_SHOP_ITEM();
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_BUY_GUILD_SHOP_ITEM.Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance instead of a new one. Only fields present in the buffer overwrite
    /// its values, and the rest keep what it already held.
    /// </summary>
    public static GC_BUY_GUILD_SHOP_ITEM Deserialize(byte[] buffer, GC_BUY_GUILD_SHOP_ITEM instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_BUY_GUILD_SHOP_ITEM.Deserialize(ms, instance);
      return instance;
    }

    public static GC_BUY_GUILD_SHOP_ITEM Deserialize(System.IO.Stream stream, GC_BUY_GUILD_SHOP_ITEM instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          // Key byte 8 is field 1 with wire type 0 (varint), because a key is the field number
          // shifted left by 3, OR'd with the wire type: 1<<3|0 = 8. Matching the raw byte works
          // because keys for fields up to 15 fit in one byte.
          case 8:
            instance.Succeed = ProtocolParser.ReadBool(stream);
            continue;
          default:
          {
            // Any other key lands here, including field 1 sent with a different wire type. It is
            // skipped rather than rejected unless its field number is 0.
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

    public static GC_BUY_GUILD_SHOP_ITEM DeserializeLengthDelimited(System.IO.Stream stream, GC_BUY_GUILD_SHOP_ITEM instance)
    {
      // The limit is absolute. A one-byte prefix of 2 read from Position 0 leaves Position at 1,
      // giving limit 3: room for key 8 and one bool byte.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly at the limit is success. Going past it means the last value crossed the
        // declared boundary.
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
            instance.Succeed = ProtocolParser.ReadBool(stream);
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

    public static GC_BUY_GUILD_SHOP_ITEM DeserializeLength(System.IO.Stream stream, int length, GC_BUY_GUILD_SHOP_ITEM instance)
    {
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
            instance.Succeed = ProtocolParser.ReadBool(stream);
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

    public static void Serialize(System.IO.Stream stream, GC_BUY_GUILD_SHOP_ITEM instance)
    {
      
      // Written unconditionally, so a new instance still emits 8 then 0, two bytes. Decoding those
      // bytes sets has_Succeed to true.
      stream.WriteByte(8);
      ProtocolParser.WriteBool(stream, instance.Succeed);
    }
    public static byte[] SerializeToBytes(GC_BUY_GUILD_SHOP_ITEM instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        GC_BUY_GUILD_SHOP_ITEM.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_BUY_GUILD_SHOP_ITEM instance)
    {
      byte[] buffer = GC_BUY_GUILD_SHOP_ITEM.SerializeToBytes(instance);
      // The length must be known before the body can be prefixed, so the whole body is encoded to
      // an array first. With Succeed true the stream gets 2, 8, 1.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_Succeed
    {
      get{ return m_isHave_Succeed; }
    }
    public bool Succeed
    {
      get{ return m_Succeed; }
      // Assigning any value, false included, marks the field present. Nothing in the class clears
      // the flag again.
      set
      {
		m_Succeed = value;
        m_isHave_Succeed = true;
      }
    }
  }
}
