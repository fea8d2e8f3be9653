/*
 * Holds a RESULT code as field 1, a nested _GROUP_CHAT_CHAT as field 2 and a fromServer flag as
 * field 3, and converts them to and from the protobuf wire format. Each reader resets result to
 * SUCCESS and fromServer to false, then applies fields in stream order, merging repeated field 2
 * data into one chat object and skipping unknown fields. The three readers differ only in where
 * the message ends. Serialize leaves result out when it is SUCCESS and chat out when it is null,
 * and writes fromServer whenever its setter has run, which includes the reset in every reader.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_GROUP_CHAT_CHAT
    {
        /// <summary>
        /// True after any deserialization, since every reader assigns result through the setter
        /// before reading.
        /// </summary>
        private bool m_isHave_result = false;
        private RESULT m_result;
        private bool m_isHave_chat = false;
        /// <summary>
        /// Starts null; a reader creates it on the first field 2 and merges any later field 2 into
        /// it.
        /// </summary>
        private _GROUP_CHAT_CHAT m_chat = null;
        /// <summary>
        /// Also set by the reset each reader performs, so after deserialization this is always
        /// true.
        /// </summary>
        private bool m_isHave_fromServer = false;
        private bool m_fromServer = false;
        public GC_GROUP_CHAT_CHAT() {}

        public static GC_GROUP_CHAT_CHAT Deserialize(global::System.IO.Stream stream)
        {
            GC_GROUP_CHAT_CHAT instance = new GC_GROUP_CHAT_CHAT();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_GROUP_CHAT_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GROUP_CHAT_CHAT instance = new GC_GROUP_CHAT_CHAT();    
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_GROUP_CHAT_CHAT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GROUP_CHAT_CHAT instance = new GC_GROUP_CHAT_CHAT();    
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_GROUP_CHAT_CHAT Deserialize(byte[] buffer)
        {
            GC_GROUP_CHAT_CHAT instance = new GC_GROUP_CHAT_CHAT();    
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance; result and fromServer are reset first, while an existing
        /// chat object is kept and merged into.
        /// </summary>
        public static GC_GROUP_CHAT_CHAT Deserialize(byte[] buffer, GC_GROUP_CHAT_CHAT instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_GROUP_CHAT_CHAT Deserialize(global::System.IO.Stream stream, GC_GROUP_CHAT_CHAT instance)
        {
            // Setting these through the setters marks has_result and has_fromServer true even when
            // the stream is empty.
            instance.result = RESULT.SUCCESS;
            instance.fromServer = false;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // 8 is (1 << 3) | 0: field 1, the result code, as a varint.
                    case 8:
                        // The cast keeps any numeric value, including one RESULT does not name.
                        instance.result = ((RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 18 is (2 << 3) | 2: field 2, a nested message preceded by its length.
                    case 18:
                        // The first field 2 creates chat; any later one is merged into the same
                        // object.
                        if (instance.chat == null)
                            instance.chat = _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream);
                        else
                            _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream, instance.chat);
                        continue;
                    // 24 is (3 << 3) | 0: field 3 as a varint holding a boolean.
                    case 24:
                        instance.fromServer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Other keys, including a known field number with an unexpected wire type,
                        // are decoded and their values skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        // Field number 0 cannot occur in valid protobuf data, so it signals
                        // misaligned input.
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GC_GROUP_CHAT_CHAT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GROUP_CHAT_CHAT instance) 
        {
            // Defaults are applied before the length prefix is read, so an empty body yields
            // SUCCESS and false.
            instance.result = RESULT.SUCCESS;
            instance.fromServer = false;
            // The left operand runs first, so Position is taken after the prefix; a prefix of 20
            // ending at position 2 gives a limit of 22.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Stopping exactly on the limit ends the message; going past it means a field
                // crossed the declared end.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                // The stream ended inside the declared length.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.result = ((RESULT) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        if (instance.chat == null)
                            instance.chat = _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream);
                        else
                            _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream, instance.chat);
                        continue;
                    case 24:
                        instance.fromServer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        public static GC_GROUP_CHAT_CHAT DeserializeLength(global::System.IO.Stream stream, int length, GC_GROUP_CHAT_CHAT instance) 
        {        
            instance.result = RESULT.SUCCESS;
            instance.fromServer = false;
            // For example, a call at position 0 with length 9 reads until Position is 9; a
            // negative length makes the first check throw.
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
                    case 18:
                        if (instance.chat == null)
                            instance.chat = _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream);
                        else
                            _GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream, instance.chat);
                        continue;
                    case 24:
                        instance.fromServer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        public static void Serialize(global::System.IO.Stream stream, GC_GROUP_CHAT_CHAT instance)
        {
            // Because SUCCESS is left out here and restored by every reader, it costs no bytes on
            // the wire.
            if (instance.result != RESULT.SUCCESS)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.result);
            }
            if (instance.chat != null)
            {
                // The nested message is written to a scratch stream first so its length can go in
                // front of it.
                stream.WriteByte(18);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _GROUP_CHAT_CHAT.Serialize(ms, instance.chat);
                    uint chatize = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, chatize);
                    // GetBuffer returns the backing array, which may be longer than the data, so
                    // only chatize bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)chatize);
                }
            }
            // Because the readers always set fromServer, a message read and written back carries
            // field 3 even if it was absent: reading an empty buffer and serializing again gives
            // key 24 with a false value.
            if (instance.has_fromServer)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.fromServer);
            }
        }
        public static byte[] SerializeToBytes(GC_GROUP_CHAT_CHAT instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the written bytes.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GROUP_CHAT_CHAT instance)
        {
            // Produces the varint-length-prefixed form that DeserializeLengthDelimited expects.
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
        /// <summary>
        /// True once chat is assigned, even to null; Serialize tests chat for null instead of this
        /// flag.
        /// </summary>
        public bool has_chat
        {
            get{ return m_isHave_chat;}
        }
        public _GROUP_CHAT_CHAT chat
        {
            get{ return m_chat;}
            set{m_chat = value; m_isHave_chat = true;}
        }
        public bool has_fromServer
        {
            get{ return m_isHave_fromServer;}
        }
        /// <summary>
        /// The setter marks has_fromServer even when false is assigned, which makes Serialize write
        /// field 3.
        /// </summary>
        public bool fromServer
        {
            get{ return m_fromServer;}
            set{m_fromServer = value; m_isHave_fromServer = true;}
        }
    }

}
