/*
 * Four message classes are encoded to and decoded from the protocol buffer wire format using the
 * SilentOrbit.ProtocolBuffers parser helpers. In each class, the convenience Deserialize,
 * DeserializeLengthDelimited and DeserializeLength overloads create or accept an instance and pass
 * it to one of three loop methods. These differ only in where reading stops: at end of stream,
 * after a varint length prefix, or after a length the caller gives. Serialize writes each field it
 * emits as a one-byte tag followed by its value, and SerializeToBytes and SerializeLengthDelimited
 * build on it. Property setters pair each value with a presence flag; Serialize checks those flags
 * for bool and ulong fields but checks nullness for strings and lists.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Carries one optional bool as field 1. On the wire it is tag byte 8, which is field number 1
    /// shifted left three bits with wire type 0 (varint).
    /// </summary>
    [global::System.Serializable]
    public class GC_GET_PLATFORM_FRIEND_POINT_RET
    {
        /// <summary>
        /// Presence flag for Succeed. Only the Succeed setter sets it and nothing clears it, so it
        /// stays true even when false was the value assigned.
        /// </summary>
        private bool m_isHave_Succeed;
        private bool m_Succeed;

        public GC_GET_PLATFORM_FRIEND_POINT_RET()
        {
        }


        /// <summary>
        /// Reads fields until the stream reports end of input, so every remaining byte of the
        /// stream is treated as part of this one message.
        /// </summary>
        public static GC_GET_PLATFORM_FRIEND_POINT_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_GET_PLATFORM_FRIEND_POINT_RET instance = new GC_GET_PLATFORM_FRIEND_POINT_RET();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body; the instance overload below shows
        /// how that count bounds reading.
        /// </summary>
        public static GC_GET_PLATFORM_FRIEND_POINT_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GET_PLATFORM_FRIEND_POINT_RET instance = new GC_GET_PLATFORM_FRIEND_POINT_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Used when the body length is already known by other means; no prefix is read from the
        /// stream.
        /// </summary>
        public static GC_GET_PLATFORM_FRIEND_POINT_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GET_PLATFORM_FRIEND_POINT_RET instance = new GC_GET_PLATFORM_FRIEND_POINT_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed once decoding finishes; the whole
        /// array is decoded as one message.
        /// </summary>
        public static GC_GET_PLATFORM_FRIEND_POINT_RET Deserialize(byte[] buffer)
        {
            GC_GET_PLATFORM_FRIEND_POINT_RET instance = new GC_GET_PLATFORM_FRIEND_POINT_RET();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance, so a field absent from the buffer keeps whatever
        /// value and presence flag the instance already had.
        /// </summary>
        public static GC_GET_PLATFORM_FRIEND_POINT_RET Deserialize(byte[] buffer, GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Each pass reads one tag byte, and the loop ends only when ReadByte returns -1. Tag 8 is
        /// decoded as the bool. If field 1 appears more than once, each occurrence overwrites the
        /// last, so the final one wins.
        /// </summary>
        public static GC_GET_PLATFORM_FRIEND_POINT_RET Deserialize(global::System.IO.Stream stream, GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;

                // Any other byte is taken as the first byte of a key. ReadKey receives it because
                // it has already been consumed, and may read further bytes for field numbers of 16
                // and above. SkipKey then discards the value according to its wire type, so
                // unknown fields are passed over.
                if (num != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    // Field number 0 is not valid in protocol buffers, so a key decoding to 0
                    // means the reader is not positioned on a real key.
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                instance.Succeed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            }

            return instance;
        }

        public static GC_GET_PLATFORM_FRIEND_POINT_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            // The prefix is read as a varint and turned into an absolute stream position, so the
            // stream must support Position. Example: at position 10 a prefix byte 2 is read,
            // Position becomes 11 and limit becomes 13, so exactly two body bytes are consumed.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Overshooting means a value ran
                // across the boundary, which throws InvalidOperationException; this is only
                // detected after that value has been read.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                // Unlike the unbounded variant, end of stream here is an error, because the limit
                // says more bytes belong to the message.
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                if (num != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                instance.Succeed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            }

            return instance;
        }

        public static GC_GET_PLATFORM_FRIEND_POINT_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, with the limit taken from the
            // argument. A length of 0 returns at once with no fields read. A negative length puts
            // the limit behind Position, so the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                if (num != 8)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                instance.Succeed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            }

            return instance;
        }

        /// <summary>
        /// Writes field 1 only when the presence flag is set. An explicitly assigned false is still
        /// sent as bytes 8, 0, while an instance whose Succeed was never assigned produces an empty
        /// message.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            if (instance.has_Succeed)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Succeed);
            }
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out; ToArray runs before
        /// the using block disposes the stream.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its byte count can be written as a varint ahead of it.
        /// Example: Succeed set to true gives body 8, 1 and output 2, 8, 1.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GET_PLATFORM_FRIEND_POINT_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// True once Succeed has been assigned, whether by a caller or by a decoder; no member
        /// resets it.
        /// </summary>
        public bool has_Succeed
        {
            get { return m_isHave_Succeed; }
        }
        
        public bool Succeed
        {
            get { return m_Succeed; }
            set
            {
                m_Succeed = value;
                m_isHave_Succeed = true;
            }
        }
    }

    /// <summary>
    /// Message with three optional fields: a string as field 1 (tag 10, wire type 2,
    /// length-delimited), a ulong as field 2 (tag 16, varint) and a bool as field 3 (tag 24,
    /// varint).
    /// </summary>
    [global::System.Serializable]
    public class CG_GIVE_PLATFORM_FRIEND_POINT
    {
        /// <summary>
        /// Each value has a matching presence flag that its property setter sets to true.
        /// </summary>
        private bool m_isHave_giveFriendOpenId;
        private string m_giveFriendOpenId;
        private bool m_isHave_giveFriendGuid;
        private ulong m_giveFriendGuid;
        private bool m_isHave_isSendMsg;
        private bool m_isSendMsg;

        public CG_GIVE_PLATFORM_FRIEND_POINT()
        {
        }
        

        public static CG_GIVE_PLATFORM_FRIEND_POINT Deserialize(global::System.IO.Stream stream)
        {
            CG_GIVE_PLATFORM_FRIEND_POINT instance = new CG_GIVE_PLATFORM_FRIEND_POINT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Because the body ends at the prefixed byte count rather than at end of stream, several
        /// such messages can be read one after another from a single stream.
        /// </summary>
        public static CG_GIVE_PLATFORM_FRIEND_POINT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_GIVE_PLATFORM_FRIEND_POINT instance = new CG_GIVE_PLATFORM_FRIEND_POINT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GIVE_PLATFORM_FRIEND_POINT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_GIVE_PLATFORM_FRIEND_POINT instance = new CG_GIVE_PLATFORM_FRIEND_POINT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GIVE_PLATFORM_FRIEND_POINT Deserialize(byte[] buffer)
        {
            CG_GIVE_PLATFORM_FRIEND_POINT instance = new CG_GIVE_PLATFORM_FRIEND_POINT();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static CG_GIVE_PLATFORM_FRIEND_POINT Deserialize(byte[] buffer, CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Tag bytes are matched directly in the switch; a matching case decodes the value and
        /// continues the loop. A byte that matches no case falls out of the switch to the
        /// unknown-key path. Fields may arrive in any order, and a repeated field overwrites its
        /// earlier value.
        /// </summary>
        public static CG_GIVE_PLATFORM_FRIEND_POINT Deserialize(global::System.IO.Stream stream, CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;


                switch (num)
                {
                    case 10:
                        {
                            // ReadString consumes the varint byte length and then the string bytes
                            // that follow it.
                            instance.giveFriendOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 16:
                        {
                            // Field 2 is an unsigned varint, so values up to 2^64-1 are accepted
                            // and can take up to ten bytes.
                            instance.giveFriendGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    case 24:
                        {
                            instance.isSendMsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }

                // Reached only when no case matched. The byte already read seeds ReadKey, and
                // SkipKey drops the value so that decoding continues with the next key.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_GIVE_PLATFORM_FRIEND_POINT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            // The varint prefix becomes an absolute end position, as in
            // GC_GET_PLATFORM_FRIEND_POINT_RET.DeserializeLengthDelimited; reading stops exactly
            // there.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();


                // Same tag dispatch as the unbounded Deserialize. A value that extends past the
                // limit is only detected at the next limit check, after it has been consumed.
                switch (num)
                {
                    case 10:
                        {
                            instance.giveFriendOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.giveFriendGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    case 24:
                        {
                            instance.isSendMsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_GIVE_PLATFORM_FRIEND_POINT DeserializeLength(global::System.IO.Stream stream, int length, CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            // With a negative length the limit lies behind the current position, so the first
            // check throws InvalidOperationException before any byte is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();


                switch (num)
                {
                    case 10:
                        {
                            instance.giveFriendOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.giveFriendGuid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    case 24:
                        {
                            instance.isSendMsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            // The string is written whenever it is non-null, without checking
            // has_giveFriendOpenId. An empty string still produces tag 10 followed by a zero
            // length, bytes 10, 0.
            if (instance.giveFriendOpenId != null)
            {

                stream.WriteByte(10);
                // Text is encoded to UTF-8 before writing, and WriteBytes puts the byte count, not
                // the character count, ahead of the data.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.giveFriendOpenId));
            }

            // Guid and flag depend on presence flags because a ulong or bool has no null to mark
            // absence. Zero or false is still written once it has been assigned.
            if (instance.has_giveFriendGuid)
            {

                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.giveFriendGuid);
            }

            if (instance.has_isSendMsg)
            {

                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isSendMsg);
            }

        }

        public static byte[] SerializeToBytes(CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The length prefix counts body bytes only. Example: with only isSendMsg set to true, the
        /// body is 24, 1 and the output is 2, 24, 1.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// The setter sets this flag even when null is assigned, so it can be true while Serialize
        /// writes nothing for the field.
        /// </summary>
        public bool has_giveFriendOpenId
        {
            get { return m_isHave_giveFriendOpenId; }
        }
        
        public string giveFriendOpenId
        {
            get { return m_giveFriendOpenId; }
            set
            {
                m_giveFriendOpenId = value;
                m_isHave_giveFriendOpenId = true;
            }
        }
        public bool has_giveFriendGuid
        {
            get { return m_isHave_giveFriendGuid; }
        }
        
        public ulong giveFriendGuid
        {
            get { return m_giveFriendGuid; }
            set
            {
                m_giveFriendGuid = value;
                m_isHave_giveFriendGuid = true;
            }
        }
        public bool has_isSendMsg
        {
            get { return m_isHave_isSendMsg; }
        }
        
        public bool isSendMsg
        {
            get { return m_isSendMsg; }
            set
            {
                m_isSendMsg = value;
                m_isHave_isSendMsg = true;
            }
        }
    }

    /// <summary>
    /// Single optional string as field 1 with tag byte 10, read and written the same way as the
    /// string field of CG_GIVE_PLATFORM_FRIEND_POINT.
    /// </summary>
    [global::System.Serializable]
    public class GC_GIVE_PLATFORM_FRIEND_POINT_RET
    {
        private bool m_isHave_friendOpenid;
        private string m_friendOpenid;

        public GC_GIVE_PLATFORM_FRIEND_POINT_RET()
        {
        }


        /// <summary>
        /// Takes everything up to end of stream as this message.
        /// </summary>
        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_GIVE_PLATFORM_FRIEND_POINT_RET instance = new GC_GIVE_PLATFORM_FRIEND_POINT_RET();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GIVE_PLATFORM_FRIEND_POINT_RET instance = new GC_GIVE_PLATFORM_FRIEND_POINT_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GIVE_PLATFORM_FRIEND_POINT_RET instance = new GC_GIVE_PLATFORM_FRIEND_POINT_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET Deserialize(byte[] buffer)
        {
            GC_GIVE_PLATFORM_FRIEND_POINT_RET instance = new GC_GIVE_PLATFORM_FRIEND_POINT_RET();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET Deserialize(byte[] buffer, GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Only tag 10 is decoded. Every other key goes through ReadKey and SkipKey, including a
        /// varint-typed field 1, which arrives as tag 8.
        /// </summary>
        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET Deserialize(global::System.IO.Stream stream, GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;

                if (num != 10)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // A repeated field 1 replaces the earlier string, so the last occurrence wins.
                instance.friendOpenid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            }

            return instance;
        }

        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            // Prefix converted to an absolute end position; the stream must report Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                if (num != 10)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                instance.friendOpenid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            }

            return instance;
        }

        public static GC_GIVE_PLATFORM_FRIEND_POINT_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            // A length that runs past the available data throws EndOfStreamException instead of
            // stopping early.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                if (num != 10)
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                instance.friendOpenid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            }

            return instance;
        }

        /// <summary>
        /// Produces an empty message when friendOpenid is null; has_friendOpenid is not checked
        /// here.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            if (instance.friendOpenid != null)
            {

                stream.WriteByte(10);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.friendOpenid));
            }
        }

        public static byte[] SerializeToBytes(GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GIVE_PLATFORM_FRIEND_POINT_RET instance)
        {
            // Example: friendOpenid "ab" gives body 10, 2, 97, 98, which is written as 4, 10, 2,
            // 97, 98.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Stays true after any assignment, including null, so it does not match what Serialize
        /// emits.
        /// </summary>
        public bool has_friendOpenid
        {
            get { return m_isHave_friendOpenid; }
        }
        
        public string friendOpenid
        {
            get { return m_friendOpenid; }
            set
            {
                m_friendOpenid = value;
                m_isHave_friendOpenid = true;
            }
        }
    }

    /// <summary>
    /// Two repeated fields and one optional bool: field 1 holds strings (tag 10), field 2 holds
    /// ulong values (tag 16) and field 3 holds a bool (tag 24).
    /// </summary>
    [global::System.Serializable]
    public class CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT
    {
        /// <summary>
        /// The lists start empty rather than null, but their presence flags start false; a flag
        /// becomes true only when a list is assigned through its property.
        /// </summary>
        private System.Collections.Generic.List<string> m_OpenIdList = new System.Collections.Generic.List<string>();
        private bool m_isHave_OpenIdList;
        private System.Collections.Generic.List<ulong> m_GuidList = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_GuidList;
        private bool m_isHave_isSendMsg;
        private bool m_isSendMsg;

        public CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT()
        {
        }
        

        /// <summary>
        /// Every remaining byte of the stream is taken as this message, and each repeated element
        /// found is added to the new instance's lists.
        /// </summary>
        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT Deserialize(global::System.IO.Stream stream)
        {
            CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT Deserialize(byte[] buffer)
        {
            CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Existing list contents are kept, and decoded elements are appended after them.
        /// </summary>
        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT Deserialize(byte[] buffer, CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Null lists are replaced before reading so that Add has a target. Because this goes
        /// through the property setters, it also sets the presence flags. Non-null lists are
        /// appended to rather than cleared, so decoding twice into the same instance accumulates
        /// elements.
        /// </summary>
        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT Deserialize(global::System.IO.Stream stream, CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            if (instance.OpenIdList == null)
                instance.OpenIdList = new System.Collections.Generic.List<string>();
            if (instance.GuidList == null)
                instance.GuidList = new System.Collections.Generic.List<ulong>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;


                switch (num)
                {
                    case 10:
                        {
                            // Each occurrence of tag 10 adds one element in wire order; duplicates
                            // are kept.
                            instance.OpenIdList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                            continue;
                        }
                    case 16:
                        {
                            // Handles one tag 16 per element. A packed encoding of field 2 would
                            // arrive as tag 18, match no case and be skipped as an unknown key.
                            instance.GuidList.Add((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }

                    case 24:
                        {
                            // The single bool keeps the last value seen.
                            instance.isSendMsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            if (instance.OpenIdList == null)
                instance.OpenIdList = new System.Collections.Generic.List<string>();
            if (instance.GuidList == null)
                instance.GuidList = new System.Collections.Generic.List<ulong>();
            // The lists are prepared before the prefix is read, so they are non-null even if
            // reading the prefix throws.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();


                switch (num)
                {
                    case 10:
                        {
                            instance.OpenIdList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                            continue;
                        }
                    case 16:
                        {
                            instance.GuidList.Add((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }

                    case 24:
                        {
                            instance.isSendMsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT DeserializeLength(global::System.IO.Stream stream, int length, CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            if (instance.OpenIdList == null)
                instance.OpenIdList = new System.Collections.Generic.List<string>();
            if (instance.GuidList == null)
                instance.GuidList = new System.Collections.Generic.List<ulong>();
            // Absolute end position from the caller's length; a value of 0 yields empty lists and
            // no flag change for isSendMsg.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();


                switch (num)
                {
                    case 10:
                        {
                            instance.OpenIdList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                            continue;
                        }
                    case 16:
                        {
                            instance.GuidList.Add((ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }

                    case 24:
                        {
                            instance.isSendMsg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                }

                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Repeated fields are written when the list is non-null, not when has_OpenIdList or
        /// has_GuidList is set. The default empty lists therefore write nothing, and a filled list
        /// is written even if its flag is false. Element order is preserved. Example: GuidList [5,
        /// 300] writes 16, 5, 16, 172, 2.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            if (instance.OpenIdList != null)
            {
                foreach (var element in instance.OpenIdList)
                {
                    stream.WriteByte(10);
                    // Each element gets its own tag and UTF-8 length prefix. A null element makes
                    // Encoding.GetBytes throw ArgumentNullException, after earlier elements have
                    // already been written to the stream.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
                }

            }
            if (instance.GuidList != null)
            {
                foreach (var element in instance.GuidList)
                {
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }

            }
            if (instance.has_isSendMsg)
            {

                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isSendMsg);
            }

        }

        public static byte[] SerializeToBytes(CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            using (var stream = new global::System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The whole body, with all list elements, is buffered before the prefix is written, so the
        /// length covers every element.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// False on a newly constructed instance even though OpenIdList is already an empty list.
        /// It becomes true after the setter runs, including when a decoder replaces a null list.
        /// </summary>
        public bool has_OpenIdList
        {
            get { return m_isHave_OpenIdList; }
        }
        
        public System.Collections.Generic.List<string> OpenIdList
        {
            get { return m_OpenIdList; }
            set
            {
                m_OpenIdList = value;
                m_isHave_OpenIdList = true;
            }
        }
        public bool has_GuidList
        {
            get { return m_isHave_GuidList; }
        }
        
        public System.Collections.Generic.List<ulong> GuidList
        {
            get { return m_GuidList; }
            set
            {
                m_GuidList = value;
                m_isHave_GuidList = true;
            }
        }
        /// <summary>
        /// Serialize writes isSendMsg only when this is true, so an assigned false is still sent as
        /// 24, 0.
        /// </summary>
        public bool has_isSendMsg
        {
            get { return m_isHave_isSendMsg; }
        }
        
        public bool isSendMsg
        {
            get { return m_isSendMsg; }
            set
            {
                m_isSendMsg = value;
                m_isHave_isSendMsg = true;
            }
        }
    }
}
