/*
 * Reads and writes one record of five integer values, four single and one repeated, in the
 * protocol buffers wire format, using the SilentOrbit ProtocolParser for varints and keys. The
 * three Deserialize families differ only in where a message ends: at end of stream, after a varint
 * length prefix, or after a caller-given byte count. Each of them fills an instance through the
 * property setters, so every field read also raises its has_ flag. Serialize writes only the
 * single fields whose has_ flag is set, plus every list element, and the two
 * SerializeToBytes/SerializeLengthDelimited helpers build on it.
 */
namespace ProtobufPacket
{

    [System.Serializable]
    public class _CommonCopySceneData
    {
        /// <summary>
        /// A new instance has every has_ flag false and a non-null empty passedCopyScenes list from
        /// its field initializer.
        /// </summary>
        public _CommonCopySceneData() {}

        /// <summary>
        /// Reads until the stream reports end, so the stream must hold this message and nothing
        /// after it; use a length-bounded variant when more data follows.
        /// </summary>
        public static _CommonCopySceneData Deserialize(global::System.IO.Stream stream)
        {
            _CommonCopySceneData instance = new _CommonCopySceneData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the message bytes, as SerializeLengthDelimited
        /// writes it.
        /// </summary>
        public static _CommonCopySceneData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _CommonCopySceneData instance = new _CommonCopySceneData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, so no prefix is read from the stream.
        /// </summary>
        public static _CommonCopySceneData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _CommonCopySceneData instance = new _CommonCopySceneData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CommonCopySceneData Deserialize(byte[] buffer)
        {
            _CommonCopySceneData instance = new _CommonCopySceneData();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields absent from the buffer keep their old values and
        /// has_ flags, and list items are appended to what is already there.
        /// </summary>
        public static _CommonCopySceneData Deserialize(byte[] buffer, _CommonCopySceneData instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads one key byte at a time, decodes the known fields and skips anything else,
        /// returning at end of stream.
        /// </summary>
        public static _CommonCopySceneData Deserialize(global::System.IO.Stream stream, _CommonCopySceneData instance)
        {
            // The list is null only if a caller assigned null; going through the setter here also
            // raises has_passedCopyScenes, which otherwise stays false after reading into a fresh
            // instance because the initializer already made the list non-null.
            if (instance.passedCopyScenes == null)
                instance.passedCopyScenes = new global::System.Collections.Generic.List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                // ReadByte returning -1 marks a normal end of the message here, even if no field
                // was read.
                if (keyByte == -1)
                    break;
                // Each key byte is the field number shifted left three bits OR'd with the wire
                // type, so 8, 16, 24, 32 and 40 are fields 1 to 5 as varints; a known field sent
                // with another wire type gives a different byte and falls through to be skipped.
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and truncated to int, so a value written
                        // from a negative int comes back unchanged; for example 300 arrives as 08
                        // AC 02 and yields 300.
                        instance.copySceneGroupId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cycle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.passLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.fightCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Repeated values are unpacked: each occurrence of key 40 appends one
                        // element, so three keys give three list entries in stream order.
                        instance.passedCopyScenes.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                // ReadKey also parses multi-byte keys for field numbers above 15, which the switch
                // above can never match.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is not a valid protobuf field, so a zero here means the stream is
                // misaligned or corrupt.
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Unknown fields are consumed according to their wire type and discarded, so newer
                // senders with extra fields can still be read.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _CommonCopySceneData DeserializeLengthDelimited(global::System.IO.Stream stream, _CommonCopySceneData instance)
        {
            if (instance.passedCopyScenes == null)
                instance.passedCopyScenes = new global::System.Collections.Generic.List<int>();
            // The limit is taken after the prefix is read, so it points just past the message
            // body; for a prefix of 2 read ending at position 5 the limit is 7. The stream must
            // support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stops exactly at the limit; landing beyond it means a varint or skipped field
                // ran past the declared length, which throws instead of silently reading into the
                // next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of stream before the declared length is reached is an error here,
                // unlike the unbounded Deserialize.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.copySceneGroupId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cycle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.passLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.fightCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.passedCopyScenes.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _CommonCopySceneData DeserializeLength(global::System.IO.Stream stream, int length, _CommonCopySceneData instance)
        {
            if (instance.passedCopyScenes == null)
                instance.passedCopyScenes = new global::System.Collections.Generic.List<int>();
            // No prefix is read, so the body starts at the current position; at position 10 with
            // length 4 the loop stops at 14.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.copySceneGroupId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cycle = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.passLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.fightCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.passedCopyScenes.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Single fields are written only when their has_ flag is set, so an explicitly assigned 0
        /// is written while an untouched field is left out. A negative value cast to ulong takes
        /// the full 10-byte varint form in the default unchecked context.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _CommonCopySceneData instance)
        {
            if (instance.has_copySceneGroupId)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.copySceneGroupId);
            }
            if (instance.has_cycle)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cycle);
            }
            if (instance.has_passLevel)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.passLevel);
            }
            if (instance.has_fightCount)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.fightCount);
            }
            // The list is checked for null, not via has_passedCopyScenes, so the elements of a
            // default list are always written; each element gets its own key 40, matching the
            // unpacked reading above.
            if (instance.passedCopyScenes != null)
            {
                foreach (int item in instance.passedCopyScenes)
                {
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
        }

        public static byte[] SerializeToBytes(_CommonCopySceneData instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, not the stream's larger internal buffer.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is serialized first because the length prefix has to be known before
        /// any body byte is written.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CommonCopySceneData instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        

        /// <summary>
        /// Each single field is a value plus a presence flag; the flag is what Serialize consults.
        /// </summary>
        private bool m_isHave_copySceneGroupId;
        private int m_copySceneGroupId;

        /// <summary>
        /// ¸±±¾×éid
        /// </summary>
        public bool has_copySceneGroupId
        {
            get { return m_isHave_copySceneGroupId; }
        }
        /// <summary>
        /// ¸±±¾×éid
        /// </summary>
        public int copySceneGroupId
        {
            get { return m_copySceneGroupId; }
            // Any assignment, even of the default 0, marks the field present, and no member clears
            // the flag again except creating a new instance.
            set 
            { 
                this.m_copySceneGroupId = value;
                m_isHave_copySceneGroupId = true;
            }
        }

        
        private bool m_isHave_cycle;
        private int m_cycle;

        /// <summary>
        /// ÄÑ¶ÈÐòºÅ 0 ¡­ n
        /// </summary>
        public bool has_cycle
        {
            get { return m_isHave_cycle; }
        }
        /// <summary>
        /// ÄÑ¶ÈÐòºÅ 0 ¡­ n
        /// </summary>
        public int cycle
        {
            get { return m_cycle; }
            set 
            { 
                this.m_cycle = value;
                m_isHave_cycle = true;
            }
        }

        
        private bool m_isHave_passLevel;
        private int m_passLevel;

        /// <summary>
        /// Í¨¹ý¹Ø¿¨ÊýÁ¿
        /// </summary>
        public bool has_passLevel
        {
            get { return m_isHave_passLevel; }
        }
        /// <summary>
        /// Í¨¹ý¹Ø¿¨ÊýÁ¿
        /// </summary>
        public int passLevel
        {
            get { return m_passLevel; }
            set 
            { 
                this.m_passLevel = value;
                m_isHave_passLevel = true;
            }
        }

        
        private bool m_isHave_fightCount;
        private int m_fightCount;

        /// <summary>
        /// ¶áω¸öÊý
        /// </summary>
        public bool has_fightCount
        {
            get { return m_isHave_fightCount; }
        }
        /// <summary>
        /// ¶áω¸öÊý
        /// </summary>
        public int fightCount
        {
            get { return m_fightCount; }
            set 
            { 
                this.m_fightCount = value;
                m_isHave_fightCount = true;
            }
        }

        
        /// <summary>
        /// Set only by the passedCopyScenes setter, never by adding items to the list.
        /// </summary>
        private bool m_isHave_passedCopyScenes;
        private global::System.Collections.Generic.List<int> m_passedCopyScenes = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Í¨¹ýµÄ¸±±¾
        /// </summary>
        public bool has_passedCopyScenes
        {
            get { return m_isHave_passedCopyScenes; }
        }
        /// <summary>
        /// Í¨¹ýµÄ¸±±¾
        /// </summary>
        public global::System.Collections.Generic.List<int> passedCopyScenes
        {
            get { return m_passedCopyScenes; }
            // The setter stores the caller's list reference, so later changes to that list show up
            // in this object and in its serialized output.
            set { this.m_passedCopyScenes = value; m_isHave_passedCopyScenes = true; }
        }
    }
    
}
