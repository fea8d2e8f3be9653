/*
 * Encodes and decodes a protocol buffers message whose only field, number 1, is a nested
 * _GuildShopBuyInfo message carried length-delimited. The decoding loops stop at end of stream, at
 * a varint length prefix or at a byte count the caller gives. Each loop hands every occurrence of
 * the field to _GuildShopBuyInfo's length-delimited reader, creating the nested object the first
 * time and filling that same object later. Serialize requires the nested object, encodes it into a
 * scratch buffer to learn its size, and writes key, size and bytes in that order.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using global::ProtobufPacket;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_SYNC_USER_GUILD_SHOP
  {
    private bool m_isHave_UserGuildShop = false;
    /// <summary>
    /// Null until it is set or decoded, so a new instance cannot be serialized until this is
    /// assigned.
    /// </summary>
    private _GuildShopBuyInfo m_UserGuildShop = default(_GuildShopBuyInfo);
    public GC_SYNC_USER_GUILD_SHOP() { }
    
    public static GC_SYNC_USER_GUILD_SHOP Deserialize(System.IO.Stream stream)
    {
      GC_SYNC_USER_GUILD_SHOP instance = new GC_SYNC_USER_GUILD_SHOP();
      GC_SYNC_USER_GUILD_SHOP.Deserialize(stream, instance);
      return instance;
    }

    public static GC_SYNC_USER_GUILD_SHOP DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_SYNC_USER_GUILD_SHOP instance = new GC_SYNC_USER_GUILD_SHOP();
      GC_SYNC_USER_GUILD_SHOP.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SYNC_USER_GUILD_SHOP DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_SYNC_USER_GUILD_SHOP instance = new GC_SYNC_USER_GUILD_SHOP();
      GC_SYNC_USER_GUILD_SHOP.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SYNC_USER_GUILD_SHOP Deserialize(byte[] buffer)
    {
      GC_SYNC_USER_GUILD_SHOP instance = new GC_SYNC_USER_GUILD_SHOP();
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_SYNC_USER_GUILD_SHOP.Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_USER_GUILD_SHOP Deserialize(byte[] buffer, GC_SYNC_USER_GUILD_SHOP instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        GC_SYNC_USER_GUILD_SHOP.Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_USER_GUILD_SHOP Deserialize(System.IO.Stream stream, GC_SYNC_USER_GUILD_SHOP instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          
          // Key 10 is field 1 with wire type 2 (length-delimited): 1<<3|2 = 10. The nested reader
          // consumes its own length prefix, so on return the stream sits on the next key.
          case 10:
            // A later occurrence of field 1 decodes into the existing object instead of replacing
            // it. Only the null case goes through the setter, and that is what raises
            // has_UserGuildShop.
            if (instance.UserGuildShop == null)
              instance.UserGuildShop = _GuildShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              _GuildShopBuyInfo.DeserializeLengthDelimited(stream, instance.UserGuildShop);
            continue;
          default:
          {
            // Other fields are skipped by wire type. Field number 0 means misaligned or corrupt
            // input.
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

    public static GC_SYNC_USER_GUILD_SHOP DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_USER_GUILD_SHOP instance)
    {
      // The limit is absolute. A one-byte prefix of 7 read from Position 0 leaves Position at 1,
      // giving limit 8.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly at the limit is success. Passing it means the nested value ran beyond the
        // declared size.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data inside the declared length is an error, not a normal stop.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          
          case 10:
            if (instance.UserGuildShop == null)
              instance.UserGuildShop = _GuildShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              _GuildShopBuyInfo.DeserializeLengthDelimited(stream, instance.UserGuildShop);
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

    public static GC_SYNC_USER_GUILD_SHOP DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_USER_GUILD_SHOP instance)
    {
      // The caller gives the byte count. Position 2 and length 7 give limit 9.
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
          
          case 10:
            if (instance.UserGuildShop == null)
              instance.UserGuildShop = _GuildShopBuyInfo.DeserializeLengthDelimited(stream);
            else
              _GuildShopBuyInfo.DeserializeLengthDelimited(stream, instance.UserGuildShop);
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

    public static void Serialize(System.IO.Stream stream, GC_SYNC_USER_GUILD_SHOP instance)
    {
      // The check comes before anything is written, so a missing nested object leaves the stream
      // untouched.
      if(instance.UserGuildShop == null)
        throw new ArgumentNullException("UserGuildShop", "Required by proto specification.");
      
      stream.WriteByte(10);
      
      // The nested body goes to a scratch stream first because its byte count has to be written
      // ahead of it. A 5-byte body gives 10, 5 and then those 5 bytes.
      using (var ms = new System.IO.MemoryStream())
      {
        _GuildShopBuyInfo.Serialize(ms, instance.UserGuildShop);
        uint sizePosition6 = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, sizePosition6);
        // GetBuffer returns the internal array, which can be longer than the data, so the count
        // comes from Length rather than the array size.
        stream.Write(ms.GetBuffer(), 0, (int)sizePosition6);
      }
    }
    public static byte[] SerializeToBytes(GC_SYNC_USER_GUILD_SHOP instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        GC_SYNC_USER_GUILD_SHOP.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_USER_GUILD_SHOP instance)
    {
      byte[] buffer = GC_SYNC_USER_GUILD_SHOP.SerializeToBytes(instance);
      // The outer body already holds the inner prefix, so this nests two lengths. A 5-byte nested
      // body gives an outer length of 7: one key byte, one size byte and five body bytes.
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_UserGuildShop
    {
      get{ return m_isHave_UserGuildShop; }
    }
    public _GuildShopBuyInfo UserGuildShop
    {
      get{ return m_UserGuildShop; }
      // Assigning null still raises the flag, and Serialize then throws.
      set
      {
		m_UserGuildShop = value;
        m_isHave_UserGuildShop = true;
      }
    }
  }
}
