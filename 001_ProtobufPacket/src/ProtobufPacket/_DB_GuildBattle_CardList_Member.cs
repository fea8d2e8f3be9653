/*
 * Represents one player's entry in a guild battle card list: an optional unsigned 64-bit player id
 * plus two separate repeated lists of _CARD messages. The reading loops send key-18 records to
 * cardList1 and key-26 records to cardList2, and _CARD's length-delimited reader decodes each one.
 * On the wire, the two lists are told apart only by field number. Serialization writes the id when
 * it is set, then every card of the first list, then every card of the second, each wrapped in its
 * own length prefix. _DB_GuildBattle_CardList_Guild reads and writes instances of this type as the
 * elements of its info list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class _DB_GuildBattle_CardList_Member
    {
        public _DB_GuildBattle_CardList_Member() {}
        private bool m_isHave_player;
        private ulong m_player;
        public bool has_player { get { return m_isHave_player; } }
        public ulong player { get { return m_player; } set { m_isHave_player = true; m_player = value; } }
        private bool m_isHave_cardList1;
        /// <summary>
        /// Both lists start empty. has_cardList1 and has_cardList2 reflect only use of the setters,
        /// not items added through the getters.
        /// </summary>
        private List<_CARD> m_cardList1 = new List<_CARD>();
        public bool has_cardList1 { get { return m_isHave_cardList1; } }
        public List<_CARD> cardList1 { get { return m_cardList1; } set { m_isHave_cardList1 = true; m_cardList1 = value; } }
        private bool m_isHave_cardList2;
        private List<_CARD> m_cardList2 = new List<_CARD>();
        public bool has_cardList2 { get { return m_isHave_cardList2; } }
        public List<_CARD> cardList2 { get { return m_cardList2; } set { m_isHave_cardList2 = true; m_cardList2 = value; } }
        public static _DB_GuildBattle_CardList_Member Deserialize(Stream stream)
        {
            var instance = new _DB_GuildBattle_CardList_Member();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Member DeserializeLengthDelimited(Stream stream)
    	{
    		var instance = new _DB_GuildBattle_CardList_Member();
    		DeserializeLengthDelimited(stream, instance);
    		return instance;
    	}
    	public static _DB_GuildBattle_CardList_Member DeserializeLength(Stream stream, int length)
        {
            var instance = new _DB_GuildBattle_CardList_Member();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Member Deserialize(byte[] buffer)
        {
            var instance = new _DB_GuildBattle_CardList_Member();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Member Deserialize(byte[] buffer, _DB_GuildBattle_CardList_Member instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Member Deserialize(Stream stream, _DB_GuildBattle_CardList_Member instance)
        {
            // A null list is replaced so the Add calls below cannot fail. Non-null lists keep
            // their existing items, and new cards are appended to them.
            if(instance.cardList1 == null)
                instance.cardList1 = new List<_CARD>();
            if(instance.cardList2 == null)
                instance.cardList2 = new List<_CARD>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys 8, 18 and 26 are fields 1, 2 and 3: field 1 is a varint, and fields 2
                    // and 3 are length-delimited. A repeated key 8 overwrites player, while the
                    // list keys accumulate. Cards of the two lists may arrive interleaved and
                    // still end up in the right list, in arrival order within each.
                    case 8:
                        instance.player = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.cardList1.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.cardList2.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other keys, including the multi-byte keys that field numbers above 15
                        // need, are decoded and skipped by wire type. Field 0 throws.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _DB_GuildBattle_CardList_Member DeserializeLengthDelimited(Stream stream, _DB_GuildBattle_CardList_Member instance)
        {
            if(instance.cardList1 == null)
                instance.cardList1 = new List<_CARD>();
            if(instance.cardList2 == null)
                instance.cardList2 = new List<_CARD>();
            // The varint read here is taken as the exact number of bytes the member body occupies.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static _DB_GuildBattle_CardList_Member DeserializeLength(Stream stream, int length, _DB_GuildBattle_CardList_Member instance)
        {
            if(instance.cardList1 == null)
                instance.cardList1 = new List<_CARD>();
            if(instance.cardList2 == null)
                instance.cardList2 = new List<_CARD>();
            // Example: starting at Position 20 with length 4, holding 8, 1 (player 1) and one more
            // 2-byte field, limit is 24. The loop exits when Position equals 24, and a field
            // ending at 25 throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                // Reaching the end of the stream before limit means the declared length was larger
                // than the data, and this throws.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.player = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.cardList1.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.cardList2.Add(_CARD.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
    	public static void Serialize(Stream stream, _DB_GuildBattle_CardList_Member instance)
        {
    		// player is written only when has_player is set, so an explicitly assigned 0 still
    		// appears as 8, 0.
    		if(instance.has_player)
            {
            	stream.WriteByte(8);
            	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.player);
    		}
    		// cardList1 is written in full before any cardList2 card, so interleaving seen on
    		// input is not kept on output. Reading the output back still restores each list in its
    		// original order.
    		if (instance.cardList1 != null)
            {
                foreach (var i1 in instance.cardList1)
                {
            	    stream.WriteByte(18);
                    // Same scratch-stream pattern as the guild type: measure the card first, then
                    // write its varint length and exactly size bytes of the internal buffer.
                    using (var ms = new MemoryStream())
                    {
            	        _CARD.Serialize(ms, i1);
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            	        stream.Write(ms.GetBuffer(), 0, (int)size);
            	    }
                }
    		}
    		if (instance.cardList2 != null)
            {
                foreach (var i2 in instance.cardList2)
                {
            	    // Key 26 marks each of these cards as belonging to cardList2 when read back.
            	    stream.WriteByte(26);
                    using (var ms = new MemoryStream())
                    {
            	        _CARD.Serialize(ms, i2);
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            	        stream.Write(ms.GetBuffer(), 0, (int)size);
            	    }
                }
    		}
        }
        public static byte[] SerializeToBytes(_DB_GuildBattle_CardList_Member instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _DB_GuildBattle_CardList_Member instance)
    	{
    		// This buffer already contains both card lists with their individual prefixes, and the
    		// outer prefix covers all of it.
    		byte[] buffer = SerializeToBytes(instance);
    		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
    		stream.Write(buffer, 0, buffer.Length);
    	}
    }
    
}
