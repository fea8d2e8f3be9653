/*
 * Converts a record of ten optional fields, the last a nested _MsdkPlatData message, to and from
 * the protocol-buffers wire format using SilentOrbit's ProtocolParser. Each value is paired with a
 * presence flag that its setter raises. Serialize writes a numeric or bool field only when that
 * flag is set, and writes strings and the nested message only when they are non-null. The three
 * reading loops differ only in where they stop: at end of stream, at a varint length prefix read
 * first, or at a length the caller gives; every other Deserialize overload funnels into one of
 * them. All three loops preset guild to ulong.MaxValue before reading, so has_guild is true after
 * any read.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBPieceDonateTransition 
    {
        /// <summary>
        /// Each m_isHave_ flag is set to true by its property setter and nothing in the class sets
        /// it back to false, so once assigned a field stays marked present.
        /// </summary>
        private bool m_isHave_guid = false;
        private ulong m_guid = default(ulong);

        private bool m_isHave_time = false;
        private ulong m_time = default(ulong);

        private bool m_isHave_GetDonate = false;
        private bool m_GetDonate = default(bool);

        private bool m_isHave_Name = false;
        /// <summary>
        /// Strings carry their own flag, but Serialize tests the reference for null and ignores
        /// has_Name, so a Name assigned null is flagged present yet never written.
        /// </summary>
        private global::System.String m_Name;

        private bool m_isHave_Level = false;
        private int m_Level = default(int);

        private bool m_isHave_icon = false;
        private ulong m_icon = default(ulong);

        private bool m_isHave_HeadFrame = false;
        private int m_HeadFrame = default(int);

        private bool m_isHave_guild = false;
        private ulong m_guild = default(ulong);

        private bool m_isHave_guildName = false;
        private global::System.String m_guildName;

        private bool m_isHave_msdkPlatData = false;
        /// <summary>
        /// Stays null until assigned or read from field 10; a read into a non-null value merges
        /// into the existing object instead of replacing it.
        /// </summary>
        private global::ProtobufPacket._MsdkPlatData m_msdkPlatData = default(global::ProtobufPacket._MsdkPlatData);

        /// <summary>
        /// Creates a new instance and parses until the stream reports end of data, so the stream
        /// must hold this one message and nothing after it.
        /// </summary>
        public static _DBPieceDonateTransition Deserialize(global::System.IO.Stream stream)
        {
            _DBPieceDonateTransition instance = new _DBPieceDonateTransition();
            _DBPieceDonateTransition.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and stops exactly there, so other data may follow in the
        /// same stream; this pairs with SerializeLengthDelimited.
        /// </summary>
        public static _DBPieceDonateTransition DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBPieceDonateTransition instance = new _DBPieceDonateTransition();
            _DBPieceDonateTransition.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count here instead of reading a prefix from the stream.
        /// </summary>
        public static _DBPieceDonateTransition DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBPieceDonateTransition instance = new _DBPieceDonateTransition();
            _DBPieceDonateTransition.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is parsed as one message because the wrapping MemoryStream ends where
        /// the array ends.
        /// </summary>
        public static _DBPieceDonateTransition Deserialize(byte[] buffer)
        {
            _DBPieceDonateTransition instance = new _DBPieceDonateTransition();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBPieceDonateTransition.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields missing from the buffer keep their previous
        /// values, scalars present in it overwrite them, and field 10 merges into any existing
        /// nested object.
        /// </summary>
        public static _DBPieceDonateTransition Deserialize(byte[] buffer, _DBPieceDonateTransition instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBPieceDonateTransition.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads tag, value, tag, value until end of stream. A field that appears twice overwrites
        /// the earlier scalar value, and field 10 merges into the earlier nested value.
        /// </summary>
        public static _DBPieceDonateTransition Deserialize(global::System.IO.Stream stream, _DBPieceDonateTransition instance)
        {
            // Goes through the guild setter, so has_guild becomes true even when field 8 is
            // absent, and guild then reads back as 18446744073709551615.
            instance.guild = ulong.MaxValue;
            while (true)
            {
                // A single tag byte is the field number shifted left three bits ORed with the wire
                // type, so 8 is field 1 as a varint (1<<3|0), 34 is field 4 as a length-delimited
                // field (4<<3|2), and 82 is field 10 as a length-delimited field (10<<3|2).
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.GetDonate = ProtocolParser.ReadBool(stream);
                        continue;
                    case 34:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        // The varint is read as 64 bits and the int cast keeps the low 32, which
                        // restores a negative Level written as (ulong)Level.
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        instance.guildName = ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        // A missing nested object is created from the length-prefixed bytes; an
                        // existing one is filled in place, so values it already held but that are
                        // absent from the stream survive.
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        // Any byte not listed above, whether an unknown field or the first byte of
                        // a multi-byte key, is decoded in full by ReadKey and its value skipped
                        // according to its wire type. Field number 0 is not a valid protobuf
                        // field, so it is rejected as a sign that reading has fallen out of step
                        // with the data.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBPieceDonateTransition DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPieceDonateTransition instance)
        {
            instance.guild = ulong.MaxValue;
            // The limit is the prefix plus the position just after it: a prefix of 12 read leaving
            // Position at 100 gives a limit of 112.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being past it means the last
                // value ran over the declared length, which is an error. Both checks read
                // Position, so the stream must support it.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int t = stream.ReadByte();
                // End of stream before the limit is reached means the data is truncated, so this
                // raises an error instead of returning a partial object.
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.GetDonate = ProtocolParser.ReadBool(stream);
                        continue;
                    case 34:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        instance.guildName = ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBPieceDonateTransition DeserializeLength(global::System.IO.Stream stream, int length, _DBPieceDonateTransition instance)
        {
            instance.guild = ulong.MaxValue;
            // With Position at 40 and length 0 the limit is 40, so the loop exits at once with no
            // fields read and only the guild preset applied.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int t = stream.ReadByte();
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.GetDonate = ProtocolParser.ReadBool(stream);
                        continue;
                    case 34:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        instance.guildName = ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes present fields in field-number order, each as its tag byte followed by its value.
        /// Fields that are absent produce no bytes, so an instance with nothing set yields an empty
        /// message.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBPieceDonateTransition instance)
        {
            if (instance.has_guid) {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if (instance.has_time) {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.time);
            }
            if (instance.has_GetDonate) {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.GetDonate);
            }
            if (instance.Name != null) {
                stream.WriteByte(34);
                // Name is encoded as UTF-8 and written as a length-delimited value under tag 34.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
            }
            if (instance.has_Level) {
                stream.WriteByte(40);
                // A negative int becomes a large ulong, for example -1 becomes
                // 18446744073709551615, which takes the full ten-byte varint; the int cast on
                // reading turns it back into -1.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            }
            if (instance.has_icon) {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, instance.icon);
            }
            if (instance.has_HeadFrame) {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if (instance.has_guild) {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, instance.guild);
            }
            if (instance.guildName != null) {
                stream.WriteByte(74);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.guildName));
            }
            if (instance.msdkPlatData != null) {
                stream.WriteByte(82);
                    // The nested message is serialized into a scratch stream first because its
                    // byte length must be written before its bytes.
                    using (var ms = new MemoryStream())
                    {
                      _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                      uint msgLength = (uint)ms.Length;
                      ProtocolParser.WriteUInt32(stream, msgLength);
                      // GetBuffer can return an array longer than the data written, so only the
                      // first msgLength bytes are copied.
                      stream.Write(ms.GetBuffer(), 0, (int)msgLength);
                    }
            }
        }

        public static byte[] SerializeToBytes(_DBPieceDonateTransition instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _DBPieceDonateTransition.Serialize(ms, instance);
                // ToArray returns only the bytes written, unlike GetBuffer.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPieceDonateTransition instance)
        {
            byte[] buffer = _DBPieceDonateTransition.SerializeToBytes(instance);
            // Writes a varint length before the body so that DeserializeLengthDelimited knows
            // where this message ends.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_guid
        {
            get { return m_isHave_guid; }
           
        }
       
        public ulong guid
        {
            get { return m_guid; }
            // Each setter raises the presence flag even when the value equals the default, so an
            // assigned 0 is still serialized.
            set { m_isHave_guid = true; m_guid = value;}
        }
        public bool has_time
        {
            get { return m_isHave_time; }
           
        }
       
        public ulong time
        {
            get { return m_time; }
            set { m_isHave_time = true; m_time = value;}
        }
        public bool has_GetDonate
        {
            get { return m_isHave_GetDonate; }
           
        }
       
        public bool GetDonate
        {
            get { return m_GetDonate; }
            set { m_isHave_GetDonate = true; m_GetDonate = value;}
        }
        public bool has_Name
        {
            get { return m_isHave_Name; }
           
        }
       
        public global::System.String Name
        {
            get { return m_Name; }
            set { m_isHave_Name = true; m_Name = value;}
        }
        public bool has_Level
        {
            get { return m_isHave_Level; }
           
        }
       
        public int Level
        {
            get { return m_Level; }
            set { m_isHave_Level = true; m_Level = value;}
        }
        public bool has_icon
        {
            get { return m_isHave_icon; }
           
        }
       
        public ulong icon
        {
            get { return m_icon; }
            set { m_isHave_icon = true; m_icon = value;}
        }
        public bool has_HeadFrame
        {
            get { return m_isHave_HeadFrame; }
           
        }
       
        public int HeadFrame
        {
            get { return m_HeadFrame; }
            set { m_isHave_HeadFrame = true; m_HeadFrame = value;}
        }
        public bool has_guild
        {
            get { return m_isHave_guild; }
           
        }
       
        public ulong guild
        {
            get { return m_guild; }
            // The deserializers' MaxValue preset also goes through this setter, which is why
            // has_guild reads true after parsing.
            set { m_isHave_guild = true; m_guild = value;}
        }
        public bool has_guildName
        {
            get { return m_isHave_guildName; }
           
        }
       
        public global::System.String guildName
        {
            get { return m_guildName; }
            set { m_isHave_guildName = true; m_guildName = value;}
        }
        public bool has_msdkPlatData
        {
            get { return m_isHave_msdkPlatData; }
           
        }
       
        public global::ProtobufPacket._MsdkPlatData msdkPlatData
        {
            get { return m_msdkPlatData; }
            set { m_isHave_msdkPlatData = true; m_msdkPlatData = value;}
        }
    }
}
