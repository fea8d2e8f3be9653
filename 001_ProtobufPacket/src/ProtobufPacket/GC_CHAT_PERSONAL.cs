/*
 * Reads and writes one chat message in the protocol-buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, strings, byte arrays and keys. Each field pairs a private
 * value with a presence flag that only its setter raises. Serialize checks those flags for value
 * fields and null for reference fields to decide what to emit. Three decoding loops share one
 * field table and differ only in where they stop: at end of stream, after a leading length prefix,
 * or after a byte count given by the caller. Nested _LinkObjs and _MsdkPlatData values are handed
 * to those types' own length-delimited routines in both directions.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// The [Serializable] attribute only concerns .NET runtime serialization; the wire format is
    /// the hand-written Serialize and Deserialize code below.
    /// </summary>
    [Serializable]
    public class GC_CHAT_PERSONAL
    {
        /// <summary>
        /// Presence flag, false on a new instance and raised only by the result setter; nothing in
        /// the class lowers it again, so a value cannot be marked absent once assigned.
        /// </summary>
        private bool m_isHave_result;
        private RESULT m_result;
        public bool has_result { get { return m_isHave_result; } }
        /// <summary>
        /// The setter raises the flag even when the assigned value is SUCCESS, but Serialize looks
        /// at the value itself rather than has_result.
        /// </summary>
        public RESULT result { get { return m_result; } set { m_result = value; m_isHave_result = true; } }
        
        private bool m_isHave_Content;
        private string m_Content;
        public bool has_Content { get { return m_isHave_Content; } }
        /// <summary>
        /// Assigning null still raises has_Content, but Serialize tests Content for null, so a null
        /// Content is left out of the output.
        /// </summary>
        public string Content { get { return m_Content; } set { m_Content = value; m_isHave_Content = true; } }
        
        private bool m_isHave_SenderGuid;
        private ulong m_SenderGuid;
        public bool has_SenderGuid { get { return m_isHave_SenderGuid; } }
        public ulong SenderGuid { get { return m_SenderGuid; } set { m_SenderGuid = value; m_isHave_SenderGuid = true; } }
        
        private bool m_isHave_SenderName;
        private string m_SenderName;
        public bool has_SenderName { get { return m_isHave_SenderName; } }
        public string SenderName { get { return m_SenderName; } set { m_SenderName = value; m_isHave_SenderName = true; } }
        
        private bool m_isHave_ReciverGuid;
        private ulong m_ReciverGuid;
        public bool has_ReciverGuid { get { return m_isHave_ReciverGuid; } }
        public ulong ReciverGuid { get { return m_ReciverGuid; } set { m_ReciverGuid = value; m_isHave_ReciverGuid = true; } }
        
        private bool m_isHave_SendTime;
        private long m_SendTime;
        public bool has_SendTime { get { return m_isHave_SendTime; } }
        /// <summary>
        /// A signed value carried as an unsigned varint; the casts on both sides reinterpret the 64
        /// bits, so negative times survive a round trip.
        /// </summary>
        public long SendTime { get { return m_SendTime; } set { m_SendTime = value; m_isHave_SendTime = true; } }
        
        private bool m_isHave_SenderIcon;
        private ulong m_SenderIcon;
        public bool has_SenderIcon { get { return m_isHave_SenderIcon; } }
        public ulong SenderIcon { get { return m_SenderIcon; } set { m_SenderIcon = value; m_isHave_SenderIcon = true; } }
        
        private bool m_isHave_SenderLevel;
        private int m_SenderLevel;
        public bool has_SenderLevel { get { return m_isHave_SenderLevel; } }
        public int SenderLevel { get { return m_SenderLevel; } set { m_SenderLevel = value; m_isHave_SenderLevel = true; } }
        
        private bool m_isHave_linkObjs;
        private _LinkObjs m_linkObjs;
        public bool has_linkObjs { get { return m_isHave_linkObjs; } }
        /// <summary>
        /// Nested message, written and read as a length-delimited sub-message under field 9 (key
        /// byte 74).
        /// </summary>
        public _LinkObjs linkObjs { get { return m_linkObjs; } set { m_linkObjs = value; m_isHave_linkObjs = true; } }
        
        private bool m_isHave_Voice;
        private byte[] m_Voice;
        public bool has_Voice { get { return m_isHave_Voice; } }
        /// <summary>
        /// The setter keeps the caller's array reference, so later changes to that array show up in
        /// what Serialize writes.
        /// </summary>
        public byte[] Voice { get { return m_Voice; } set { m_Voice = value; m_isHave_Voice = true; } }
        
        private bool m_isHave_fromServer;
        private bool m_fromServer;
        public bool has_fromServer { get { return m_isHave_fromServer; } }
        /// <summary>
        /// Every deserializer first sets this to false through the setter, so has_fromServer is
        /// true after any decode, even if field 11 was absent.
        /// </summary>
        public bool fromServer { get { return m_fromServer; } set { m_fromServer = value; m_isHave_fromServer = true; } }
        
        private bool m_isHave_GVoiceId;
        private string m_GVoiceId;
        public bool has_GVoiceId { get { return m_isHave_GVoiceId; } }
        public string GVoiceId { get { return m_GVoiceId; } set { m_GVoiceId = value; m_isHave_GVoiceId = true; } }
        
        private bool m_isHave_HeadFrame;
        private int m_HeadFrame;
        public bool has_HeadFrame { get { return m_isHave_HeadFrame; } }
        public int HeadFrame { get { return m_HeadFrame; } set { m_HeadFrame = value; m_isHave_HeadFrame = true; } }
        
        private bool m_isHave_CustomPic;
        private ulong m_CustomPic;
        public bool has_CustomPic { get { return m_isHave_CustomPic; } }
        public ulong CustomPic { get { return m_CustomPic; } set { m_CustomPic = value; m_isHave_CustomPic = true; } }
        
        private bool m_isHave_ArenaLevel;
        private int m_ArenaLevel;
        public bool has_ArenaLevel { get { return m_isHave_ArenaLevel; } }
        public int ArenaLevel { get { return m_ArenaLevel; } set { m_ArenaLevel = value; m_isHave_ArenaLevel = true; } }
        
        private bool m_isHave_BigEmoj;
        private int m_BigEmoj;
        public bool has_BigEmoj { get { return m_isHave_BigEmoj; } }
        /// <summary>
        /// Every deserializer first sets this to -1 through the setter, so has_BigEmoj is true
        /// after any decode.
        /// </summary>
        public int BigEmoj { get { return m_BigEmoj; } set { m_BigEmoj = value; m_isHave_BigEmoj = true; } }
        
        private bool m_isHave_guild;
        private ulong m_guild;
        public bool has_guild { get { return m_isHave_guild; } }
        /// <summary>
        /// Every deserializer first sets this to 18446744073709551615 (ulong.MaxValue) through the
        /// setter, so has_guild is true after any decode.
        /// </summary>
        public ulong guild { get { return m_guild; } set { m_guild = value; m_isHave_guild = true; } }
        
        private bool m_isHave_guildName;
        private string m_guildName;
        public bool has_guildName { get { return m_isHave_guildName; } }
        public string guildName { get { return m_guildName; } set { m_guildName = value; m_isHave_guildName = true; } }
        
        private bool m_isHave_msdkPlatData;
        private _MsdkPlatData m_msdkPlatData;
        public bool has_msdkPlatData { get { return m_isHave_msdkPlatData; } }
        public _MsdkPlatData msdkPlatData { get { return m_msdkPlatData; } set { m_msdkPlatData = value; m_isHave_msdkPlatData = true; } }
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold exactly this one
        /// message with no trailing bytes.
        /// </summary>
        public static GC_CHAT_PERSONAL Deserialize(Stream stream)
        {
            GC_CHAT_PERSONAL instance = new  GC_CHAT_PERSONAL();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message body and stops when exactly that many
        /// bytes have been consumed.
        /// </summary>
        public static GC_CHAT_PERSONAL DeserializeLengthDelimited(Stream stream)
        {
            GC_CHAT_PERSONAL instance = new  GC_CHAT_PERSONAL();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Decodes exactly length bytes from the current position; the caller supplies the count
        /// instead of reading it from the stream.
        /// </summary>
        public static GC_CHAT_PERSONAL DeserializeLength(Stream stream, int length)
        {
            GC_CHAT_PERSONAL instance = new  GC_CHAT_PERSONAL();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole array is treated as a single message and decoded until the end of the
        /// MemoryStream.
        /// </summary>
        public static GC_CHAT_PERSONAL Deserialize(byte[] buffer)
        {
            GC_CHAT_PERSONAL instance = new GC_CHAT_PERSONAL();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance; fields missing from the buffer keep whatever they held
        /// before, apart from the four fields the decoder resets to defaults.
        /// </summary>
        public static GC_CHAT_PERSONAL Deserialize(byte[] buffer, GC_CHAT_PERSONAL instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_CHAT_PERSONAL Deserialize(Stream stream, GC_CHAT_PERSONAL instance)
        {
            // Defaults are applied through the property setters, so has_result, has_fromServer,
            // has_BigEmoj and has_guild become true before any byte is read; an empty stream
            // yields an instance with just these four values set.
            instance.result = RESULT.SUCCESS;
            instance.fromServer = (bool)false;
            instance.BigEmoj = (int)-1;
            instance.guild = (ulong)18446744073709551615;
            // Each pass reads one key and its value; ReadByte returning -1 between fields is the
            // normal end of the message here.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Keys for field numbers 1 to 15 fit in one byte, computed as field << 3 | wire
                // type, so they are matched directly; for example 18 = 2 << 3 | 2 is field 2
                // length-delimited, and 24 = 3 << 3 | 0 is field 3 varint.
                switch (keyByte)
                {
                    case 8:
                        // The varint is cast straight to the enum, so a number with no named
                        // RESULT member is kept as its raw value.
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Content = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.SenderName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.ReciverGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // The ulong read back is reinterpreted as long, undoing the cast in
                        // Serialize; a value written from -5 comes back as -5.
                        instance.SendTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        // The (int) cast keeps the low 32 bits; a negative level written as a
                        // 10-byte sign-extended varint therefore comes back unchanged.
                        instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        // When linkObjs already exists, it is passed to the overload that fills a
                        // given instance instead of being replaced with a new object.
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 82:
                        // ReadBytes consumes the length prefix and then that many bytes, matching
                        // WriteBytes in Serialize.
                        instance.Voice = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 88:
                        instance.fromServer = ProtocolParser.ReadBool(stream);
                        continue;
                    case 98:
                        instance.GVoiceId = ProtocolParser.ReadString(stream);
                        continue;
                    case 104:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.CustomPic = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.ArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys that do not fit in one byte, such as fields 16 to 19, land here;
                        // ReadKey finishes decoding the varint key from the byte already read.
                        // Field 16 with varint type is 16 << 3 = 128, which arrives as bytes 128
                        // and 1.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // Field number 0 is not valid in protocol buffers, so a zero field
                                // means the reader has lost its place in the stream.
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                // Because multi-byte keys reach this switch with any wire type,
                                // the field number alone is not enough and the expected wire type
                                // is checked before reading.
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.BigEmoj = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.guild = ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.guildName = ProtocolParser.ReadString(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                // As with linkObjs, an existing msdkPlatData object is filled in
                                // place rather than reallocated.
                                if (instance.msdkPlatData == null)
                                    instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                else
                                    _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                continue;
                            default:
                                // An unrecognised field number is skipped according to its wire
                                // type, so messages with extra fields can still be decoded.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Uses the same field table as the unbounded Deserialize, but stops at a limit taken from
        /// the leading length prefix.
        /// </summary>
        public static GC_CHAT_PERSONAL DeserializeLengthDelimited(Stream stream, GC_CHAT_PERSONAL instance)
        {
            instance.result = RESULT.SUCCESS;
            instance.fromServer = (bool)false;
            instance.BigEmoj = (int)-1;
            instance.guild = (ulong)18446744073709551615;
            // The limit is absolute: for a prefix of 5 read from position 0, Position is 1
            // afterwards and the limit becomes 6, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message; passing it means some field's value
                // ran over the prefix's end, and an exception is thrown instead of returning a
                // partly mixed instance.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data before the limit is an error,
                // because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Content = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.SenderName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.ReciverGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.SendTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Nested values consume their own length prefix, so Position after them still
                    // lines up with the outer limit check.
                    case 74:
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 82:
                        instance.Voice = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 88:
                        instance.fromServer = ProtocolParser.ReadBool(stream);
                        continue;
                    case 98:
                        instance.GVoiceId = ProtocolParser.ReadString(stream);
                        continue;
                    case 104:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.CustomPic = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.ArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.BigEmoj = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.guild = ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.guildName = ProtocolParser.ReadString(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.msdkPlatData == null)
                                    instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                else
                                    _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                continue;
                            default:
                                // Skipped fields advance Position too, so the limit check stays
                                // accurate when unknown fields are present.
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Same loop as DeserializeLengthDelimited, with the byte count given by the caller instead
        /// of read from the stream.
        /// </summary>
        public static GC_CHAT_PERSONAL DeserializeLength(Stream stream, int length, GC_CHAT_PERSONAL instance)
        {
            instance.result = RESULT.SUCCESS;
            instance.fromServer = (bool)false;
            instance.BigEmoj = (int)-1;
            instance.guild = (ulong)18446744073709551615;
            // With length 0 the first check ends the loop at once, returning an instance holding
            // only the four defaults.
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
                // Hitting end of data before the caller's length is reached throws
                // EndOfStreamException.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Content = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.SenderName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.ReciverGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.SendTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 82:
                        instance.Voice = ProtocolParser.ReadBytes(stream);
                        continue;
                    case 88:
                        instance.fromServer = ProtocolParser.ReadBool(stream);
                        continue;
                    case 98:
                        instance.GVoiceId = ProtocolParser.ReadString(stream);
                        continue;
                    case 104:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.CustomPic = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.ArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.BigEmoj = (int)ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if(key.WireType != Wire.Varint)
                                    break;
                                instance.guild = ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 18:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                instance.guildName = ProtocolParser.ReadString(stream);
                                continue;
                            case 19:
                                if(key.WireType != Wire.LengthDelimited)
                                    break;
                                if (instance.msdkPlatData == null)
                                    instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                else
                                    _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                continue;
                            default:
                                ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field number; value fields are emitted when their has_ flag
        /// is set, reference fields when they are non-null, and result when it differs from
        /// SUCCESS.
        /// </summary>
        public static void Serialize(Stream stream, GC_CHAT_PERSONAL instance)
        {
            // SUCCESS is omitted from the output, and every decoder restores it as the default, so
            // the value still round-trips.
            if(instance.result != RESULT.SUCCESS)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
            }
            if(instance.Content != null)
            {
                stream.WriteByte(18);
                // Strings are encoded as UTF-8 and written as a length-delimited value that
                // ReadString consumes on the decode side.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            if(instance.has_SenderGuid)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
            }
            if(instance.SenderName != null)
            {
                stream.WriteByte(34);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
            }
            if(instance.has_ReciverGuid)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, instance.ReciverGuid);
            }
            if(instance.has_SendTime)
            {
                stream.WriteByte(48);
                // A negative SendTime becomes a large ulong and takes ten varint bytes; the
                // decoder's (long) cast turns it back.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.SendTime);
            }
            if(instance.has_SenderIcon)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, instance.SenderIcon);
            }
            if(instance.has_SenderLevel)
            {
                stream.WriteByte(64);
                // Casting a negative int to ulong sign-extends it, giving a ten-byte varint; the
                // decoder's (int) cast restores it.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderLevel);
            }
            if (instance.linkObjs != null)
            {
                stream.WriteByte(74);
                // The nested message is first written to a scratch buffer because its length
                // prefix must come before its bytes and is not known until it has been written.
                using (var ms = new MemoryStream())
                {
                    _LinkObjs.Serialize(ms, instance.linkObjs);
                    uint msLength = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, msLength);
                    // GetBuffer can return an array longer than the data, so only msLength bytes
                    // are copied out.
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
            if(instance.Voice != null)
            {
                stream.WriteByte(82);
                ProtocolParser.WriteBytes(stream, instance.Voice);
            }
            // After any Deserialize this flag is true because of the default, so a decoded and
            // re-sent message writes field 11 even when the incoming bytes lacked it.
            if(instance.has_fromServer)
            {
                stream.WriteByte(88);
                ProtocolParser.WriteBool(stream, instance.fromServer);
            }
            if(instance.GVoiceId != null)
            {
                stream.WriteByte(98);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.GVoiceId));
            }
            if(instance.has_HeadFrame)
            {
                stream.WriteByte(104);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if(instance.has_CustomPic)
            {
                stream.WriteByte(112);
                ProtocolParser.WriteUInt64(stream, instance.CustomPic);
            }
            if(instance.has_ArenaLevel)
            {
                stream.WriteByte(120);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaLevel);
            }
            // After any Deserialize has_BigEmoj is true, so the default -1 is written back as a
            // ten-byte varint.
            if(instance.has_BigEmoj)
            {
                // Field 16 needs a two-byte key: 16 << 3 | 0 = 128, whose varint form is 128 (low
                // seven bits 0 plus continuation bit) followed by 1.
                stream.WriteByte(128);stream.WriteByte(1);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BigEmoj);
            }
            if(instance.has_guild)
            {
                // Likewise 17 << 3 | 0 = 136 gives varint bytes 136 and 1.
                stream.WriteByte(136);stream.WriteByte(1);
                // The decoder's default of ulong.MaxValue is written too when present, costing ten
                // bytes.
                ProtocolParser.WriteUInt64(stream, instance.guild);
            }
            if(instance.guildName != null)
            {
                // 18 << 3 | 2 = 146; its low seven bits are 18, and with the continuation bit
                // added the first byte is 146, followed by 1.
                stream.WriteByte(146);stream.WriteByte(1);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.guildName));
            }
            if (instance.msdkPlatData != null)
            {
                // 19 << 3 | 2 = 154 gives bytes 154 and 1; the body then follows the same
                // scratch-buffer length-prefix pattern as linkObjs.
                stream.WriteByte(154);stream.WriteByte(1);
                using (var ms = new MemoryStream())
                {
                    _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                    uint msLength = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
        }
        /// <summary>
        /// ToArray returns only the written bytes, unlike GetBuffer, so the result is exactly the
        /// encoded message.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CHAT_PERSONAL instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CHAT_PERSONAL.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Encodes the whole message into memory first to learn its size, then writes that size as
        /// a varint followed by the bytes, the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CHAT_PERSONAL instance)
        {
            byte[] buffer = GC_CHAT_PERSONAL.SerializeToBytes(instance);
            uint bufferLength = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, bufferLength);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
