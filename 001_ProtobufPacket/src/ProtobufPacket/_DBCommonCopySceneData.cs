/*
 * Wraps a repeated list of _CommonCopySceneData records as field 1 of a protocol buffers message,
 * with the same three read variants and two write helpers as the record type itself. Each nested
 * record is framed by a varint length, so reading hands control to the record's
 * DeserializeLengthDelimited and writing serializes every record into a temporary stream to learn
 * its length first. Unknown fields are skipped on read; nothing but the list is ever written.
 */
namespace ProtobufPacket
{

    [System.Serializable]
    public class _DBCommonCopySceneData
    {
        public _DBCommonCopySceneData() {}

        public static _DBCommonCopySceneData Deserialize(global::System.IO.Stream stream)
        {
            _DBCommonCopySceneData instance = new _DBCommonCopySceneData();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBCommonCopySceneData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBCommonCopySceneData instance = new _DBCommonCopySceneData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBCommonCopySceneData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBCommonCopySceneData instance = new _DBCommonCopySceneData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBCommonCopySceneData Deserialize(byte[] buffer)
        {
            _DBCommonCopySceneData instance = new _DBCommonCopySceneData();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBCommonCopySceneData Deserialize(byte[] buffer, _DBCommonCopySceneData instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to end of stream, appending one nested record per key 10 and skipping other
        /// fields.
        /// </summary>
        public static _DBCommonCopySceneData Deserialize(global::System.IO.Stream stream, _DBCommonCopySceneData instance)
        {
            // Only a caller-assigned null leaves the list empty; the setter call here also raises
            // has_copyScenes.
            if (instance.copyScenes == null)
                instance.copyScenes = new global::System.Collections.Generic.List<ProtobufPacket._CommonCopySceneData>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 10 is field 1 with wire type 2, length-delimited; field 1 sent with any
                // other wire type produces another byte and is skipped below.
                if (keyByte == 10)
                {
                    // The nested reader consumes its own varint length prefix and stops at that
                    // limit, leaving the stream at the next outer key; it uses stream.Position, so
                    // the stream must support it.
                    instance.copyScenes.Add(ProtobufPacket._CommonCopySceneData.DeserializeLengthDelimited(stream));
                    continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DBCommonCopySceneData DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCommonCopySceneData instance)
        {
            if (instance.copyScenes == null)
                instance.copyScenes = new global::System.Collections.Generic.List<ProtobufPacket._CommonCopySceneData>();
            // The limit covers the whole outer body, and each nested record's own limit must land
            // inside it or the check below throws.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly at the limit keeps the next message in the stream
                    // untouched.
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (keyByte == 10)
                {
                    instance.copyScenes.Add(ProtobufPacket._CommonCopySceneData.DeserializeLengthDelimited(stream));
                    continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DBCommonCopySceneData DeserializeLength(global::System.IO.Stream stream, int length, _DBCommonCopySceneData instance)
        {
            if (instance.copyScenes == null)
                instance.copyScenes = new global::System.Collections.Generic.List<ProtobufPacket._CommonCopySceneData>();
            // Same bound as above, but the length comes from the caller instead of a prefix read
            // from the stream.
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
                if (keyByte == 10)
                {
                    instance.copyScenes.Add(ProtobufPacket._CommonCopySceneData.DeserializeLengthDelimited(stream));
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
        /// Writes each record as key 10, a varint length, then the record bytes; one record with
        /// copySceneGroupId 3 becomes 0A 02 08 03. Entries must not be null, because the nested
        /// Serialize reads properties of each item.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBCommonCopySceneData instance)
        {
            if (instance.copyScenes != null)
            {
                foreach (var item in instance.copyScenes)
                {
                    stream.WriteByte(10);
                    // A fresh temporary stream per record gives an exact length for that record
                    // alone.
                    using (var msField = new global::System.IO.MemoryStream())
                    {
                        ProtobufPacket._CommonCopySceneData.Serialize(msField, item);
                        uint fieldLength = (uint)msField.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, fieldLength);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so the write is bounded by fieldLength.
                        stream.Write(msField.GetBuffer(), 0, (int)fieldLength);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(_DBCommonCopySceneData instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the full message first so its byte length can precede it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCommonCopySceneData instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// has_copyScenes changes only through the setter; adding records to the default list
        /// leaves it false, and Serialize ignores it anyway.
        /// </summary>
        private bool m_isHave_copyScenes;
        private global::System.Collections.Generic.List<ProtobufPacket._CommonCopySceneData> m_copyScenes = new global::System.Collections.Generic.List<ProtobufPacket._CommonCopySceneData>();
        /// <summary>
        /// ¸±±¾×é×´Ì¬
        /// </summary>
        public bool has_copyScenes
        {
            get { return m_isHave_copyScenes; }
        }
        /// <summary>
        /// ¸±±¾×é×´Ì¬
        /// </summary>
        public global::System.Collections.Generic.List<ProtobufPacket._CommonCopySceneData> copyScenes
        {
            get { return m_copyScenes; }
            // Stores the caller's list reference directly, so the list is shared, not copied.
            set { this.m_copyScenes = value; m_isHave_copyScenes = true; }
        }
    }
    
}
