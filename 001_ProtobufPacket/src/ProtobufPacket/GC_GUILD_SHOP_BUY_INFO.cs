/*
 * Encodes a reply with a 64-bit guildid as field 1 (varint, key byte 8) and a repeated list of
 * _GuildShopBuyItem messages as field 2 (length-delimited, key byte 18). Readers make sure info is
 * a list, then handle each key in one of three ways: read guildid through its setter, decode one
 * nested item with _GuildShopBuyItem.DeserializeLengthDelimited and append it, or skip an unknown
 * field by wire type. Serialize writes guildid only when has_guildid is set. It writes every list
 * entry as key 18, a varint byte count and the item's body. The readers stop at end of stream,
 * after a length prefix, or after a count the caller gives.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class GC_GUILD_SHOP_BUY_INFO
    {
        private bool m_isHave_guildid;
        /// <summary>
        /// Only the info setter raises this flag. The field initializer creates the list without
        /// setting it, and the readers assign a new list only when info is null. Decoded items
        /// therefore usually leave has_info false, and Serialize does not consult the flag.
        /// </summary>
        private bool m_isHave_info;
        public GC_GUILD_SHOP_BUY_INFO()
        {
        }

        public static GC_GUILD_SHOP_BUY_INFO Deserialize(Stream stream)
        {
            GC_GUILD_SHOP_BUY_INFO gC_GUILD_SHOP_BUY_INFO = new GC_GUILD_SHOP_BUY_INFO();
            Deserialize(stream, gC_GUILD_SHOP_BUY_INFO);
            return gC_GUILD_SHOP_BUY_INFO;
        }

        public static GC_GUILD_SHOP_BUY_INFO DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_SHOP_BUY_INFO instance = new GC_GUILD_SHOP_BUY_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_GUILD_SHOP_BUY_INFO DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_SHOP_BUY_INFO instance = new GC_GUILD_SHOP_BUY_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_GUILD_SHOP_BUY_INFO Deserialize(byte[] buffer)
        {
            GC_GUILD_SHOP_BUY_INFO gC_GUILD_SHOP_BUY_INFO = new GC_GUILD_SHOP_BUY_INFO();
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, gC_GUILD_SHOP_BUY_INFO);
            }
            return gC_GUILD_SHOP_BUY_INFO;
        }

        public static GC_GUILD_SHOP_BUY_INFO Deserialize(byte[] buffer, GC_GUILD_SHOP_BUY_INFO instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }
        public static GC_GUILD_SHOP_BUY_INFO Deserialize(Stream stream, GC_GUILD_SHOP_BUY_INFO instance)
        {
            // A new list is made only when info is null. Otherwise decoded items are appended to
            // whatever the instance already holds, so reusing one instance accumulates items
            // across calls.
            if (instance.info == null)
            {
                instance.info = new List<_GuildShopBuyItem>();
            }
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Key 8 is field 1 as a varint. Key 18 is field 2 with wire type 2, since (2 << 3)
                // | 2 = 18, which means a length and the nested bytes follow.
                if (num != 8)
                {
                    if (num != 18)
                    {
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0u)
                        {
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    else
                    {
                        // Each occurrence of field 2 appends one element, so the list order
                        // follows the stream order.
                        instance.info.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
                    }
                }
                else
                {
                    // If field 1 appears more than once, the last value read wins.
                    instance.guildid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
            }
            return instance;
        }
        public static GC_GUILD_SHOP_BUY_INFO DeserializeLengthDelimited(Stream stream, GC_GUILD_SHOP_BUY_INFO instance)
        {
            if (instance.info == null)
            {
                instance.info = new List<_GuildShopBuyItem>();
            }
            // The limit is computed after the prefix has been read, so it points just past the
            // body.
            long num = (long)((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    if (num2 != 8)
                    {
                        if (num2 != 18)
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field != 0u)
                            {
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        else
                        {
                            instance.info.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
                        }
                    }
                    else
                    {
                        instance.guildid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                else
                {
                    // A position past the limit means a nested item or a skipped value ran across
                    // the message boundary.
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
            }
            return instance;
        }
        public static GC_GUILD_SHOP_BUY_INFO DeserializeLength(Stream stream, int length, GC_GUILD_SHOP_BUY_INFO instance)
        {
            if (instance.info == null)
            {
                instance.info = new List<_GuildShopBuyItem>();
            }
            // The limit is the caller's count added to the current position.
            long num = (long)((ulong)stream.Position + (ulong)((long)length));
            while (true)
            {
                if (stream.Position < num)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    if (num2 != 8)
                    {
                        if (num2 != 18)
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field != 0u)
                            {
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        else
                        {
                            instance.info.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
                        }
                    }
                    else
                    {
                        instance.guildid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                else
                {
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
            }
            return instance;
        }

        public static void Serialize(Stream stream, GC_GUILD_SHOP_BUY_INFO instance)
        {
            if (instance.has_guildid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guildid);
            }
            // Both a null list and an empty list write nothing for field 2, and both decode back
            // as an empty list.
            if (instance.info != null)
            {
                using (List<_GuildShopBuyItem>.Enumerator enumerator = instance.info.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        _GuildShopBuyItem current = enumerator.Current;
                        stream.WriteByte(18);
                        // Each item is serialized into its own buffer first, because its varint
                        // length must be known and written before its body.
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            _GuildShopBuyItem.Serialize(memoryStream, current);
                            uint num = (uint)memoryStream.Length;
                            // Example: an item whose body is 3 bytes is written as 12 03 followed
                            // by those 3 bytes.
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
                            // GetBuffer returns the internal array, which can be longer than the
                            // data, so only the first num bytes are copied.
                            stream.Write(memoryStream.GetBuffer(), 0, (int)num);
                        }
                    }
                }
            }
        }
        public static byte[] SerializeToBytes(GC_GUILD_SHOP_BUY_INFO instance)
        {
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Serialize writes straight into this stream, and ToArray then trims the result to
                // the bytes written.
                Serialize(memoryStream, instance);
                result = memoryStream.ToArray();
            }
            return result;
        }

        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_SHOP_BUY_INFO instance)
        {
            // The outer body is built in full before its varint length is written, so the two
            // always agree.
            byte[] array = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }

        public bool has_guildid
        {
            get
            {
                return this.m_isHave_guildid;
            }
        }
        private ulong m_guildid;
        /// <summary>
        /// Assigning any value, including 0, makes has_guildid true, so field 1 is written on the
        /// next Serialize.
        /// </summary>
        public ulong guildid
        {
            get
            {
                return this.m_guildid;
            }
            set
            {
                this.m_guildid = value;
                this.m_isHave_guildid = true;
            }
        }

        public bool has_info
        {
            get
            {
                return this.m_isHave_info;
            }
        }
        /// <summary>
        /// Starts as an empty list rather than null, so callers can use info.Add on a new instance
        /// without assigning the property.
        /// </summary>
        private List<_GuildShopBuyItem> m_info = new List<_GuildShopBuyItem>();
        public List<_GuildShopBuyItem> info
        {
            get
            {
                return this.m_info;
            }
            set
            {
                // Assigning null is accepted. Serialize then skips field 2, and the next read
                // replaces the null with a new list.
                this.m_info = value;
                this.m_isHave_info = true;
            }
        }
    }
}
