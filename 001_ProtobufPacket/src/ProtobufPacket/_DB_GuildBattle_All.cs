/*
 * Holds five optional byte-array fields of a guild battle record and converts them to and from the
 * Protocol Buffers wire format. Every Deserialize overload ends in one of two loops: one reads to
 * the end of the stream, and DeserializeLength stops at a byte limit. Both loops assign each field
 * through its property setter, so the matching has_ flag is set, and they skip unknown fields
 * instead of rejecting them. Serialize writes each non-null array after its one-byte key.
 * SerializeToBytes buffers that output in a MemoryStream, and SerializeLengthDelimited adds a
 * varint length prefix in front of it.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class _DB_GuildBattle_All
    {
        public _DB_GuildBattle_All() {}
        /// <summary>
        /// Each field pairs a presence flag with its value. Any assignment sets the flag, including
        /// an assignment of null, and nothing in this class clears it.
        /// </summary>
        private bool m_isHave_rankGroup;
        private byte[] m_rankGroup;
        public bool has_rankGroup { get { return m_isHave_rankGroup; } }
        public byte[] rankGroup { get { return m_rankGroup; } set { m_isHave_rankGroup = true; m_rankGroup = value; } }
        private bool m_isHave_cardGuild;
        private byte[] m_cardGuild;
        public bool has_cardGuild { get { return m_isHave_cardGuild; } }
        public byte[] cardGuild { get { return m_cardGuild; } set { m_isHave_cardGuild = true; m_cardGuild = value; } }
        private bool m_isHave_guildAttackData;
        private byte[] m_guildAttackData;
        public bool has_guildAttackData { get { return m_isHave_guildAttackData; } }
        public byte[] guildAttackData { get { return m_guildAttackData; } set { m_isHave_guildAttackData = true; m_guildAttackData = value; } }
        private bool m_isHave_guildDefendData;
        private byte[] m_guildDefendData;
        public bool has_guildDefendData { get { return m_isHave_guildDefendData; } }
        public byte[] guildDefendData { get { return m_guildDefendData; } set { m_isHave_guildDefendData = true; m_guildDefendData = value; } }
        private bool m_isHave_playerAttackData;
        private byte[] m_playerAttackData;
        public bool has_playerAttackData { get { return m_isHave_playerAttackData; } }
        public byte[] playerAttackData { get { return m_playerAttackData; } set { m_isHave_playerAttackData = true; m_playerAttackData = value; } }
        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold exactly one message and
        /// nothing after it.
        /// </summary>
        public static _DB_GuildBattle_All Deserialize(Stream stream)
        {
            var instance = new _DB_GuildBattle_All();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint byte count first, then reads only that many bytes, leaving the stream
        /// positioned just after the message.
        /// </summary>
        public static _DB_GuildBattle_All DeserializeLengthDelimited(Stream stream)
    	{
    		var instance = new _DB_GuildBattle_All();
    		DeserializeLengthDelimited(stream, instance);
    		return instance;
    	}
    	public static _DB_GuildBattle_All DeserializeLength(Stream stream, int length)
        {
            var instance = new _DB_GuildBattle_All();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DB_GuildBattle_All Deserialize(byte[] buffer)
        {
            var instance = new _DB_GuildBattle_All();
            // The whole buffer is treated as one message.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills an existing instance. Fields present in the buffer overwrite its values, and
        /// absent fields keep whatever the instance already held.
        /// </summary>
        public static _DB_GuildBattle_All Deserialize(byte[] buffer, _DB_GuildBattle_All instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DB_GuildBattle_All Deserialize(Stream stream, _DB_GuildBattle_All instance)
        {
            while (true)
            {
                // Here a ReadByte result of -1 is the normal end of a message, not an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys 10, 18, 26, 34 and 42 are fields 1 to 5 with wire type 2
                    // (length-delimited), computed as (field << 3) | 2. For example, field 3 gives
                    // 24 | 2 = 26. If a key appears twice, the later array replaces the earlier
                    // one.
                    case 10:
                        instance.rankGroup = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 18:
                        instance.cardGuild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 26:
                        instance.guildAttackData = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 34:
                        instance.guildDefendData = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 42:
                        instance.playerAttackData = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    default:
                        // Any other byte begins a key that may span more bytes. ReadKey finishes
                        // decoding it from the stream, and field 0 is rejected because it never
                        // occurs in valid data. SkipKey then discards the value according to its
                        // wire type.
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
        public static _DB_GuildBattle_All DeserializeLengthDelimited(Stream stream, _DB_GuildBattle_All instance)
        {
            // The prefix is read as an unsigned 32-bit varint and cast to int, and
            // DeserializeLength then bounds the read to that many bytes.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static _DB_GuildBattle_All DeserializeLength(Stream stream, int length, _DB_GuildBattle_All instance)
        {
            // limit is an absolute position. Starting at Position 10 with length 5, reading stops
            // when Position reaches 15. The stream must support Position.
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the message. Overshooting means some field's own
                // length crossed the boundary, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of data before limit is an error, unlike
                // in the unbounded loop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.rankGroup = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 18:
                        instance.cardGuild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 26:
                        instance.guildAttackData = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 34:
                        instance.guildDefendData = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 42:
                        instance.playerAttackData = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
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
    	public static void Serialize(Stream stream, _DB_GuildBattle_All instance)
        {
    		// Presence is judged by null, not by the has_ flags. A field set to null is omitted,
    		// while an empty array is still written as its key plus a zero length.
    		if(instance.rankGroup != null)
    		{
    			// For example, a 3-byte rankGroup is written as 10, then 3, then the three bytes.
    			stream.WriteByte(10);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.rankGroup);
    		}
    		if(instance.cardGuild != null)
    		{
    			stream.WriteByte(18);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.cardGuild);
    		}
    		if(instance.guildAttackData != null)
    		{
    			stream.WriteByte(26);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.guildAttackData);
    		}
    		if(instance.guildDefendData != null)
    		{
    			stream.WriteByte(34);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.guildDefendData);
    		}
    		if(instance.playerAttackData != null)
    		{
    			stream.WriteByte(42);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.playerAttackData);
    		}
        }
        /// <summary>
        /// ToArray copies only the bytes written, so the returned array has the exact message
        /// length.
        /// </summary>
        public static byte[] SerializeToBytes(_DB_GuildBattle_All instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _DB_GuildBattle_All instance)
    	{
    		// The message is serialized in full first because its length has to be written before
    		// its bytes.
    		byte[] buffer = SerializeToBytes(instance);
    		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
    		stream.Write(buffer, 0, buffer.Length);
    	}
    }
    
}
