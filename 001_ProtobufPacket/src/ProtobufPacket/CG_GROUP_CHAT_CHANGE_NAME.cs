/*
 * Holds a group identifier as field 1 (varint) and a name as field 2 (UTF-8 string), and converts
 * them to and from the protobuf wire format. The three readers share one field loop and differ
 * only in how the end of the message is found: at the end of the stream, after a varint length
 * prefix, or after a length the caller supplies. Unknown fields are skipped. Serialize writes
 * groupguid only once its setter has run and name only when it is not null; SerializeToBytes and
 * SerializeLengthDelimited wrap Serialize.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_GROUP_CHAT_CHANGE_NAME
    {

        /// <summary>
        /// Stays false until groupguid is assigned, which lets Serialize tell an unset id from an
        /// explicit 0.
        /// </summary>
        private bool m_isHave_groupguid = false;
        private ulong m_groupguid;
        /// <summary>
        /// Set by the name setter but not read by Serialize, which tests name for null instead.
        /// </summary>
        private bool m_isHave_name = false;
        private string m_name;
        public CG_GROUP_CHAT_CHANGE_NAME() {}

        public static CG_GROUP_CHAT_CHANGE_NAME Deserialize(global::System.IO.Stream stream)
        {
            CG_GROUP_CHAT_CHANGE_NAME instance = new CG_GROUP_CHAT_CHANGE_NAME();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message body.
        /// </summary>
        public static CG_GROUP_CHAT_CHANGE_NAME DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_GROUP_CHAT_CHANGE_NAME instance = new CG_GROUP_CHAT_CHANGE_NAME();    
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GROUP_CHAT_CHANGE_NAME DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_GROUP_CHAT_CHANGE_NAME instance = new CG_GROUP_CHAT_CHANGE_NAME();    
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GROUP_CHAT_CHANGE_NAME Deserialize(byte[] buffer)
        {
            CG_GROUP_CHAT_CHANGE_NAME instance = new CG_GROUP_CHAT_CHANGE_NAME();    
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance; a field missing from the buffer leaves that property's
        /// current value in place.
        /// </summary>
        public static CG_GROUP_CHAT_CHANGE_NAME Deserialize(byte[] buffer, CG_GROUP_CHAT_CHANGE_NAME instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_GROUP_CHAT_CHANGE_NAME Deserialize(global::System.IO.Stream stream, CG_GROUP_CHAT_CHANGE_NAME instance)
        {
            // Fields are applied in stream order, so if a field appears twice, its last value
            // wins.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // 8 is (1 << 3) | 0: field 1 as a varint.
                    case 8:
                        instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is (2 << 3) | 2: field 2 as length-prefixed bytes, decoded as a string.
                    case 18:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // A key that is not 8 or 18, such as field 1 sent with a different wire
                        // type, is decoded in full and its value skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        // Protobuf has no field 0, so this key can only come from misaligned or
                        // damaged data.
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_GROUP_CHAT_CHANGE_NAME DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GROUP_CHAT_CHANGE_NAME instance) 
        {
            // The prefix is read before Position because the left operand is evaluated first, so
            // the limit counts from the start of the body.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Equal to the limit is a clean end; greater means a field crossed the declared
                // end.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                // A stream that ends before the declared length is treated as truncated.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_GROUP_CHAT_CHANGE_NAME DeserializeLength(global::System.IO.Stream stream, int length, CG_GROUP_CHAT_CHANGE_NAME instance) 
        {        
            // For example, a call at position 4 with length 6 reads until Position reaches 10;
            // length 0 returns the instance unchanged.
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
                    case 8:
                        instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, CG_GROUP_CHAT_CHANGE_NAME instance)
        {
            // An explicitly set groupguid of 0 is still written, as bytes 8 and 0, because the
            // flag and not the value decides.
            if (instance.has_groupguid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.groupguid);
            }
            // An empty string is not null, so it is written as key 18 followed by a zero length.
            if (instance.name != null)
            {
                stream.WriteByte(18);
                // WriteBytes writes the byte count as a varint and then the bytes, which is the
                // layout ReadString reads back.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
            }
        }
        public static byte[] SerializeToBytes(CG_GROUP_CHAT_CHANGE_NAME instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GROUP_CHAT_CHANGE_NAME instance)
        {
            // The body is built first so its exact length is known for the prefix.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_groupguid
        {
            get{ return m_isHave_groupguid;}
        }
        public ulong groupguid
        {
            get{ return m_groupguid;}
            set{m_groupguid = value; m_isHave_groupguid = true;}
        }
        public bool has_name
        {
            get{ return m_isHave_name;}
        }
        /// <summary>
        /// Assigning null still sets has_name, but Serialize then skips the field.
        /// </summary>
        public string name
        {
            get{ return m_name;}
            set{m_name = value; m_isHave_name = true;}
        }
    }

}
