/*
 * Carries a guild ID (field 1, varint) and a nested _GuildTreasure message (field 2,
 * length-delimited), and converts them to and from protocol buffer bytes. Reading dispatches on
 * the tag byte and hands the nested body to _GuildTreasure.DeserializeLengthDelimited, which reads
 * its own length prefix. Writing serializes the nested message into a scratch MemoryStream first,
 * so its length can be written before its bytes. On output, whether info is present is judged by
 * null rather than by has_info.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_GUILD_TREASURE_INFO
    {
		
		public GC_GUILD_TREASURE_INFO() {}

        private bool m_isHave_guildid = false;
        private ulong m_guildid;
	
        /// <summary>
        /// The info setter raises this flag even when assigning null, so has_info can be true while
        /// nothing is written for info.
        /// </summary>
        private bool m_isHave_info = false;
        private global::ProtobufPacket._GuildTreasure m_info;

        public static GC_GUILD_TREASURE_INFO Deserialize(Stream stream)
        {
            GC_GUILD_TREASURE_INFO instance = new GC_GUILD_TREASURE_INFO();
            Deserialize(stream, instance);
            return instance;
        }

		#region Streaming Serialization Functions

		public static GC_GUILD_TREASURE_INFO DeserializeLengthDelimited (Stream stream)
		{
			GC_GUILD_TREASURE_INFO instance = new GC_GUILD_TREASURE_INFO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static GC_GUILD_TREASURE_INFO DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_TREASURE_INFO instance = new GC_GUILD_TREASURE_INFO();
			DeserializeLength(stream, length, instance);
			return instance;
		}				
		
		/// <summary>
		/// The buffer must hold exactly one message, without a length prefix.
		/// </summary>
		public static GC_GUILD_TREASURE_INFO Deserialize(byte[] buffer)
		{
			GC_GUILD_TREASURE_INFO instance = new GC_GUILD_TREASURE_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_GUILD_TREASURE_INFO Deserialize(byte[] buffer, GC_GUILD_TREASURE_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_GUILD_TREASURE_INFO Deserialize(Stream stream, GC_GUILD_TREASURE_INFO instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                switch (t)
                {
                    case 8:
                        {
                            instance.guildid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 18 is field 2 with wire type 2 (2 << 3 | 2). If info already exists, a
                    // new occurrence is merged into it instead of replacing it, which is how
                    // repeated occurrences of an embedded message combine in protocol buffers.
                    case 18:
						if (instance.info == null)
							instance.info = global::ProtobufPacket._GuildTreasure.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GuildTreasure.DeserializeLengthDelimited(stream, instance.info);
						continue;

                    default:
                        {
						    Key key = ProtocolParser.ReadKey((byte)t, stream);

						    switch (key.Field) { 
							    case 0:
								    throw new Exception("Invalid field id: 0, something went wrong in the stream");
							    default:
								    ProtocolParser.SkipKey(stream, key);
								    break;
						    }
                            continue;
                        }
                }
            }
            return instance;
        }

        public static GC_GUILD_TREASURE_INFO DeserializeLengthDelimited(Stream stream, GC_GUILD_TREASURE_INFO instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
		/// <summary>
		/// Used when this message is itself prefixed or embedded; the nested _GuildTreasure read
		/// below must end at or before this limit, or the next limit check throws.
		/// </summary>
		public static GC_GUILD_TREASURE_INFO DeserializeLength(Stream stream, int length, GC_GUILD_TREASURE_INFO instance)
		{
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

				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
					
				switch (t)
				{
					case 8:
						{
                            instance.guildid = ProtocolParser.ReadUInt64(stream);
							break;
						}
					// Only the first occurrence creates the nested object; later ones within the
					// limit update it in place.
					case 18:
                        if (instance.info == null)
                            instance.info = global::ProtobufPacket._GuildTreasure.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._GuildTreasure.DeserializeLengthDelimited(stream, instance.info);
						break;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)t, stream);
							switch (key.Field) {
								case 0:
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								default:
									ProtocolParser.SkipKey(stream, key);
									break;
							}
							break;
						}
				}
			}
			
			
			return instance;
		}	
		#endregion

        public bool has_guildid { get { return m_isHave_guildid; } }
        
        public ulong guildid { get { return m_guildid; } set { m_guildid = value; m_isHave_guildid = true; } }
        
        public bool has_info { get { return m_isHave_info; } }
        
        public global::ProtobufPacket._GuildTreasure info { get { return m_info; } set { m_info = value; m_isHave_info = true; } }

		public static void Serialize(Stream stream, GC_GUILD_TREASURE_INFO instance)
		{
            if (instance.has_guildid)
            {
			    stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, instance.guildid);
            }
            // Tests the reference, not has_info, so a null info is skipped even when its flag is
            // set.
            if (instance.info != null)
            {
			    stream.WriteByte((byte)18);
			    using (var ms = new MemoryStream())
			    {
				    // The nested body goes to a scratch stream because its length is unknown until
				    // it is written. For example, a 7-byte body gives tag 18, length byte 07, then
				    // the 7 bytes.
				    global::ProtobufPacket._GuildTreasure.Serialize(ms, instance.info);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
				    // WriteTo copies the scratch stream's whole contents regardless of its
				    // Position, so no rewind is needed.
				    ms.WriteTo(stream);
			    }
            }

        }

        public static byte[] SerializeToBytes(GC_GUILD_TREASURE_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// Wraps the whole message, including the already-prefixed info, in one more length prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_TREASURE_INFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
