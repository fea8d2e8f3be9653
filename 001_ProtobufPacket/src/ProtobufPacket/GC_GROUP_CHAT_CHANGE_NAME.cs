/*
 * Holds a RESULT code as field 1, a group identifier as field 2 and a name as field 3, and
 * converts them to and from the protobuf wire format. Every reader first resets result to
 * RESULT.SUCCESS, then applies fields in stream order and skips unknown ones; the three readers
 * differ only in how the end of the message is found. Serialize leaves result out when it equals
 * SUCCESS, so an absent field 1 means SUCCESS in both directions. groupguid is written once its
 * setter has run, and name when it is not null.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_GROUP_CHAT_CHANGE_NAME
    {
        /// <summary>
        /// Because every reader assigns result through its setter, this is true after any
        /// deserialization, whether or not field 1 was present.
        /// </summary>
        private bool m_isHave_result = false;
        private RESULT m_result;
        private bool m_isHave_groupguid = false;
        private ulong m_groupguid;
        private bool m_isHave_name = false;
        private string m_name;
        public GC_GROUP_CHAT_CHANGE_NAME() {}

        /// <summary>
        /// Reads to the end of the stream; result comes out as SUCCESS unless field 1 says
        /// otherwise.
        /// </summary>
        public static GC_GROUP_CHAT_CHANGE_NAME Deserialize(global::System.IO.Stream stream)
        {
            GC_GROUP_CHAT_CHANGE_NAME instance = new GC_GROUP_CHAT_CHANGE_NAME();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_GROUP_CHAT_CHANGE_NAME DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GROUP_CHAT_CHANGE_NAME instance = new GC_GROUP_CHAT_CHANGE_NAME();    
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_GROUP_CHAT_CHANGE_NAME DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GROUP_CHAT_CHANGE_NAME instance = new GC_GROUP_CHAT_CHANGE_NAME();    
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_GROUP_CHAT_CHANGE_NAME Deserialize(byte[] buffer)
        {
            GC_GROUP_CHAT_CHANGE_NAME instance = new GC_GROUP_CHAT_CHANGE_NAME();    
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// When reusing an instance, result is reset, but groupguid and name keep their earlier
        /// values if the buffer lacks them.
        /// </summary>
        public static GC_GROUP_CHAT_CHANGE_NAME Deserialize(byte[] buffer, GC_GROUP_CHAT_CHANGE_NAME instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_GROUP_CHAT_CHANGE_NAME Deserialize(global::System.IO.Stream stream, GC_GROUP_CHAT_CHANGE_NAME instance)
        {
            // SUCCESS stands for an absent field 1; setting it first also stops a reused instance
            // from keeping an earlier failure code.
            instance.result = RESULT.SUCCESS;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // 8 is (1 << 3) | 0: field 1, the result code, as a varint.
                    case 8:
                        // An enum cast in C# does not check the value, so a number RESULT does not
                        // name is kept as that number.
                        instance.result = ((RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 16 is (2 << 3) | 0: field 2 as a varint; here groupguid is field 2, whereas
                    // CG_GROUP_CHAT_CHANGE_NAME carries it as field 1.
                    case 16:
                        instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 26 is (3 << 3) | 2: field 3 as length-prefixed UTF-8 text.
                    case 26:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // Any other key is decoded in full, including any extra varint bytes, and
                        // its value skipped so later fields stay aligned.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        // A field number of 0 cannot occur in valid protobuf data, so reading
                        // stops with an exception.
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GC_GROUP_CHAT_CHANGE_NAME DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GROUP_CHAT_CHANGE_NAME instance) 
        {
            // The reset comes before the prefix is read, so a zero-length body still yields
            // SUCCESS.
            instance.result = RESULT.SUCCESS;
            // With a prefix of 12 read ending at position 3, the limit is 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Landing on the limit is the normal end; overshooting means the last field ran
                // past the declared length.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                // Bytes ran out before the declared length was reached.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.result = ((RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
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
        public static GC_GROUP_CHAT_CHANGE_NAME DeserializeLength(global::System.IO.Stream stream, int length, GC_GROUP_CHAT_CHANGE_NAME instance) 
        {        
            // Same reset as the other readers, so the result is SUCCESS whenever field 1 is
            // absent.
            instance.result = RESULT.SUCCESS;
            // A negative length puts the limit behind Position, so the first check throws at once.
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
                        instance.result = ((RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.groupguid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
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
        public static void Serialize(global::System.IO.Stream stream, GC_GROUP_CHAT_CHANGE_NAME instance)
        {
            // Example: result SUCCESS with groupguid 7 serializes to just bytes 16 and 7, and
            // reading them back gives SUCCESS again through the reset.
            if (instance.result != RESULT.SUCCESS)
            {
                stream.WriteByte(8);
                // The enum goes out as its numeric value, encoded as a varint.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.result);
            }
            if (instance.has_groupguid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.groupguid);
            }
            // An empty name is not null and is written with a zero length; only null leaves field
            // 3 out.
            if (instance.name != null)
            {
                stream.WriteByte(26);
                // The string is turned into UTF-8 bytes, and WriteBytes puts their count in front
                // as a varint.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
            }
        }
        public static byte[] SerializeToBytes(GC_GROUP_CHAT_CHANGE_NAME instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GROUP_CHAT_CHANGE_NAME instance)
        {
            // The whole body is built in memory first so its length can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_result
        {
            get{ return m_isHave_result;}
        }
        public RESULT result
        {
            get{ return m_result;}
            set{m_result = value; m_isHave_result = true;}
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
        /// Assigning null sets has_name while Serialize still leaves the field out.
        /// </summary>
        public string name
        {
            get{ return m_name;}
            set{m_name = value; m_isHave_name = true;}
        }
    }

}
