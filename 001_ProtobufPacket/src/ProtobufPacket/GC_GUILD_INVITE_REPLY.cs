/*
 * Decodes and encodes a four-field reply: two ulong values, a bool and a REPLY_RET code, each as a
 * protobuf varint under a one-byte key. Each decoder resets the reply code to NONE and then fills
 * fields as their keys arrive, skipping unknown keys through ReadKey and SkipKey. The stream,
 * byte-array and length-bounded variants differ only in how they decide where the message ends.
 * The encoder always writes all four fields in field order, whatever the has_ flags say.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_GUILD_INVITE_REPLY
	{
		
		/// <summary>
		/// Succ aliases NONE, so a success reply and a defaulted code are both 0 and cannot be told
		/// apart on the wire or after decoding.
		/// </summary>
		public enum   REPLY_RET
		{
			NONE = 0,
			Succ = NONE,
			InCDTime = 1,
			InGuild = 2,
			GuildInvalid = 3,
			InviterInvalid = 4,
			GuildApplyFull = 5,
			TargetApplyFull = 6,
			TargetGuildLock = 7,
		}
		
		/// <summary>
		/// Each has_ flag is set only by its property setter and is never read by the encoder.
		/// </summary>
		private bool m_isHave_TargetGuid;		
		private ulong m_TargetGuid;		
		private bool m_isHave_GuildId;		
		private ulong m_GuildId;		
		private bool m_isHave_Agree;		
		private bool m_Agree;		
		private bool m_isHave_ReplyRet;		
		private REPLY_RET m_ReplyRet;		
		
		public GC_GUILD_INVITE_REPLY()
		{
		}
		
		public static GC_GUILD_INVITE_REPLY Deserialize(Stream stream)
		{
			GC_GUILD_INVITE_REPLY instance = new GC_GUILD_INVITE_REPLY();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_GUILD_INVITE_REPLY DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_INVITE_REPLY instance = new GC_GUILD_INVITE_REPLY();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_GUILD_INVITE_REPLY DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_INVITE_REPLY instance = new GC_GUILD_INVITE_REPLY();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_GUILD_INVITE_REPLY Deserialize(byte[] buffer)
        {
            GC_GUILD_INVITE_REPLY instance = new GC_GUILD_INVITE_REPLY();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_GUILD_INVITE_REPLY Deserialize(byte[] buffer, GC_GUILD_INVITE_REPLY instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static GC_GUILD_INVITE_REPLY Deserialize(Stream stream, GC_GUILD_INVITE_REPLY instance)
		{
			// Resetting the code means a message without field 4 decodes to NONE. Because the
			// reset goes through the setter, has_ReplyRet is true after any decode. On a reused
			// instance, the other fields keep their old values if they are absent from the
			// message.
			instance.ReplyRet = REPLY_RET.NONE;
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				switch (key)
				{
					
					// Keys 8, 16, 24 and 32 are fields 1 to 4, all with varint wire type 0; a
					// repeated key overwrites the earlier value.
					case 8:
						instance.TargetGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GuildId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Agree = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						// The cast has no range check, so a number outside the enum, such as 99,
						// is stored as an undefined REPLY_RET value.
						instance.ReplyRet = (REPLY_RET)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
												default:
							ProtocolParser.SkipKey(stream, keyData);
							break;
				}
			}
			return instance;
		}
		
		public static GC_GUILD_INVITE_REPLY DeserializeLengthDelimited(Stream stream, GC_GUILD_INVITE_REPLY instance)
		{
			instance.ReplyRet = REPLY_RET.NONE;
			// A varint byte count is read first; decoding stops exactly at Position plus that
			// count, and overshooting it throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new EndOfStreamException();
				}			
				switch (key)
				{
					
					case 8:
						instance.TargetGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GuildId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Agree = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.ReplyRet = (REPLY_RET)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
						ProtocolParser.SkipKey(stream, keyData);
						break;
				}
			}
			return instance;
		}
		
		public static GC_GUILD_INVITE_REPLY DeserializeLength(Stream stream, int length, GC_GUILD_INVITE_REPLY instance)
		{
			instance.ReplyRet = REPLY_RET.NONE;
			// The limit is Position plus the caller's length, so the stream must be seekable, as
			// in the prefixed variant.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new EndOfStreamException();
				}			
				switch (key)
				{
					
					case 8:
						instance.TargetGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.GuildId = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Agree = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.ReplyRet = (REPLY_RET)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
						ProtocolParser.SkipKey(stream, keyData);
						break;
				}
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_GUILD_INVITE_REPLY instance)
		{
			
			// For TargetGuid 5, GuildId 7, Agree true and ReplyRet InGuild, the output is the
			// eight bytes 8 5 16 7 24 1 32 2, because each value under 128 fits in one varint
			// byte.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.TargetGuid);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, instance.GuildId);
			
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.Agree);
			
			stream.WriteByte(32);
			// The enum is written as its underlying number, which ReplyRet decoding casts back
			// without checking it.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ReplyRet);
		}
		
		public static byte[] SerializeToBytes(GC_GUILD_INVITE_REPLY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_INVITE_REPLY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix holds the body's byte count, matching what DeserializeLengthDelimited
			// reads as its limit.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	        public bool has_TargetGuid
	        {
	            get { return m_isHave_TargetGuid; }
	        }		
	        public ulong TargetGuid
	        {
	            get { return m_TargetGuid; }
	            set
	            {
	                m_TargetGuid = value;
					m_isHave_TargetGuid = true;
	            }
	        }
	        public bool has_GuildId
	        {
	            get { return m_isHave_GuildId; }
	        }		
	        public ulong GuildId
	        {
	            get { return m_GuildId; }
	            set
	            {
	                m_GuildId = value;
					m_isHave_GuildId = true;
	            }
	        }
	        public bool has_Agree
	        {
	            get { return m_isHave_Agree; }
	        }		
	        public bool Agree
	        {
	            get { return m_Agree; }
	            set
	            {
	                m_Agree = value;
					m_isHave_Agree = true;
	            }
	        }
	        public bool has_ReplyRet
	        {
	            get { return m_isHave_ReplyRet; }
	        }		
	        /// <summary>
	        /// Decoding writes through this setter, so a decoded field also sets its has_ flag.
	        /// </summary>
	        public REPLY_RET ReplyRet
	        {
	            get { return m_ReplyRet; }
	            set
	            {
	                m_ReplyRet = value;
					m_isHave_ReplyRet = true;
	            }
	        }
	}
	
}
