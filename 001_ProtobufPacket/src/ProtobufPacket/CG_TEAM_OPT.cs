/*
 * Encodes a team operation request with two varint fields: field 1 holds the TEAM_OPT value and
 * field 2 holds a 64-bit guid. Each property setter also sets the matching has_ flag. Serialize
 * checks has_guid before writing guid but always writes opt. Every reader first resets opt to
 * tot_kick, then loops over keys, matching the single-byte keys 8 and 16 directly and skipping any
 * other field by wire type. The readers stop at end of stream, at a varint length prefix, or at a
 * caller-supplied length. SerializeToBytes and SerializeLengthDelimited wrap Serialize.
 */
namespace ProtobufPacket
{
    using System;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    [global::System.Serializable]
    public class CG_TEAM_OPT
    {
		/// <summary>
		/// Each member's integer is the number sent on the wire in field 1.
		/// </summary>
		public enum TEAM_OPT 
		{
			tot_kick = 0,
			tot_waitting = 1,
			tot_isready = 2,
		}

        /// <summary>
        /// These presence flags are set only by the property setters and are never cleared.
        /// </summary>
        private bool m_isHave_opt;
		private ProtobufPacket.CG_TEAM_OPT.TEAM_OPT m_opt;
        private bool m_isHave_guid;

        public CG_TEAM_OPT()
        {
        }

        public static CG_TEAM_OPT Deserialize(Stream stream)
        {
            CG_TEAM_OPT cG_TEAM_OPT = new CG_TEAM_OPT();
            Deserialize(stream, cG_TEAM_OPT);
            return cG_TEAM_OPT;
        }

        public static CG_TEAM_OPT DeserializeLengthDelimited(Stream stream)
        {
            CG_TEAM_OPT instance = new CG_TEAM_OPT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_TEAM_OPT DeserializeLength(Stream stream, int length)
        {
            CG_TEAM_OPT instance = new CG_TEAM_OPT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_TEAM_OPT Deserialize(byte[] buffer)
        {
            CG_TEAM_OPT cG_TEAM_OPT = new CG_TEAM_OPT();
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                Deserialize(memoryStream, cG_TEAM_OPT);
            }
            return cG_TEAM_OPT;
        }

        public static CG_TEAM_OPT Deserialize(byte[] buffer, CG_TEAM_OPT instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }
        public static CG_TEAM_OPT Deserialize(Stream stream, CG_TEAM_OPT instance)
        {
			// Assigning through the setter supplies the default for a missing field 1. It also
			// marks has_opt true, even when the stream is empty.
			instance.opt = ProtobufPacket.CG_TEAM_OPT.TEAM_OPT.tot_kick;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Key byte 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8. Key 16
                // is field 2 as a varint, since (2 << 3) | 0 = 16. Any other key byte, including
                // these fields sent with another wire type, takes the generic skip path.
                if (num != 8)
                {
                    if (num != 16)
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
                        // The guid is read as an unsigned 64-bit varint, so any ulong value
                        // round-trips. If field 2 appears twice, the later value wins.
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    }
                }
                else
                {
                    // The varint is truncated to int and cast without a range check. A number such
                    // as 7 is stored as a TEAM_OPT value that has no named member.
                    instance.opt = (ProtobufPacket.CG_TEAM_OPT.TEAM_OPT)((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                }
            }
            return instance;
        }
        public static CG_TEAM_OPT DeserializeLengthDelimited(Stream stream, CG_TEAM_OPT instance)
        {
			instance.opt = ProtobufPacket.CG_TEAM_OPT.TEAM_OPT.tot_kick;
            // The limit is the prefix value plus the position right after the prefix.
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
                        if (num2 != 16)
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
                            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        }
                    }
                    else
                    {
                        instance.opt = (ProtobufPacket.CG_TEAM_OPT.TEAM_OPT)((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                }
                else
                {
                    // The loop ends here once Position reaches the limit. A position past the
                    // limit means a value crossed the message boundary.
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
            }
            return instance;
        }
        public static CG_TEAM_OPT DeserializeLength(Stream stream, int length, CG_TEAM_OPT instance)
        {
			instance.opt = ProtobufPacket.CG_TEAM_OPT.TEAM_OPT.tot_kick;
            // The limit comes from the caller's count rather than from a prefix in the stream.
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
                        if (num2 != 16)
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
                            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        }
                    }
                    else
                    {
                        instance.opt = (ProtobufPacket.CG_TEAM_OPT.TEAM_OPT)((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

        /// <summary>
        /// Example: opt set to tot_isready and guid set to 300 encode as 08 02 10 AC 02. The guid
        /// 300 becomes the varint AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_TEAM_OPT instance)
        {
            // Field 1 is written whether or not has_opt is set, so a default instance still
            // encodes as the two bytes 08 00.
            stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.opt);
            // guid is written only after its setter has run. A decoded message that lacked field 2
            // therefore re-encodes without it.
            if (instance.has_guid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
        }
        public static byte[] SerializeToBytes(CG_TEAM_OPT instance)
        {
            byte[] result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                Serialize(memoryStream, instance);
                // ToArray returns only the written length, not the whole internal buffer.
                result = memoryStream.ToArray();
            }
            return result;
        }

        public static void SerializeLengthDelimited(Stream stream, CG_TEAM_OPT instance)
        {
            byte[] array = SerializeToBytes(instance);
            // The body length is written as a varint before the body so that
            // DeserializeLengthDelimited can compute its limit.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }

        public bool has_opt
        {
            get
            {
                return this.m_isHave_opt;
            }
        }
		/// <summary>
		/// The setter marks presence, so assigning the default tot_kick still makes has_opt true.
		/// </summary>
		public ProtobufPacket.CG_TEAM_OPT.TEAM_OPT opt
        {
            get
            {
                return this.m_opt;
            }
            set
            {
                this.m_opt = value;
                this.m_isHave_opt = true;
            }
        }

        public bool has_guid
        {
            get
            {
                return this.m_isHave_guid;
            }
        }
        private ulong m_guid;
        /// <summary>
        /// Assigning any value, including 0, makes has_guid true, and that value is then written by
        /// Serialize.
        /// </summary>
        public ulong guid
        {
            get
            {
                return this.m_guid;
            }
            set
            {
                this.m_guid = value;
                this.m_isHave_guid = true;
            }
        }
    }
}
