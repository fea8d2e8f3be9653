/*
 * Reads and writes a protocol-buffers message with four length-delimited fields: a nested
 * _GuildAnswer (field 1), a UTF-8 string (field 2), a repeated list of _GuildAnswerRankItem (field
 * 3) and a single _GuildAnswerRankItem (field 4). The Deserialize, DeserializeLength and
 * DeserializeLengthDelimited overloads differ only in where they stop reading: at end of stream,
 * after a given byte count, or after a count read from a varint prefix. All of them pass each tag
 * byte through the same switch and skip unknown fields through ProtocolParser. Decoding into an
 * existing instance merges into it: nested messages are merged in place, the string is overwritten
 * and list items are appended. Serialize writes the fields back in field-number order, measuring
 * each nested message in a scratch MemoryStream before writing its length prefix.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    [Serializable]
    public class GC_GUILD_SYNC_ANSWER
    {
        /// <summary>
        /// Each m_isHave_ flag is set true by the matching property setter and is never cleared
        /// inside this class; Serialize does not read these flags and tests the values for null
        /// instead.
        /// </summary>
        private bool m_isHave_info;
        private _GuildAnswer m_info;
        private bool m_isHave_playerName;
        private string m_playerName;
        private bool m_isHave_rankInfo;
        /// <summary>
        /// Starts as an empty list, but m_isHave_rankInfo stays false until the rankInfo setter
        /// runs, so items added by decoding do not change has_rankInfo.
        /// </summary>
        private List<_GuildAnswerRankItem> m_rankInfo = new List<_GuildAnswerRankItem>();
        private bool m_isHave_myInfo;
        private _GuildAnswerRankItem m_myInfo;

        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, so the message must fill the rest of the
        /// stream; reaching end of stream is the normal exit here, not an error. Single-byte tags
        /// cover field numbers 1 to 15, whose tag is (field &lt;&lt; 3) | wire type; for example
        /// 0x1a is field 3 with wire type 2.
        /// </summary>
        public static GC_GUILD_SYNC_ANSWER Deserialize(Stream stream, GC_GUILD_SYNC_ANSWER instance)
        {
            // Handles a caller having set rankInfo to null; assigning through the setter here also
            // sets has_rankInfo.
            if (instance.rankInfo == null)
            {
                instance.rankInfo = new List<_GuildAnswerRankItem>();
            }
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    return instance;
                }
                switch (num)
                {
                    // Tag 10 is field 1 with wire type 2. An existing info object is merged into
                    // rather than replaced, so values already on it survive unless the stream
                    // overrides them.
                    case 10:
                        if (instance.info == null)
                        {
                            instance.info = _GuildAnswer.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _GuildAnswer.DeserializeLengthDelimited(stream, instance.info);
                        }
                        continue;

                    // Field 2 overwrites playerName, so if the tag appears twice the last value
                    // wins.
                    case 0x12:
                        instance.playerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;

                    // Repeated field 3: each occurrence appends one item, so decoding into an
                    // instance that already holds items grows the list instead of replacing it.
                    case 0x1a:
                        instance.rankInfo.Add(_GuildAnswerRankItem.DeserializeLengthDelimited(stream));
                        continue;

                    case 0x22:
                        if (instance.myInfo == null)
                        {
                            instance.myInfo = _GuildAnswerRankItem.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _GuildAnswerRankItem.DeserializeLengthDelimited(stream, instance.myInfo);
                        }
                        continue;
                }
                // Any other byte starts a key that may span more bytes, for larger field numbers
                // or other wire types; ReadKey completes it from the stream and SkipKey discards
                // the value by its wire type, so unknown fields do not stop decoding.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so it signals corrupt or misaligned
                // input.
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        }

        /// <summary>
        /// Decodes a whole byte array into a new instance; the array must hold exactly one message
        /// with no length prefix.
        /// </summary>
        public static GC_GUILD_SYNC_ANSWER Deserialize(byte[] buffer)
        {
            GC_GUILD_SYNC_ANSWER instance = new GC_GUILD_SYNC_ANSWER();
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        public static GC_GUILD_SYNC_ANSWER Deserialize(byte[] buffer, GC_GUILD_SYNC_ANSWER instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads to the end of the stream, so it cannot be used when other data follows the
        /// message.
        /// </summary>
        public static GC_GUILD_SYNC_ANSWER Deserialize(Stream stream)
        {
            GC_GUILD_SYNC_ANSWER instance = new GC_GUILD_SYNC_ANSWER();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_GUILD_SYNC_ANSWER DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_SYNC_ANSWER instance = new GC_GUILD_SYNC_ANSWER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Stops at an absolute end position computed from the current Position, so the stream must
        /// allow reading Position. Example: Position 5 and length 10 give an end of 15; if a
        /// field's data finishes at 17, the loop sees 17 &gt;= 15 but 17 != 15 and throws.
        /// </summary>
        public static GC_GUILD_SYNC_ANSWER DeserializeLength(Stream stream, int length, GC_GUILD_SYNC_ANSWER instance)
        {
            if (instance.rankInfo == null)
            {
                instance.rankInfo = new List<_GuildAnswerRankItem>();
            }
            long num = stream.Position + length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                    return instance;
                }
                int num2 = stream.ReadByte();
                // Unlike the unbounded Deserialize, end of stream before the limit is an error,
                // because the given length promised more bytes.
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        if (instance.info == null)
                        {
                            instance.info = _GuildAnswer.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _GuildAnswer.DeserializeLengthDelimited(stream, instance.info);
                        }
                        continue;

                    case 0x12:
                        instance.playerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;

                    case 0x1a:
                        instance.rankInfo.Add(_GuildAnswerRankItem.DeserializeLengthDelimited(stream));
                        continue;

                    case 0x22:
                        if (instance.myInfo == null)
                        {
                            instance.myInfo = _GuildAnswerRankItem.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _GuildAnswerRankItem.DeserializeLengthDelimited(stream, instance.myInfo);
                        }
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        }

        public static GC_GUILD_SYNC_ANSWER DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_SYNC_ANSWER instance = new GC_GUILD_SYNC_ANSWER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLength, but the byte count comes from a varint prefix
        /// read first, and the end is that count added to the position after the prefix. Example: a
        /// prefix 0x05 read at position 0 leaves Position at 1, so the message ends at 6.
        /// </summary>
        public static GC_GUILD_SYNC_ANSWER DeserializeLengthDelimited(Stream stream, GC_GUILD_SYNC_ANSWER instance)
        {
            if (instance.rankInfo == null)
            {
                instance.rankInfo = new List<_GuildAnswerRankItem>();
            }
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                    return instance;
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 10:
                        if (instance.info == null)
                        {
                            instance.info = _GuildAnswer.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _GuildAnswer.DeserializeLengthDelimited(stream, instance.info);
                        }
                        continue;

                    case 0x12:
                        instance.playerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;

                    case 0x1a:
                        instance.rankInfo.Add(_GuildAnswerRankItem.DeserializeLengthDelimited(stream));
                        continue;

                    case 0x22:
                        if (instance.myInfo == null)
                        {
                            instance.myInfo = _GuildAnswerRankItem.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _GuildAnswerRankItem.DeserializeLengthDelimited(stream, instance.myInfo);
                        }
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
        }

        /// <summary>
        /// Writes only fields whose value is non-null, in field order 1 to 4; the has_ flags are
        /// not consulted, so a property set to null is left out.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILD_SYNC_ANSWER instance)
        {
            if (instance.info != null)
            {
                stream.WriteByte(10);
                // A nested message's length must come before its bytes, so it is first encoded
                // into a scratch stream to measure it.
                using (MemoryStream stream2 = new MemoryStream())
                {
                    _GuildAnswer.Serialize(stream2, instance.info);
                    uint num = (uint) stream2.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
                    // GetBuffer can return an array longer than the data written, so only the
                    // first num bytes are copied.
                    stream.Write(stream2.GetBuffer(), 0, (int) num);
                }
            }
            if (instance.playerName != null)
            {
                stream.WriteByte(0x12);
                // The string is written after tag 0x12 as its UTF-8 bytes through WriteBytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.playerName));
            }
            if (instance.rankInfo != null)
            {
                // Each list element gets its own tag 0x1a and length prefix; the decode loop reads
                // them back with one Add per occurrence.
                foreach (_GuildAnswerRankItem itemRank in instance.rankInfo)
                {
                    stream.WriteByte(0x1a);
                    using (MemoryStream stream3 = new MemoryStream())
                    {
                        _GuildAnswerRankItem.Serialize(stream3, itemRank);
                        uint num2 = (uint) stream3.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num2);
                        stream.Write(stream3.GetBuffer(), 0, (int) num2);
                    }
                }
            }
            if (instance.myInfo != null)
            {
                stream.WriteByte(0x22);
                using (MemoryStream stream4 = new MemoryStream())
                {
                    _GuildAnswerRankItem.Serialize(stream4, instance.myInfo);
                    uint num3 = (uint) stream4.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num3);
                    stream.Write(stream4.GetBuffer(), 0, (int) num3);
                }
            }
        }

        /// <summary>
        /// ToArray copies only the bytes written, unlike GetBuffer.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_SYNC_ANSWER instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the encoded message with its byte count as a varint, the form
        /// DeserializeLengthDelimited expects; a 3-byte body is written as 0x03 followed by the
        /// three bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_SYNC_ANSWER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once info has been assigned, even to null; Serialize ignores it and checks info for
        /// null.
        /// </summary>
        public bool has_info
        {
            get
            {
                return this.m_isHave_info;
            }
        }

        public _GuildAnswer info
        {
            get
            {
                return this.m_info;
            }
            set
            {
                this.m_info = value;
                this.m_isHave_info = true;
            }
        }

        public bool has_playerName
        {
            get
            {
                return this.m_isHave_playerName;
            }
        }

        public string playerName
        {
            get
            {
                return this.m_playerName;
            }
            set
            {
                this.m_playerName = value;
                this.m_isHave_playerName = true;
            }
        }

        public bool has_rankInfo
        {
            get
            {
                return this.m_isHave_rankInfo;
            }
        }

        /// <summary>
        /// The setter accepts null; the decode methods then replace null with a new list, and
        /// Serialize skips the field.
        /// </summary>
        public List<_GuildAnswerRankItem> rankInfo
        {
            get
            {
                return this.m_rankInfo;
            }
            set
            {
                this.m_rankInfo = value;
                this.m_isHave_rankInfo = true;
            }
        }

        public bool has_myInfo
        {
            get
            {
                return this.m_isHave_myInfo;
            }
        }

        public _GuildAnswerRankItem myInfo
        {
            get
            {
                return this.m_myInfo;
            }
            set
            {
                this.m_myInfo = value;
                this.m_isHave_myInfo = true;
            }
        }
    }
}
