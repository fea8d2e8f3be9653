/*
 * Holds a protocol-buffers message with nine optional scalar fields, numbered 1 to 9: guid, name,
 * level, icon, account, QQSVipEndTime, headframe, guild and logoutTime. It reads and writes the
 * message with the SilentOrbit ProtocolParser helpers. Each reading loop first sets guild to
 * ulong.MaxValue, so a message that lacks field 8 still ends with a defined guild. The three loops
 * differ only in where they stop: end of stream, a varint length prefix, or a length the caller
 * passes. Serialize writes numeric fields only when their has_ flag is set and strings whenever
 * they are non-null, in field order.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class _LoadUserBaseInfo
    {
        /// <summary>
        /// Each m_isHave_ flag becomes true when the matching setter runs, whether from caller code
        /// or from a field read off the wire. Nothing resets a flag.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_name;
        private string m_name;
        private bool m_isHave_level;
        private int m_level;
        private bool m_isHave_icon;
        private ulong m_icon;
        private bool m_isHave_account;
        private string m_account;
        private bool m_isHave_QQSVipEndTime;
        private int m_QQSVipEndTime;
        private bool m_isHave_headframe;
        private int m_headframe;
        private bool m_isHave_guild;
        private ulong m_guild;
        private bool m_isHave_logoutTime;
        /// <summary>
        /// Stored as long but written and read as an unsigned varint, so negative values survive
        /// the round trip through the ulong cast, taking 10 bytes.
        /// </summary>
        private long m_logoutTime;
        public _LoadUserBaseInfo() {}

        /// <summary>
        /// Reads until end of stream into a new instance.
        /// </summary>
        public static _LoadUserBaseInfo Deserialize(System.IO.Stream stream)
        {
            _LoadUserBaseInfo instance = new _LoadUserBaseInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static _LoadUserBaseInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _LoadUserBaseInfo instance = new _LoadUserBaseInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _LoadUserBaseInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            _LoadUserBaseInfo instance = new _LoadUserBaseInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _LoadUserBaseInfo Deserialize(byte[] buffer)
        {
            _LoadUserBaseInfo instance = new _LoadUserBaseInfo();
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields present in the data overwrite its values, and fields
        /// absent keep them, except guild, which is reset.
        /// </summary>
        public static _LoadUserBaseInfo Deserialize(byte[] buffer, _LoadUserBaseInfo instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tags follow (field &lt;&lt; 3) | wire type. So 8, 24, 32, 48, 56, 64 and 72 are varints
        /// for fields 1, 3, 4, 6, 7, 8 and 9, while 18 and 42 are length-delimited strings for
        /// fields 2 and 5.
        /// </summary>
        public static _LoadUserBaseInfo Deserialize(System.IO.Stream stream, _LoadUserBaseInfo instance)
        {
            // Goes through the setter, so has_guild is true after any deserialize, even when the
            // data has no field 8. Serialize then writes ulong.MaxValue as field 8, a 10-byte
            // varint. When merging, this also overwrites any guild the instance already held.
            instance.guild = ulong.MaxValue;
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    // A return of -1 is end of stream and the normal exit from this loop.
                    case -1:
                        return instance;
                    case 8:
                        // guid, icon and guild keep all 64 bits; level, QQSVipEndTime and
                        // headframe are narrowed to int, keeping the low 32 bits.
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Reads a length-prefixed string; wire type 2 in tag 18 means the byte
                        // count comes first.
                        instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        // If field 6 appears twice, the later value overwrites the earlier one, as
                        // with every scalar field here.
                        instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        // The unsigned varint is reinterpreted as long, so a value written from a
                        // negative logoutTime comes back negative. For example, 0xFFFFFFFFFFFFFFFF
                        // is cast to -1.
                        instance.logoutTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other bytes start a key that ReadKey decodes, reading more bytes when
                        // the field number needs them.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // Field 0 is never a valid protobuf field number, so reaching it means
                            // the bytes are misaligned.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        // Unknown fields are skipped by wire type and discarded, so Serialize
                        // cannot reproduce them.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static _LoadUserBaseInfo DeserializeLengthDelimited(System.IO.Stream stream, _LoadUserBaseInfo instance)
        {
            // Reset before the length prefix is read, so even a zero-length message yields guild
            // ulong.MaxValue.
            instance.guild = ulong.MaxValue;
            // The prefix counts bytes after itself, so adding Position gives the absolute end. For
            // example, a prefix of 30 read ending at Position 2 gives a limit of 32.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each tag: stopping exactly on limit ends the message, and
                // overshooting means the last field crossed the boundary. The stream must support
                // Position.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // End of stream before the limit means the message was cut short.
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.logoutTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
        }

        /// <summary>
        /// Same as the prefixed reader, but the caller gives the byte count. A length of 0 returns
        /// at once, with only guild set.
        /// </summary>
        public static _LoadUserBaseInfo DeserializeLength(System.IO.Stream stream, int length, _LoadUserBaseInfo instance)
        {
            instance.guild = ulong.MaxValue;
            // For example, Position 40 and length 15 give a limit of 55.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.logoutTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
        }

        /// <summary>
        /// Writes fields in ascending field order. A value left at zero but assigned through its
        /// setter is still written, so level 0 produces the bytes 24, 0.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _LoadUserBaseInfo instance)
        {
            if(instance.has_guid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
            }
            // Strings are gated on null rather than on has_name. An empty string is written as tag
            // 18 with a zero length, and a name assigned null is left out even though has_name is
            // true.
            if(instance.name != null)
            {
                stream.WriteByte(18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
            }
            if(instance.has_level)
            {
                stream.WriteByte(24);
                // A negative int cast to ulong sign-extends to 64 bits, so such a level takes 10
                // bytes; the int cast on read restores it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
            if(instance.has_icon)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.icon);
            }
            // Same null rule as name: has_account does not decide whether field 5 is written.
            if(instance.account != null)
            {
                stream.WriteByte(42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.account));
            }
            if(instance.has_QQSVipEndTime)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
            if(instance.has_headframe)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
            }
            // After any deserialize has_guild is true, so this field is written, as ulong.MaxValue
            // when the data had no guild.
            if(instance.has_guild)
            {
                stream.WriteByte(64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
            }
            if(instance.has_logoutTime)
            {
                stream.WriteByte(72);
                // A negative logoutTime cast to ulong keeps its bit pattern and is written as a
                // 10-byte varint.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.logoutTime);
            }
        }

        public static byte[] SerializeToBytes(_LoadUserBaseInfo instance)
        {
            // ToArray copies only the bytes Serialize wrote.
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first because its varint length must precede it;
        /// DeserializeLengthDelimited reads this form.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _LoadUserBaseInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public ulong guid
        {
            get { return m_guid; }
            set { m_guid = value; m_isHave_guid = true; }
         }

        public bool has_name
        {
            get { return m_isHave_name; }
        }
        /// <summary>
        /// Assigning null sets has_name true, yet Serialize writes nothing for a null name.
        /// </summary>
        public string name
        {
            get { return m_name; }
            set { m_name = value; m_isHave_name = true; }
         }

        public bool has_level
        {
            get { return m_isHave_level; }
        }
        public int level
        {
            get { return m_level; }
            set { m_level = value; m_isHave_level = true; }
         }

        public bool has_icon
        {
            get { return m_isHave_icon; }
        }
        public ulong icon
        {
            get { return m_icon; }
            set { m_icon = value; m_isHave_icon = true; }
         }

        public bool has_account
        {
            get { return m_isHave_account; }
        }
        public string account
        {
            get { return m_account; }
            set { m_account = value; m_isHave_account = true; }
         }

        public bool has_QQSVipEndTime
        {
            get { return m_isHave_QQSVipEndTime; }
        }
        public int QQSVipEndTime
        {
            get { return m_QQSVipEndTime; }
            set { m_QQSVipEndTime = value; m_isHave_QQSVipEndTime = true; }
         }

        public bool has_headframe
        {
            get { return m_isHave_headframe; }
        }
        public int headframe
        {
            get { return m_headframe; }
            set { m_headframe = value; m_isHave_headframe = true; }
         }

        public bool has_guild
        {
            get { return m_isHave_guild; }
        }
        /// <summary>
        /// After any deserialize this holds either the wire value or ulong.MaxValue; it holds 0
        /// only if field 8 carried 0.
        /// </summary>
        public ulong guild
        {
            get { return m_guild; }
            set { m_guild = value; m_isHave_guild = true; }
         }

        public bool has_logoutTime
        {
            get { return m_isHave_logoutTime; }
        }
        public long logoutTime
        {
            get { return m_logoutTime; }
            set { m_logoutTime = value; m_isHave_logoutTime = true; }
         }
    }
}
