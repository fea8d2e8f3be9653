/*
 * Reads and writes one protobuf message of twelve fields through the SilentOrbit ProtocolParser
 * helpers. The static factory overloads create a fresh instance and pass it to one of three core
 * readers. The readers differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or at a byte count given by the caller. Each reader dispatches on the tag byte
 * and assigns through property setters, which raise the matching has_ flag. Serialize checks those
 * flags for numeric fields, and writes strings and the nested message whenever they are non-null.
 * Every reader presets guild to ulong.MaxValue, so has_guild is true after any read.
 */
using System;
using System.IO;
using System.Text;
using System.Security;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// Each message field is a private backing value plus a public has_ flag. The flag becomes true
    /// on the first assignment through the property and has no public way back to false.
    /// </summary>
    [global::System.Serializable]
    public class _DBAddFriendInfo
    {

        /// <summary>
        /// Reads until ReadByte reports end of data, so the stream must hold exactly this message
        /// with nothing after it.
        /// </summary>
        public static  _DBAddFriendInfo Deserialize(Stream stream)
        {
            _DBAddFriendInfo instance = new  _DBAddFriendInfo();
			Deserialize(stream, instance);
			return instance;
        }

    /// <summary>
    /// Expects a varint byte count before the fields. The stream must support Position, because the
    /// stop point is computed from it.
    /// </summary>
    public static _DBAddFriendInfo DeserializeLengthDelimited(Stream stream)
    {
        _DBAddFriendInfo instance = new _DBAddFriendInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    /// <summary>
    /// The caller supplies the byte count instead of a prefix. Parsing starts at the stream's
    /// current Position.
    /// </summary>
    public static _DBAddFriendInfo DeserializeLength(Stream stream, int length)
    {
        _DBAddFriendInfo instance = new _DBAddFriendInfo();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The whole array is treated as one message, because the reader runs until the MemoryStream is
    /// exhausted.
    /// </summary>
    public static _DBAddFriendInfo Deserialize(byte[] buffer)
    {
        _DBAddFriendInfo instance = new _DBAddFriendInfo();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

   /// <summary>
   /// Merges into an existing object. Fields absent from buffer keep their earlier values, and a
   /// repeated field 11 is merged into the nested object already held.
   /// </summary>
   public static _DBAddFriendInfo Deserialize(byte[] buffer, _DBAddFriendInfo instance)
       {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
       }

        /// <summary>
        /// The core end-of-stream reader. The other byte[] and Stream overloads without a limit
        /// funnel into it.
        /// </summary>
        public static _DBAddFriendInfo Deserialize(Stream stream, _DBAddFriendInfo instance)
        {
            // This assignment goes through the setter, so has_guild is true even when the input
            // has no field 9. Serialize will then write 18446744073709551615 as a 10-byte varint.
            instance.guild = ulong.MaxValue;
            while (true)
            {
                // A tag byte is field number * 8 + wire type. For example, 8 = 1*8+0 is field 1 as
                // a varint, and 42 = 5*8+2 is field 5 as a length-delimited string. All fields
                // here are numbered 1 to 12, so their tags fit in one byte.
                int num = stream.ReadByte();
                // Running out of data is the normal end of the message here, whereas the
                // length-bounded readers below throw in this case.
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Varints are read unsigned and reinterpreted. For example, a time of -1
                        // is sent as 0xFFFFFFFFFFFFFFFF and the cast to long turns it back into
                        // -1.
                        instance.time = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // The narrowing cast keeps the low 32 bits. A negative level written by
                        // Serialize as a 10-byte varint of the sign-extended value therefore reads
                        // back unchanged, for example -1 to -1.
                        instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.QQSVipEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 90:
                        // When field 11 appears more than once or the instance is reused, the new
                        // bytes are read into the existing nested object rather than replacing it.
                        // Otherwise a fresh one is created.
                        if(instance.msdkPlatData == null)
                            instance.msdkPlatData = ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    case 98:
                        instance.vOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Reached for tags of unknown fields, for known field numbers carrying a
                        // different wire type, and for first bytes of multi-byte tags. ReadKey is
                        // given the byte already consumed and reads any further tag bytes from the
                        // stream.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in protobuf, so reaching it means the stream
                        // is misaligned or corrupt.
                        if (field == 0U )
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // The unknown value is skipped according to its wire type and discarded,
                        // so Serialize will not reproduce it.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBAddFriendInfo DeserializeLengthDelimited(Stream stream, _DBAddFriendInfo instance)
        {
            instance.guild = ulong.MaxValue;
            // Worked example: a prefix byte of 5 read at Position 0 leaves Position at 1, so limit
            // becomes 6 and exactly five bytes of fields are consumed.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The bound is checked only before each tag, so a field value that runs past limit
                // is detected on the next pass rather than while it is being read.
                if (stream.Position >= limit)
                {
                    // Stopping exactly on limit ends the message. Having overshot it means a field
                    // or prefix claimed more bytes than the message holds.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // End of data before limit means the declared length was larger than what the
                // stream actually had.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.QQSVipEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 90:
                        if(instance.msdkPlatData == null)
                            instance.msdkPlatData = ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    case 98:
                        instance.vOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U )
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBAddFriendInfo DeserializeLength(Stream stream, int length, _DBAddFriendInfo instance)
        {
            instance.guild = ulong.MaxValue;
            // Same bound logic as the prefixed reader, but no prefix is read, so limit is simply
            // the current Position plus length.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
				}
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.time = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 50:
                        instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.QQSVipEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 90:
                        if(instance.msdkPlatData == null)
                            instance.msdkPlatData = ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    case 98:
                        instance.vOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U )
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Fields are written in ascending field-number order with single-byte tags that match the
        /// readers' switch cases. Unset numeric fields are omitted entirely.
        /// </summary>
        public static void Serialize(Stream stream, _DBAddFriendInfo instance)
        {
            // Numeric fields are gated on their has_ flags, so an explicitly assigned 0 is still
            // written.
            if(instance.has_guid == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if(instance.has_time == true)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
            }
            if(instance.has_icon == true)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.icon);
            }
            if(instance.has_level == true)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
            // Strings are gated on null rather than on has_name, so assigning null raises the flag
            // but writes nothing. An empty string is written as a zero-length value.
            if(instance.name != null)
            {
                stream.WriteByte(42);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.name));
            }
            if(instance.msg != null)
            {
                stream.WriteByte(50);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.msg));
            }
            if(instance.has_QQSVipEndTime == true)
            {
                stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
            if(instance.has_headframe == true)
            {
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
            }
            if(instance.has_guild == true)
            {
                stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
            }
            if(instance.guildName != null)
            {
                stream.WriteByte(82);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.guildName));
            }
            if(instance.msdkPlatData != null)
            {
                stream.WriteByte(90);
                // The nested message is first serialized into a scratch stream so its byte length
                // is known before the length prefix is written.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket._MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                    uint size = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // GetBuffer can return an array larger than the data, so only the first size
                    // bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)size);
                }
            }
            if(instance.vOpenId != null)
            {
                stream.WriteByte(98);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.vOpenId));
            }
        }

            /// <summary>
            /// ToArray returns only the bytes written, without the length prefix.
            /// </summary>
            public static byte[] SerializeToBytes( _DBAddFriendInfo instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Writes a varint byte count before the message, which is the layout
            /// DeserializeLengthDelimited expects.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, _DBAddFriendInfo instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        /// <summary>
        /// Reads never clear these flags, so on a reused instance a flag can stay true for a field
        /// missing from the latest input.
        /// </summary>
        public bool has_guid {get; private set;}
        private ulong _guid;
        public ulong guid
        {
            get { return _guid; }
            set { _guid = value; has_guid = true; }
        }
        public bool has_time {get; private set;}
        private long _time;
        public long time
        {
            get { return _time; }
            set { _time = value; has_time = true; }
        }
        public bool has_icon {get; private set;}
        private ulong _icon;
        public ulong icon
        {
            get { return _icon; }
            set { _icon = value; has_icon = true; }
        }
        public bool has_level {get; private set;}
        private int _level;
        public int level
        {
            get { return _level; }
            set { _level = value; has_level = true; }
        }
        public bool has_name {get; private set;}
        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; has_name = true; }
        }
        public bool has_msg {get; private set;}
        private string _msg;
        public string msg
        {
            get { return _msg; }
            set { _msg = value; has_msg = true; }
        }
        public bool has_QQSVipEndTime {get; private set;}
        private int _QQSVipEndTime;
        public int QQSVipEndTime
        {
            get { return _QQSVipEndTime; }
            set { _QQSVipEndTime = value; has_QQSVipEndTime = true; }
        }
        public bool has_headframe {get; private set;}
        private int _headframe;
        public int headframe
        {
            get { return _headframe; }
            set { _headframe = value; has_headframe = true; }
        }
        public bool has_guild {get; private set;}
        private ulong _guild;
        /// <summary>
        /// After any read this holds ulong.MaxValue unless field 9 was present in the input.
        /// </summary>
        public ulong guild
        {
            get { return _guild; }
            set { _guild = value; has_guild = true; }
        }
        public bool has_guildName {get; private set;}
        private string _guildName;
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; has_guildName = true; }
        }
        public bool has_msdkPlatData {get; private set;}
        /// <summary>
        /// Starts as null, so field 11 is neither written nor merged into until a value is assigned
        /// or read.
        /// </summary>
        private ProtobufPacket._MsdkPlatData _msdkPlatData = null;
        public ProtobufPacket._MsdkPlatData msdkPlatData
        {
            get { return _msdkPlatData; }
            set { _msdkPlatData = value; has_msdkPlatData = true; }
        }
        public bool has_vOpenId {get; private set;}
        private string _vOpenId;
        public string vOpenId
        {
            get { return _vOpenId; }
            set { _vOpenId = value; has_vOpenId = true; }
        }

    }
}
