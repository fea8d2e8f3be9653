/*
 * Encodes and decodes a message with two fields. Field 1 (tag byte 8) is a 64-bit guild id, and
 * field 2 (tag byte 18) is a repeated list of _GuildCore entries. Every deserialize path runs the
 * same tag switch. The unbounded overload stops at end of stream, and the other two stop at a
 * computed limit that they require to be hit exactly. Serialize emits guildid before the list, so
 * re-encoding a decoded message puts the fields in that order whatever order they arrived in.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_GUILD_CORE_INFO
    {
        public GC_GUILD_CORE_INFO() {}
        /// <summary>
        /// Presence flags are raised only by the setters below, and never lowered.
        /// </summary>
        private bool m_isHave_guildid;
        private ulong m_guildid;
        private bool m_isHave_info;
        /// <summary>
        /// Preallocated without raising m_isHave_info, so has_info reports false for a fresh
        /// instance even though info is a usable empty list.
        /// </summary>
        private List<_GuildCore> m_info = new List<_GuildCore>();
        public static GC_GUILD_CORE_INFO Deserialize(Stream stream)
        {
            GC_GUILD_CORE_INFO instance = new GC_GUILD_CORE_INFO();
            GC_GUILD_CORE_INFO.Deserialize(stream, instance);
            return instance;
        }
    
        public static GC_GUILD_CORE_INFO DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_CORE_INFO instance = new GC_GUILD_CORE_INFO();
            GC_GUILD_CORE_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_GUILD_CORE_INFO DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_CORE_INFO instance = new GC_GUILD_CORE_INFO();
            GC_GUILD_CORE_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_GUILD_CORE_INFO Deserialize(byte[] buffer)
        {
            GC_GUILD_CORE_INFO instance = new GC_GUILD_CORE_INFO();
            using (var ms = new MemoryStream(buffer))
                GC_GUILD_CORE_INFO.Deserialize(ms, instance);
            return instance;
        }
        public static GC_GUILD_CORE_INFO Deserialize(byte[] buffer, GC_GUILD_CORE_INFO instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_GUILD_CORE_INFO.Deserialize(ms, instance);
            return instance;
        }
        public static GC_GUILD_CORE_INFO Deserialize(Stream stream, GC_GUILD_CORE_INFO instance)
        {
            // Guards against a null that the info setter may have stored. The new list keeps the
            // Add calls from throwing and also raises has_info.
            if(instance.info == null)
                instance.info = new List<_GuildCore>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // 8 is (1 << 3) | 0, meaning field 1 as a varint. The value is stored
                    // unchanged as ulong, so the full 64-bit range round-trips. A second
                    // occurrence overwrites the first.
                    case 8:
                        instance.guildid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is (2 << 3) | 2, meaning field 2 length-delimited. Each occurrence
                    // decodes one _GuildCore from its own length prefix and appends it, so
                    // decoding into an instance that already has entries adds to them.
                    case 18:
                        instance.info.Add(_GuildCore.DeserializeLengthDelimited(stream));
                        continue;

            			// Handles every tag not matched above, including multi-byte keys. Field
            			// number 0 means the stream is out of step and throws. Otherwise the value
            			// is skipped by wire type.
            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            
            
            return instance;
        }
        
        public static GC_GUILD_CORE_INFO DeserializeLengthDelimited(Stream stream, GC_GUILD_CORE_INFO instance)
        {
            if(instance.info == null)
                instance.info = new List<_GuildCore>();
            // The absolute end position is the varint prefix plus the position just after the
            // prefix. For example, a prefix of 12 read from a stream starting at position 40 moves
            // to 41 and gives a limit of 53.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
                    case 8:
                        instance.guildid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_GuildCore.DeserializeLengthDelimited(stream));
                        continue;

            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            // Equality is required: landing past the limit means a nested entry or skipped value
            // crossed the boundary.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static GC_GUILD_CORE_INFO DeserializeLength(Stream stream, int length, GC_GUILD_CORE_INFO instance)
        {
            if(instance.info == null)
                instance.info = new List<_GuildCore>();
            // The caller gives the byte count directly and no prefix is consumed. The stream must
            // support Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
                    case 8:
                        instance.guildid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_GuildCore.DeserializeLengthDelimited(stream));
                        continue;

            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static void Serialize(Stream stream, GC_GUILD_CORE_INFO instance)
        {
        	// guildid is written only if its setter ran, so a guild id of 0 is still sent once
        	// assigned. For example, guildid = 300 encodes as 0x08 0xAC 0x02.
        	if(instance.has_guildid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.guildid);
            }
        	// The null check, not has_info, decides whether entries are written, so a filled
        	// preallocated list is serialized even while has_info is false.
        	if (instance.info != null)
        	{
                foreach (var elem in instance.info)
        		{
                    stream.WriteByte(18);
                    // The entry is serialized into a temporary stream to learn its length, because
                    // the length varint must come before the entry's bytes.
                    using (var ms = new MemoryStream())
                    {
                        _GuildCore.Serialize(ms, elem);
            			uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // ms.Length bounds the copy, because GetBuffer's array may have unused
                        // capacity past the data.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
        				
        		}
        	}
        }
        public static byte[] SerializeToBytes(GC_GUILD_CORE_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_CORE_INFO instance)
        {
            // Builds the full payload in memory so its byte count can be written as the varint
            // prefix before the payload itself.
            var data = GC_GUILD_CORE_INFO.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_guildid
        {
            get{ return m_isHave_guildid;}
        
        }
        public ulong guildid
        {
            get { return m_guildid;}
            set {
                m_guildid = value;
            	m_isHave_guildid = true;}
        }
        public bool has_info
        {
            get{ return m_isHave_info;}
        
        }
        public List<_GuildCore> info
        {
            get { return m_info;}
            set {
                m_info = value;
            	m_isHave_info = true;}
        }
    
    }
    
}
