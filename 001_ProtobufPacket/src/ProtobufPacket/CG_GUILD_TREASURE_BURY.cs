/*
 * Carries a player GUID, a table ID and a type code as protocol buffer fields 1, 2 and 3, all
 * varints, and converts them to and from bytes with ProtocolParser. The Deserialize overloads
 * either read to the end of the stream or stop at a length limit. Both paths assign through
 * setters that raise the matching has_ flag. Serialize writes only fields whose has_ flag is set,
 * so a newly constructed instance serializes to zero bytes. The nested GuildBuryType enum is not
 * applied to type, which is stored and sent as a plain int.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_GUILD_TREASURE_BURY
    {
		
		public CG_GUILD_TREASURE_BURY() {}

        /// <summary>
        /// Each has_ flag starts false and becomes true only through its property setter; Serialize
        /// uses it to decide whether to write the field.
        /// </summary>
        private bool m_isHave_PlayerGuid = false;
        private ulong m_PlayerGuid;
	
        private bool m_isHave_TableID = false;
        private int m_TableID;
	
        private bool m_isHave_type = false;
        private int m_type;

        public static CG_GUILD_TREASURE_BURY Deserialize(Stream stream)
        {
            CG_GUILD_TREASURE_BURY instance = new CG_GUILD_TREASURE_BURY();
            Deserialize(stream, instance);
            return instance;
        }

		#region Streaming Serialization Functions

		public static CG_GUILD_TREASURE_BURY DeserializeLengthDelimited (Stream stream)
		{
			CG_GUILD_TREASURE_BURY instance = new CG_GUILD_TREASURE_BURY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static CG_GUILD_TREASURE_BURY DeserializeLength(Stream stream, int length)
		{
			CG_GUILD_TREASURE_BURY instance = new CG_GUILD_TREASURE_BURY();
			DeserializeLength(stream, length, instance);
			return instance;
		}				
		
		public static CG_GUILD_TREASURE_BURY Deserialize(byte[] buffer)
		{
			CG_GUILD_TREASURE_BURY instance = new CG_GUILD_TREASURE_BURY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the caller's instance, so values already set and not present in the buffer
		/// survive the call.
		/// </summary>
		public static CG_GUILD_TREASURE_BURY Deserialize(byte[] buffer, CG_GUILD_TREASURE_BURY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_GUILD_TREASURE_BURY Deserialize(Stream stream, CG_GUILD_TREASURE_BURY instance)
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
                            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            // The int fields travel as 64-bit varints, and the cast keeps the low
                            // 32 bits. For example, -1 is written as 0xFFFFFFFFFFFFFFFF and reads
                            // back as -1.
                            instance.TableID = (int)ProtocolParser.ReadUInt64(stream);

                            continue;
                        }
                    case 24:
                        {
                            instance.type = (int)ProtocolParser.ReadUInt64(stream);

                            continue;
                        }

                    default:
                        {
						    Key key = ProtocolParser.ReadKey((byte)t, stream);

						    // Unmatched tags, including multi-byte keys, are skipped by wire type;
						    // field 0 cannot occur in valid input and stops parsing with an
						    // exception.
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

        public static CG_GUILD_TREASURE_BURY DeserializeLengthDelimited(Stream stream, CG_GUILD_TREASURE_BURY instance)
        {
            // The varint length prefix is read before the body; bytes after the announced length
            // are left unread for the caller.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
		public static CG_GUILD_TREASURE_BURY DeserializeLength(Stream stream, int length, CG_GUILD_TREASURE_BURY instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
                // Parsing must stop exactly at the limit; landing beyond it means a value
                // straddled the message boundary.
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
                            instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
							break;
						}
					case 16:
						{
                            // Field handling matches the unbounded loop, but break instead of
                            // continue returns to the limit check before the next tag.
                            instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
							break;
						}
					case 24:
						{
                            instance.type = (int)ProtocolParser.ReadUInt64(stream);
							break;
						}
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

        public bool has_PlayerGuid { get { return m_isHave_PlayerGuid; } }
        
        public ulong PlayerGuid { get { return m_PlayerGuid; } set { m_PlayerGuid = value; m_isHave_PlayerGuid = true; } }
        
        public bool has_TableID { get { return m_isHave_TableID; } }
        
        public int TableID { get { return m_TableID; } set { m_TableID = value; m_isHave_TableID = true; } }
        
        public bool has_type { get { return m_isHave_type; } }
        
        public int type { get { return m_type; } set { m_type = value; m_isHave_type = true; } }

		public static void Serialize(Stream stream, CG_GUILD_TREASURE_BURY instance)
		{
            // Leaving out unset fields keeps the output short. For example, setting only
            // PlayerGuid to 300 gives 08 AC 02, since 300 needs two varint bytes.
            if (instance.has_PlayerGuid)
            {
			    stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            }
            if (instance.has_TableID)
            {
			    stream.WriteByte((byte)16);
                // A negative TableID becomes a 64-bit value with all high bits set, so it takes
                // ten varint bytes on the wire.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TableID);
            }
            if (instance.has_type)
            {
			    stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            }

        }

        public static byte[] SerializeToBytes(CG_GUILD_TREASURE_BURY instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the message with its byte count as a varint, so several messages can share one
        /// stream and be split again by DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_TREASURE_BURY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

		#region Enums
		
		/// <summary>
		/// Nothing in this class checks type against these values, so any int is accepted and sent.
		/// </summary>
		public enum GuildBuryType
		{
			BURY = 1,
			CANCEL = 2
		}
			
		#endregion
    }
	
}
