/*
 * Encodes and decodes a group chat message, and a wrapper that carries one such message, in the
 * Protocol Buffers wire format through the SilentOrbit ProtocolParser helpers. Each field is kept
 * as a value plus a presence flag that its setter raises. The encoders write a scalar field only
 * when its flag is set, and a string, byte array or nested object only when it is non-null. Every
 * decoder overload ends in one of three loops that differ only in where they stop: at end of
 * stream, after a varint length prefix's byte count, or after a caller-given length. The wrapper
 * decodes its field 1 by handing the same stream to the inner message's length-prefixed decoder,
 * so both types advance one shared stream position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using s  = global::System;

namespace ProtobufPacket
{
    #region Messages
    /// <summary>
    /// Holds one group chat message as eighteen protobuf fields, numbered 1 to 18 in declaration
    /// order. Fields 1 to 15 use one-byte keys and fields 16 to 18 use two-byte keys.
    /// </summary>
    [global::System.Serializable]
    public class _GROUP_CHAT_CHAT
    {
        /// <summary>
        /// Leaves every presence flag false and every value at its type default; the decoders then
        /// overwrite BigEmoj and guild with their own start values.
        /// </summary>
        public _GROUP_CHAT_CHAT() {}
        
        /// <summary>
        /// Every field follows the same pattern: a private value, a private flag, a read-only has_
        /// property and a setter that stores the value and raises the flag. The flag is never
        /// cleared once set, and assigning null or zero still counts as present.
        /// </summary>
        private bool m_isHave_Content;
        private string m_Content;
        public bool has_Content {
            get { return m_isHave_Content; }
        }
        
        public string Content
        {
            get { return m_Content; }
            set { m_Content = value; m_isHave_Content=true; }
        }
        private bool m_isHave_GroupGuid;
        private ulong m_GroupGuid;
        public bool has_GroupGuid {
            get { return m_isHave_GroupGuid; }
        }
        
        public ulong GroupGuid
        {
            get { return m_GroupGuid; }
            set { m_GroupGuid = value; m_isHave_GroupGuid=true; }
        }
        private bool m_isHave_senderguid;
        private ulong m_senderguid;
        public bool has_senderguid {
            get { return m_isHave_senderguid; }
        }
        
        public ulong senderguid
        {
            get { return m_senderguid; }
            set { m_senderguid = value; m_isHave_senderguid=true; }
        }
        private bool m_isHave_chatguid;
        private ulong m_chatguid;
        public bool has_chatguid {
            get { return m_isHave_chatguid; }
        }
        
        public ulong chatguid
        {
            get { return m_chatguid; }
            set { m_chatguid = value; m_isHave_chatguid=true; }
        }
        private bool m_isHave_sendername;
        private string m_sendername;
        public bool has_sendername {
            get { return m_isHave_sendername; }
        }
        
        public string sendername
        {
            get { return m_sendername; }
            set { m_sendername = value; m_isHave_sendername=true; }
        }
        private bool m_isHave_time;
        private long m_time;
        public bool has_time {
            get { return m_isHave_time; }
        }
        
        /// <summary>
        /// Decoded from an unsigned varint with a plain cast, so wire values above long.MaxValue
        /// come back negative; the encoder casts back to ulong, which keeps the same bits.
        /// </summary>
        public long time
        {
            get { return m_time; }
            set { m_time = value; m_isHave_time=true; }
        }
        private bool m_isHave_sendericon;
        private ulong m_sendericon;
        public bool has_sendericon {
            get { return m_isHave_sendericon; }
        }
        
        public ulong sendericon
        {
            get { return m_sendericon; }
            set { m_sendericon = value; m_isHave_sendericon=true; }
        }
        private bool m_isHave_senderlevel;
        private int m_senderlevel;
        public bool has_senderlevel {
            get { return m_isHave_senderlevel; }
        }
        
        /// <summary>
        /// A negative level is encoded as a ten-byte varint because the encoder sign-extends it to
        /// 64 bits; the decoder's int cast keeps the low 32 bits and restores the original value.
        /// </summary>
        public int senderlevel
        {
            get { return m_senderlevel; }
            set { m_senderlevel = value; m_isHave_senderlevel=true; }
        }
        private bool m_isHave_linkObjs;
        private _LinkObjs m_linkObjs;
        public bool has_linkObjs {
            get { return m_isHave_linkObjs; }
        }
        
        public _LinkObjs linkObjs
        {
            get { return m_linkObjs; }
            set { m_linkObjs = value; m_isHave_linkObjs=true; }
        }
        private bool m_isHave_Voice;
        private byte[] m_Voice;
        public bool has_Voice {
            get { return m_isHave_Voice; }
        }
        
        /// <summary>
        /// The setter stores the caller's array reference, so later changes to that array show up
        /// in what Serialize writes.
        /// </summary>
        public byte[] Voice
        {
            get { return m_Voice; }
            set { m_Voice = value; m_isHave_Voice=true; }
        }
        private bool m_isHave_GVoiceId;
        private string m_GVoiceId;
        public bool has_GVoiceId {
            get { return m_isHave_GVoiceId; }
        }
        
        public string GVoiceId
        {
            get { return m_GVoiceId; }
            set { m_GVoiceId = value; m_isHave_GVoiceId=true; }
        }
        private bool m_isHave_HeadFrame;
        private int m_HeadFrame;
        public bool has_HeadFrame {
            get { return m_isHave_HeadFrame; }
        }
        
        public int HeadFrame
        {
            get { return m_HeadFrame; }
            set { m_HeadFrame = value; m_isHave_HeadFrame=true; }
        }
        private bool m_isHave_CustomPic;
        private ulong m_CustomPic;
        public bool has_CustomPic {
            get { return m_isHave_CustomPic; }
        }
        
        public ulong CustomPic
        {
            get { return m_CustomPic; }
            set { m_CustomPic = value; m_isHave_CustomPic=true; }
        }
        private bool m_isHave_ArenaLevel;
        private int m_ArenaLevel;
        public bool has_ArenaLevel {
            get { return m_isHave_ArenaLevel; }
        }
        
        public int ArenaLevel
        {
            get { return m_ArenaLevel; }
            set { m_ArenaLevel = value; m_isHave_ArenaLevel=true; }
        }
        private bool m_isHave_BigEmoj;
        /// <summary>
        /// Starts at zero on construction, but every decoder sets it to -1 before reading, so -1
        /// after decoding is what an absent field 15 leaves behind.
        /// </summary>
        private int m_BigEmoj = default(int);
        public bool has_BigEmoj {
            get { return m_isHave_BigEmoj; }
        }
        
        public int BigEmoj
        {
            get { return m_BigEmoj; }
            set { m_BigEmoj = value; m_isHave_BigEmoj=true; }
        }
        private bool m_isHave_guild;
        /// <summary>
        /// Field 16; the decoders preset it to ulong.MaxValue, which is the value left when the
        /// input carries no field 16.
        /// </summary>
        private ulong m_guild;
        public bool has_guild {
            get { return m_isHave_guild; }
        }
        
        public ulong guild
        {
            get { return m_guild; }
            set { m_guild = value; m_isHave_guild=true; }
        }
        private bool m_isHave_guildName;
        private string m_guildName;
        public bool has_guildName {
            get { return m_isHave_guildName; }
        }
        
        public string guildName
        {
            get { return m_guildName; }
            set { m_guildName = value; m_isHave_guildName=true; }
        }
        private bool m_isHave_msdkPlatData;
        private _MsdkPlatData m_msdkPlatData;
        public bool has_msdkPlatData {
            get { return m_isHave_msdkPlatData; }
        }
        
        /// <summary>
        /// Field 18, read and written with the two-byte key 146,1 and a length prefix around
        /// _MsdkPlatData's own encoding.
        /// </summary>
        public _MsdkPlatData msdkPlatData
        {
            get { return m_msdkPlatData; }
            set { m_msdkPlatData = value; m_isHave_msdkPlatData=true; }
        }
        
        // 解码
        public static _GROUP_CHAT_CHAT Deserialize(s::IO.Stream stream)
        {
            // Reads fields until the stream reports end of data, so the stream must contain this
            // message and nothing after it.
            _GROUP_CHAT_CHAT res = new _GROUP_CHAT_CHAT();
            Deserialize(stream, res);
            return res;
        }
        // 解码
        public static _GROUP_CHAT_CHAT DeserializeLengthDelimited(s::IO.Stream stream)
        {
            // Expects a varint byte count before the message body and stops after that many bytes,
            // leaving the stream positioned at whatever follows.
            _GROUP_CHAT_CHAT res = new _GROUP_CHAT_CHAT();
            DeserializeLengthDelimited(stream, res);
            return res;
        }
        // 解码
        public static _GROUP_CHAT_CHAT DeserializeLength(s::IO.Stream stream, int length)
        {
            // For callers that already know the body size; no prefix is read from the stream.
            _GROUP_CHAT_CHAT res = new _GROUP_CHAT_CHAT();
            DeserializeLength(stream, length, res);
            return res;
        }
        // 解码
        public static _GROUP_CHAT_CHAT Deserialize(byte[] buffer)
        {
            _GROUP_CHAT_CHAT res = new _GROUP_CHAT_CHAT();
            // The MemoryStream is disposed after decoding, and the returned object holds no
            // reference to it.
            using (var ms = new s::IO.MemoryStream(buffer))
                Deserialize(ms, res);
            return res;
        }
        // 解码
        public static _GROUP_CHAT_CHAT Deserialize(byte[] buffer, _GROUP_CHAT_CHAT instance)
        {
            // Decodes into the given object, so fields absent from the buffer keep whatever the
            // object already held, except BigEmoj and guild, which are reset first.
            using (var ms = new s::IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        // 解码
        public static _GROUP_CHAT_CHAT Deserialize(s::IO.Stream stream, _GROUP_CHAT_CHAT instance)
        {
			// These two presets run before any byte is read and go through the setters, so
			// has_BigEmoj and has_guild are true after every decode even when the input lacks
			// fields 15 and 16. Example: decoding an empty stream yields BigEmoj -1 and guild
			// 18446744073709551615, and re-encoding that object emits both fields.
			instance.BigEmoj = -1;
			instance.guild = ulong.MaxValue;
            // Each pass reads one key byte and then either consumes that field's value directly or
            // falls through to the general key reader; this loop has no length bound.
            while (true)
            {
                int b = stream.ReadByte();
                // End of stream between fields is the normal way this overload finishes a message.
                if (b == -1)
                    break;
                switch (b)
                {
                    // A one-byte key is (field << 3) | wire type: 10 is field 1 with wire type 2
                    // (length-delimited), and 16 is field 2 with wire type 0 (varint). Matching
                    // the whole byte handles fields 1 to 15 without parsing the key.
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.GroupGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.senderguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.chatguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.sendername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.sendericon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        // The cast keeps the low 32 bits: a wire value of 18446744073709551615,
                        // which is how -1 is encoded, becomes -1, and 4294967296 becomes 0.
                        instance.senderlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        // If linkObjs already exists, the nested decoder receives that object
                        // instead of a new one, so a repeated field 9 or a caller-supplied
                        // instance is decoded into the same _LinkObjs.
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 82:
                        instance.Voice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 90:
                        instance.GVoiceId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 96:
                        instance.HeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.CustomPic = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.ArenaLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        // A BigEmoj present on the wire replaces the -1 preset.
                        instance.BigEmoj = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Reached for every other first byte: keys of fields 16 and above take two
                        // bytes, and a listed field number with an unexpected wire type also lands
                        // here. ReadKey combines the byte already read with any continuation bytes
                        // into a field number and a wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is not valid in protobuf, so a zero here means the
                            // stream is out of step with the message layout.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // Fields 16 to 18 are read only with their declared wire type, and the
                            // values go through the same setters as the one-byte cases.
                            case 16:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) 
                                    break;
                                // A guild present on the wire replaces the ulong.MaxValue preset.
                                instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) 
                                    break;
                                instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                continue;
                            case 18:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) 
                                    break;
                                // Same reuse rule as linkObjs: an existing _MsdkPlatData object is
                                // passed to the nested decoder.
                                if (instance.msdkPlatData == null)
                                    instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                else
                                    _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                continue;
                            default:
                                // Fields this class does not list, including one-byte keys with an
                                // unlisted wire type, go to SkipKey, which moves past the value
                                // according to its wire type.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        // This break leaves only the outer switch, not the while loop, so reading
                        // continues with the next key.
                        break;
                }
            }
			return instance;
        }
        
        /// <summary>
        /// Same field handling as the read-to-end decoder, but bounded by a varint length prefix
        /// read from the stream. The stream must support Position, because the bound is computed
        /// from it and checked against it.
        /// </summary>
        public static _GROUP_CHAT_CHAT DeserializeLengthDelimited(s::IO.Stream stream, _GROUP_CHAT_CHAT instance)
        {
			instance.BigEmoj = -1;
			instance.guild = ulong.MaxValue;
            // Example: at Position 100 with a one-byte prefix of 20, reading the prefix moves
            // Position to 101 and limit becomes 121, so the body is bytes 101 to 120.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Landing exactly on the limit ends the message. Overshooting means a value ran
                // across the boundary, and it is reported as InvalidOperationException instead of
                // consuming the next message's bytes.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new s::InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                // Unlike the read-to-end decoder, end of stream before the limit is an error,
                // because the prefix promised more bytes.
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.GroupGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.senderguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.chatguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.sendername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.sendericon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.senderlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 82:
                        instance.Voice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 90:
                        instance.GVoiceId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 96:
                        instance.HeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.CustomPic = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.ArenaLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.BigEmoj = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) 
                                    break;
                                instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) 
                                    break;
                                instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                continue;
                            case 18:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) 
                                    break;
                                if (instance.msdkPlatData == null)
                                    instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                else
                                    _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                continue;
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
			return instance;
        }
        
        /// <summary>
        /// Bounded like the length-prefixed decoder, but the byte count comes from the caller and
        /// no prefix is consumed.
        /// </summary>
        public static _GROUP_CHAT_CHAT DeserializeLength(s::IO.Stream stream, int length, _GROUP_CHAT_CHAT instance)
        {
			instance.BigEmoj = -1;
			instance.guild = ulong.MaxValue;
            // Example: Position 40 and length 12 give limit 52. A length of 0 ends at once with
            // only the BigEmoj and guild presets applied.
            long limit = stream.Position+length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new s::InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.Content = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.GroupGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.senderguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.chatguid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.sendername = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.time = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.sendericon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.senderlevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 74:
                        if (instance.linkObjs == null)
                            instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
                        else
                            _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
                        continue;
                    case 82:
                        instance.Voice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                        continue;
                    case 90:
                        instance.GVoiceId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 96:
                        instance.HeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        instance.CustomPic = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.ArenaLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.BigEmoj = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint) 
                                    break;
                                instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 17:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) 
                                    break;
                                instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                continue;
                            case 18:
                                if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) 
                                    break;
                                if (instance.msdkPlatData == null)
                                    instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                else
                                    _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                continue;
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }
                        break;
                }
            }
			return instance;
        }
        
        // 编码
        public static void Serialize(s::IO.Stream stream, _GROUP_CHAT_CHAT instance)
        {
            // Writes fields in ascending field-number order. Strings, bytes and nested objects are
            // gated on being non-null, not on their has_ flag, so assigning null skips the field
            // even though its flag is set.
            if (instance.Content != null)
            {
                stream.WriteByte(10);
                // The string is converted to UTF-8 first, so the length prefix counts bytes, not
                // characters: "é" is one char but two bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            // Scalar fields are gated on the has_ flag, so a field set explicitly to 0 is still
            // written.
            if (instance.has_GroupGuid)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GroupGuid);
            }
            if (instance.has_senderguid)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.senderguid);
            }
            if (instance.has_chatguid)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.chatguid);
            }
            if (instance.sendername != null)
            {
                stream.WriteByte(42);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.sendername));
            }
            if (instance.has_time)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
            }
            if (instance.has_sendericon)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sendericon);
            }
            if (instance.has_senderlevel)
            {
                stream.WriteByte(64);
                // The int is sign-extended on conversion: a senderlevel of -1 becomes
                // 18446744073709551615 and takes ten varint bytes, while 5 takes one.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.senderlevel);
            }
            if (instance.linkObjs != null)
            {
                stream.WriteByte(74);
                // The nested message is encoded into a scratch stream first, because its byte
                // length must be written before its body.
                using (var ms = new s::IO.MemoryStream())
                {
                    _LinkObjs.Serialize(ms, instance.linkObjs);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the scratch stream's whole internal array, which can be
                    // longer than the data, so only the first length bytes are copied out.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            if (instance.Voice != null)
            {
                stream.WriteByte(82);
                // The array is written with a length prefix; an empty array still produces key 82
                // followed by a zero length.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.Voice);
            }
            if (instance.GVoiceId != null)
            {
                stream.WriteByte(90);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.GVoiceId));
            }
            if (instance.has_HeadFrame)
            {
                stream.WriteByte(96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if (instance.has_CustomPic)
            {
                stream.WriteByte(104);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CustomPic);
            }
            if (instance.has_ArenaLevel)
            {
                stream.WriteByte(112);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaLevel);
            }
            // After any decode this flag is already true from the -1 preset, so a decoded and
            // re-encoded message always includes field 15, and field 16 below for the same reason.
            if (instance.has_BigEmoj)
            {
                stream.WriteByte(120);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BigEmoj);
            }
            if (instance.has_guild)
            {
                // Field 16 needs a two-byte key: (16 << 3) | 0 is 128, written as the varint bytes
                // 128 and 1. Likewise 138,1 is field 17 and 146,1 is field 18, both with wire type
                // 2.
                stream.Write(new byte[]{128, 1},0,2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
            }
            if (instance.guildName != null)
            {
                stream.Write(new byte[]{138, 1},0,2);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
            }
            if (instance.msdkPlatData != null)
            {
                stream.Write(new byte[]{146, 1},0,2);
                using (var ms = new s::IO.MemoryStream())
                {
                    _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }
        // 编码
        public static byte[] SerializeToBytes(_GROUP_CHAT_CHAT instance)
        {
            // ToArray returns a copy trimmed to the written length, unlike GetBuffer, so the
            // result can be handed out directly.
            using (var ms = new s::IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        // 编码
        public static void SerializeLengthDelimited(s::IO.Stream stream, _GROUP_CHAT_CHAT instance)
        {
            // The body is fully encoded before the prefix is written, so the prefix holds its
            // exact byte count; DeserializeLengthDelimited reads this layout back.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        
    }
}

namespace ProtobufPacket
{

    /// <summary>
    /// Wraps a single _GROUP_CHAT_CHAT as length-delimited field 1 and adds no fields of its own.
    /// </summary>
    [global::System.Serializable]
    public class CG_GROUP_CHAT_CHAT
    {
        public CG_GROUP_CHAT_CHAT() {}

        private bool m_isHave_chat;
        private _GROUP_CHAT_CHAT m_chat;
        public bool has_chat {
            get { return m_isHave_chat; }
        }
        
        public _GROUP_CHAT_CHAT chat
        {
            get { return m_chat; }
            // As in the inner message, setting chat to null raises has_chat, but Serialize checks
            // chat for null and writes nothing.
            set { m_chat = value; m_isHave_chat=true; }
        }
        
        
        // 解码
        public static CG_GROUP_CHAT_CHAT Deserialize(s::IO.Stream stream)
        {
            CG_GROUP_CHAT_CHAT res = new CG_GROUP_CHAT_CHAT();
            Deserialize(stream, res);
            return res;
        }
        // 解码
        public static CG_GROUP_CHAT_CHAT DeserializeLengthDelimited(s::IO.Stream stream)
        {
            CG_GROUP_CHAT_CHAT res = new CG_GROUP_CHAT_CHAT();
            DeserializeLengthDelimited(stream, res);
            return res;
        }
        // 解码
        public static CG_GROUP_CHAT_CHAT DeserializeLength(s::IO.Stream stream, int length)
        {
            CG_GROUP_CHAT_CHAT res = new CG_GROUP_CHAT_CHAT();
            DeserializeLength(stream, length, res);
            return res;
        }
        // 解码
        public static CG_GROUP_CHAT_CHAT Deserialize(byte[] buffer)
        {
            CG_GROUP_CHAT_CHAT res = new CG_GROUP_CHAT_CHAT();
            using (var ms = new s::IO.MemoryStream(buffer))
                Deserialize(ms, res);
            return res;
        }
        // 解码
        public static CG_GROUP_CHAT_CHAT Deserialize(byte[] buffer, CG_GROUP_CHAT_CHAT instance)
        {
            using (var ms = new s::IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        // 解码
        public static CG_GROUP_CHAT_CHAT Deserialize(s::IO.Stream stream, CG_GROUP_CHAT_CHAT instance)
        {
            // Reads to the end of the stream. Field 1 (key byte 10) is the only field decoded, and
            // its body goes through the inner message's length-prefixed decoder, which stops at
            // the inner limit and returns here.
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    case 10:
                        // An existing chat object is decoded into, but the inner decoder still
                        // resets BigEmoj and guild on that object before reading.
                        if (instance.chat == null)
                            instance.chat = _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream);
                        else
                            _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream, instance.chat);
                        continue;
                    default:
                        // Any other key is parsed and, unless its field number is 0, skipped
                        // according to its wire type; no other field number has special handling
                        // here.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
			return instance;
        }
        
        public static CG_GROUP_CHAT_CHAT DeserializeLengthDelimited(s::IO.Stream stream, CG_GROUP_CHAT_CHAT instance)
        {
            // The outer prefix bounds the wrapper, and the inner chat carries its own prefix and
            // limit. If the inner body runs past the outer bound, the outer check reports Read
            // past max limit.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new s::InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        if (instance.chat == null)
                            instance.chat = _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream);
                        else
                            _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream, instance.chat);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
			return instance;
        }
        
        public static CG_GROUP_CHAT_CHAT DeserializeLength(s::IO.Stream stream, int length, CG_GROUP_CHAT_CHAT instance)
        {
            // The length comes from the caller; Position must be readable, as in the prefixed
            // variant.
            long limit = stream.Position+length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new s::InvalidOperationException("Read past max limit");
                }
                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        if (instance.chat == null)
                            instance.chat = _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream);
                        else
                            _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream, instance.chat);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
			return instance;
        }
        
        // 编码
        public static void Serialize(s::IO.Stream stream, CG_GROUP_CHAT_CHAT instance)
        {
            // With chat null the wrapper encodes to zero bytes, which every decoder here reads
            // back as a wrapper with no chat.
            if (instance.chat != null)
            {
                stream.WriteByte(10);
                using (var ms = new s::IO.MemoryStream())
                {
                    // The inner body is built in a scratch stream so that its byte count can be
                    // written after key 10 and before the body, the layout the inner
                    // length-prefixed decoder reads.
                    _GROUP_CHAT_CHAT.Serialize(ms, instance.chat);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }
        // 编码
        public static byte[] SerializeToBytes(CG_GROUP_CHAT_CHAT instance)
        {
            using (var ms = new s::IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        // 编码
        public static void SerializeLengthDelimited(s::IO.Stream stream, CG_GROUP_CHAT_CHAT instance)
        {
            // Adds one more varint length ahead of the wrapper, so a reader using
            // DeserializeLengthDelimited stops at the wrapper's end and leaves later bytes unread.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        
    }

    #endregion
}
#endregion
