/*
 * Represents one guild's entry in a guild battle card list: an optional unsigned 64-bit guild id
 * and a repeated list of member entries. Each member is a nested _DB_GuildBattle_CardList_Member
 * message. Deserialization reads the id as a varint and passes each member record to the member
 * type's length-delimited reader, appending the result to info. Serialization reverses this,
 * writing each member into its own MemoryStream so that its length can be written before its
 * bytes. The read overloads share the same read-to-end and bounded loops, and the write helpers
 * add whole-message buffering and an outer length prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
    [Serializable]
    public class _DB_GuildBattle_CardList_Guild
    {
        public _DB_GuildBattle_CardList_Guild() {}
        private bool m_isHave_guild;
        private ulong m_guild;
        public bool has_guild { get { return m_isHave_guild; } }
        public ulong guild { get { return m_guild; } set { m_isHave_guild = true; m_guild = value; } }
        private bool m_isHave_info;
        /// <summary>
        /// info starts as an empty list, so a fresh instance can be appended to without a null
        /// check. has_info records only use of the setter; calling Add through the getter does not
        /// set it.
        /// </summary>
        private List<_DB_GuildBattle_CardList_Member> m_info = new List<_DB_GuildBattle_CardList_Member>();
        public bool has_info { get { return m_isHave_info; } }
        public List<_DB_GuildBattle_CardList_Member> info { get { return m_info; } set { m_isHave_info = true; m_info = value; } }
        public static _DB_GuildBattle_CardList_Guild Deserialize(Stream stream)
        {
            var instance = new _DB_GuildBattle_CardList_Guild();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Guild DeserializeLengthDelimited(Stream stream)
    	{
    		var instance = new _DB_GuildBattle_CardList_Guild();
    		DeserializeLengthDelimited(stream, instance);
    		return instance;
    	}
    	public static _DB_GuildBattle_CardList_Guild DeserializeLength(Stream stream, int length)
        {
            var instance = new _DB_GuildBattle_CardList_Guild();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Guild Deserialize(byte[] buffer)
        {
            var instance = new _DB_GuildBattle_CardList_Guild();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Guild Deserialize(byte[] buffer, _DB_GuildBattle_CardList_Guild instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DB_GuildBattle_CardList_Guild Deserialize(Stream stream, _DB_GuildBattle_CardList_Guild instance)
        {
            // This guards against a caller having set info to null. Reassigning through the setter
            // here also sets has_info.
            if(instance.info == null)
                instance.info = new List<_DB_GuildBattle_CardList_Member>();
            while (true)
            {
                // The end of the stream ends the message without an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (varint), and key 18 is field 2 with wire
                    // type 2. Each key-18 record adds one member, so a list of three members
                    // arrives as three separate records.
                    case 8:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Deserializing into a reused instance appends to whatever info already
                        // holds instead of replacing it.
                        instance.info.Add(_DB_GuildBattle_CardList_Member.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Unknown keys are decoded in full and skipped by wire type. Field 0 is
                        // rejected as corrupt data.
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
        public static _DB_GuildBattle_CardList_Guild DeserializeLengthDelimited(Stream stream, _DB_GuildBattle_CardList_Guild instance)
        {
            if(instance.info == null)
                instance.info = new List<_DB_GuildBattle_CardList_Member>();
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        public static _DB_GuildBattle_CardList_Guild DeserializeLength(Stream stream, int length, _DB_GuildBattle_CardList_Guild instance)
        {
            if(instance.info == null)
                instance.info = new List<_DB_GuildBattle_CardList_Member>();
            // The limit is fixed before any nested member is read. Each nested reader consumes its
            // own prefix and bytes, so Position should land exactly on limit after the last field.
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_DB_GuildBattle_CardList_Member.DeserializeLengthDelimited(stream));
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
    	public static void Serialize(Stream stream, _DB_GuildBattle_CardList_Guild instance)
        {
    		// guild is gated by has_guild, not by its value. An explicitly set 0 is still written
    		// as 8, 0, and an unset id is omitted. For example, 300 is written as 8, 172, 2.
    		if(instance.has_guild)
            {
            	stream.WriteByte(8);
            	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
    		}
    		if (instance.info != null)
            {
                // An empty list writes nothing, so after a round trip an empty list and an absent
                // one look the same.
                foreach (var i1 in instance.info)
                {
            	    stream.WriteByte(18);
                    // Each member is first serialized into a scratch stream because its length
                    // prefix must come before its bytes. GetBuffer exposes the stream's internal
                    // array without copying, and size limits the write to the bytes actually used,
                    // since that array can be larger.
                    using (var ms = new MemoryStream())
                    {
            	        _DB_GuildBattle_CardList_Member.Serialize(ms, i1);
                        uint size = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
            	        stream.Write(ms.GetBuffer(), 0, (int)size);
            	    }
                }
    		}
        }
        public static byte[] SerializeToBytes(_DB_GuildBattle_CardList_Guild instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _DB_GuildBattle_CardList_Guild instance)
    	{
    		// This outer length prefix covers the whole guild entry, including each nested
    		// member's own prefix.
    		byte[] buffer = SerializeToBytes(instance);
    		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
    		stream.Write(buffer, 0, buffer.Length);
    	}
    }
    
}
