/*
 * Maps a guild message with eleven optional protobuf fields (ids, type, time, icon, level, two
 * strings and a head frame) to and from bytes. The three Deserialize loops share one switch that
 * matches a whole key byte to a field and hands any other key to ReadKey and SkipKey. Each field
 * is stored beside a flag that its setter turns on, and Serialize uses those flags to decide what
 * to write. MsgType is the exception: every read loop first sets it to NONE_Type, and Serialize
 * always writes it. Title and Content are written when they are not null, whatever their flags
 * say.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket {
    [Serializable]
    public class _GuildMessage {
    
        public _GuildMessage() {
        }
        
        /// <summary>
        /// Starts from a new object, so fields missing from the stream keep their defaults and
        /// their has_ flags stay false.
        /// </summary>
        public static _GuildMessage Deserialize(Stream stream) {
            _GuildMessage instance = new _GuildMessage();
            _GuildMessage.Deserialize(stream, instance);
            return instance;
        }
        
        public static _GuildMessage DeserializeLengthDelimited(Stream stream) {
            _GuildMessage instance = new _GuildMessage();
            _GuildMessage.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static _GuildMessage DeserializeLength(Stream stream, int length) {
            _GuildMessage instance = new _GuildMessage();
            _GuildMessage.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static _GuildMessage Deserialize(byte[] buffer) {
            _GuildMessage instance = new _GuildMessage();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// On a reused instance, only fields that appear in the buffer are overwritten, and MsgType
        /// is reset; every other value and flag from earlier use is kept.
        /// </summary>
        public static _GuildMessage Deserialize(byte[] buffer, _GuildMessage instance) {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        
        public static _GuildMessage Deserialize(Stream stream, _GuildMessage instance) {
            // Goes through the setter, so has_MsgType is true after any read, even when field 5 is
            // absent from the input.
            instance.MsgType = _GuildMessage.Type.NONE_Type;
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case byte is the protobuf key (field number shifted left 3, OR wire type),
                // for example 40 = 5<<3|0 for MsgType as a varint, and 74 = 9<<3|2 for Title as
                // length-delimited. A field that appears twice ends up with its last value.
                switch (keyByte) {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Sender = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Receiver = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // The varint is cast to the enum without checking it against Type's
                        // members, so an unlisted number is stored as is.
                        instance.MsgType = ((_GuildMessage.Type)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 48:
                        // The varint is read as unsigned and reinterpreted, so a negative SendTime
                        // written by Serialize comes back unchanged.
                        instance.SendTime = ((long)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 56:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 74:
                        instance.Title = ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.Content = ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        // Only the low 32 bits are kept; for -1, the ten-byte varint decodes to
                        // 0xFFFFFFFFFFFFFFFF and the cast to int gives -1 again.
                        instance.HeadFrame = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    // Keys with a known field number but a different wire type, keys for unknown
                    // fields, and multi-byte keys all land here and are skipped, so the matching
                    // property stays unset.
                    default:
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Like the unbounded loop but stops after a varint byte count; it needs a stream with a
        /// usable Position, and a value that runs past the limit throws.
        /// </summary>
        public static _GuildMessage DeserializeLengthDelimited(Stream stream, _GuildMessage instance) {
            instance.MsgType = _GuildMessage.Type.NONE_Type;
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true) {
                // An exact match ends the message; overshooting means a field's length did not fit
                // inside the declared size.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // A stream that ends before the limit is treated as truncated, not as the end of
                // the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Sender = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Receiver = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.MsgType = ((_GuildMessage.Type)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 48:
                        instance.SendTime = ((long)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 56:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 74:
                        instance.Title = ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.Content = ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.HeadFrame = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// The caller gives the byte count, so no prefix is read; the bounds checks are the same as
        /// in the length-delimited loop.
        /// </summary>
        public static _GuildMessage DeserializeLength(Stream stream, int length, _GuildMessage instance) {
            instance.MsgType = _GuildMessage.Type.NONE_Type;
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Sender = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Receiver = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.MsgType = ((_GuildMessage.Type)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 48:
                        instance.SendTime = ((long)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 56:
                        instance.Icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 74:
                        instance.Title = ProtocolParser.ReadString(stream);
                        continue;
                    case 82:
                        instance.Content = ProtocolParser.ReadString(stream);
                        continue;
                    case 88:
                        instance.HeadFrame = ((int)(ProtocolParser.ReadUInt64(stream)));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes fields in field-number order, each preceded by the same key byte the read switch
        /// expects. Fields whose has_ flag is false are left out, so a round trip keeps which
        /// fields were absent, except MsgType.
        /// </summary>
        public static void Serialize(Stream stream, _GuildMessage instance) {
            if (instance.has_Guid) {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
            if (instance.has_Sender) {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.Sender);
            }
            if (instance.has_Receiver) {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, instance.Receiver);
            }
            if (instance.has_Guild) {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, instance.Guild);
            }
            // Written even when never set; a fresh instance then sends type 0, NONE_Type, as the
            // two bytes 40, 0.
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.MsgType)));
            if (instance.has_SendTime) {
                stream.WriteByte(48);
                // A negative time becomes a large ulong and takes the ten-byte varint form.
                ProtocolParser.WriteUInt64(stream, ((ulong)(instance.SendTime)));
            }
            if (instance.has_Icon) {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, instance.Icon);
            }
            if (instance.has_Level) {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt32(stream, instance.Level);
            }
            // Only null is tested, not has_Title, so assigning null sets the flag but puts nothing
            // on the wire; an empty string still writes key 74 followed by length 0.
            if (instance.Title != null) {
                stream.WriteByte(74);
                // WriteBytes puts a varint byte count before the UTF-8 bytes; this is what
                // ReadString expects on the way back.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Title));
            }
            if (instance.Content != null) {
                stream.WriteByte(82);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            if (instance.has_HeadFrame) {
                stream.WriteByte(88);
                // A negative int is sign-extended to 64 bits, so -1 is written as ten bytes, not
                // five.
                ProtocolParser.WriteUInt64(stream, ((ulong)(instance.HeadFrame)));
            }
        }
        
        /// <summary>
        /// Serializes into a memory buffer and returns a copy of its contents, with no length
        /// prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildMessage instance) {
            using (var ms = new MemoryStream()) {
                _GuildMessage.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The whole body is built first so its length is known; a message of 300 bytes gets the
        /// two-byte varint prefix 0xAC 0x02 before it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _GuildMessage instance) {
            byte[] buffer = _GuildMessage.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Each field is stored as a value plus a presence flag. Only the setter changes the flag,
        /// and nothing shown sets it back to false, so once a field is assigned it stays marked as
        /// present.
        /// </summary>
        bool m_isHave_Guid;
        ulong m_Guid;
        
        /// <summary>
        /// False until Guid is assigned, either by code or by a read that finds key 8; assigning 0
        /// still makes it true and causes it to be written.
        /// </summary>
        public bool has_Guid {
            get {
                return this.m_isHave_Guid;
            }
        }
        
        public ulong Guid {
            get {
                return this.m_Guid;
            }
            set {
                this.m_Guid = value;
                this.m_isHave_Guid = true;
            }
        }
        bool m_isHave_Sender;
        ulong m_Sender;
        
        public bool has_Sender {
            get {
                return this.m_isHave_Sender;
            }
        }
        
        public ulong Sender {
            get {
                return this.m_Sender;
            }
            set {
                this.m_Sender = value;
                this.m_isHave_Sender = true;
            }
        }
        bool m_isHave_Receiver;
        ulong m_Receiver;
        
        public bool has_Receiver {
            get {
                return this.m_isHave_Receiver;
            }
        }
        
        public ulong Receiver {
            get {
                return this.m_Receiver;
            }
            set {
                this.m_Receiver = value;
                this.m_isHave_Receiver = true;
            }
        }
        bool m_isHave_Guild;
        ulong m_Guild;
        
        public bool has_Guild {
            get {
                return this.m_isHave_Guild;
            }
        }
        
        public ulong Guild {
            get {
                return this.m_Guild;
            }
            set {
                this.m_Guild = value;
                this.m_isHave_Guild = true;
            }
        }
        /// <summary>
        /// Every read loop starts by assigning MsgType, so after any Deserialize this flag is true;
        /// Serialize ignores it.
        /// </summary>
        bool m_isHave_MsgType;
        _GuildMessage.Type m_MsgType;
        
        public bool has_MsgType {
            get {
                return this.m_isHave_MsgType;
            }
        }
        
        public _GuildMessage.Type MsgType {
            get {
                return this.m_MsgType;
            }
            set {
                this.m_MsgType = value;
                this.m_isHave_MsgType = true;
            }
        }
        bool m_isHave_SendTime;
        long m_SendTime;
        
        public bool has_SendTime {
            get {
                return this.m_isHave_SendTime;
            }
        }
        
        /// <summary>
        /// Stored as signed but carried on the wire as an unsigned varint; see the casts in the
        /// read switch and in Serialize.
        /// </summary>
        public long SendTime {
            get {
                return this.m_SendTime;
            }
            set {
                this.m_SendTime = value;
                this.m_isHave_SendTime = true;
            }
        }
        bool m_isHave_Icon;
        ulong m_Icon;
        
        public bool has_Icon {
            get {
                return this.m_isHave_Icon;
            }
        }
        
        public ulong Icon {
            get {
                return this.m_Icon;
            }
            set {
                this.m_Icon = value;
                this.m_isHave_Icon = true;
            }
        }
        bool m_isHave_Level;
        uint m_Level;
        
        public bool has_Level {
            get {
                return this.m_isHave_Level;
            }
        }
        
        public uint Level {
            get {
                return this.m_Level;
            }
            set {
                this.m_Level = value;
                this.m_isHave_Level = true;
            }
        }
        /// <summary>
        /// Read paths set this flag, but Serialize decides on Title being non-null, so the two can
        /// disagree when null is assigned.
        /// </summary>
        bool m_isHave_Title;
        string m_Title;
        
        public bool has_Title {
            get {
                return this.m_isHave_Title;
            }
        }
        
        public string Title {
            get {
                return this.m_Title;
            }
            set {
                this.m_Title = value;
                this.m_isHave_Title = true;
            }
        }
        bool m_isHave_Content;
        string m_Content;
        
        public bool has_Content {
            get {
                return this.m_isHave_Content;
            }
        }
        
        public string Content {
            get {
                return this.m_Content;
            }
            set {
                this.m_Content = value;
                this.m_isHave_Content = true;
            }
        }
        bool m_isHave_HeadFrame;
        int m_HeadFrame;
        
        public bool has_HeadFrame {
            get {
                return this.m_isHave_HeadFrame;
            }
        }
        
        /// <summary>
        /// Stored as a 32-bit int but written as a 64-bit varint; reading back keeps only the low
        /// 32 bits.
        /// </summary>
        public int HeadFrame {
            get {
                return this.m_HeadFrame;
            }
            set {
                this.m_HeadFrame = value;
                this.m_isHave_HeadFrame = true;
            }
        }
        
        /// <summary>
        /// The numbers are the values sent on the wire in field 5, so changing an existing number
        /// breaks agreement with the other side. Because reads do no range check, a value added on
        /// only one side still arrives, as an unnamed number.
        /// </summary>
        public enum Type {
            NONE_Type = 0,
            INVITATION = 1,
            APPLICATION = 2,
            REFUSE_INVITATION = 3,
            REFUSE_APPLICATION = 4,
            PROMOTION = 5,
            DEMOTION = 6,
            IMPEACHMENT = 7,
            DISBAND = 8,
            KICKED = 9,
            AGREE_APPLICATION = 10,
            LEAVE = 11,
            KICKED_BY_TIME = 12,
            DECLINE_WARNING_1 = 13,
            DECLINE_WARNING_2 = 14,
            DECLINED = 15,
            DEMISE = 16,
            CHANGE_GUILD_NAME = 17,
            SHOP_ITEM_ACTIVATED = 18,
            AGREE_INVITATION = 19,
            MOD_ANNOUNCEMENT = 20,
        }
    }
    
}
