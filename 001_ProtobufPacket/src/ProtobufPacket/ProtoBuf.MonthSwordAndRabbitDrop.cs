/*
 * Reads and writes three protocol-buffer messages using the SilentOrbit ProtocolParser helpers for
 * keys, varints and strings. Each class offers several static Deserialize overloads, and all of
 * them end in one of three loops: read to the end of the stream, read a varint length prefix and
 * stop there, or stop after a length the caller gives. Serialize writes fields in ascending
 * field-number order. SerializeLengthDelimited puts the body's byte count before it, which is the
 * framing the DeserializeLengthDelimited loops expect. GC_MONTHSWORD_SYNC nests a _MonthSwordData
 * as field 1, and _RabbitUserDropInfo nests an unshown _DROP_LIST as field 6. Every property
 * setter also sets a matching has flag.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// A message with no fields. Reading it consumes and discards every field it meets, and writing
    /// it produces zero bytes.
    /// </summary>
    [System.Serializable]
    public class _MonthSwordData
    {
        public _MonthSwordData() { }
        /// <summary>
        /// Builds a fresh instance and reads until the stream ends, so it must not be used on a
        /// stream that holds more data after this message.
        /// </summary>
        public static _MonthSwordData Deserialize(System.IO.Stream stream)
        {
            _MonthSwordData instance = new _MonthSwordData();
            _MonthSwordData.Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint length prefix first and stops after that many bytes. GC_MONTHSWORD_SYNC
        /// uses this form for its field 1.
        /// </summary>
        public static _MonthSwordData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _MonthSwordData instance = new _MonthSwordData();
            _MonthSwordData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For callers that already know the body length, so no prefix is read from the stream.
        /// </summary>
        public static _MonthSwordData DeserializeLength(System.IO.Stream stream, int length)
        {
            _MonthSwordData instance = new _MonthSwordData();
            _MonthSwordData.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Treats the whole array as one message. The MemoryStream is disposed once the read
        /// finishes.
        /// </summary>
        public static _MonthSwordData Deserialize(byte[] buffer)
        {
            _MonthSwordData instance = new _MonthSwordData();
            using (var ms = new System.IO.MemoryStream(buffer))
                _MonthSwordData.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads into an existing instance rather than a new one and returns that same instance.
        /// </summary>
        public static _MonthSwordData Deserialize(byte[] buffer, _MonthSwordData instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                _MonthSwordData.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The only exit is ReadByte returning -1. Because this class declares no fields, every key
        /// goes to SkipKey.
        /// </summary>
        public static _MonthSwordData Deserialize(System.IO.Stream stream, _MonthSwordData instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // ReadKey is given the first key byte, which has already been read, and pulls any
                // further varint bytes from the stream.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is not valid in protobuf, so a zero here usually means the stream
                // is not positioned at a key.
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                // SkipKey consumes the value according to its wire type, leaving the stream at the
                // next key.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }



            return instance;
        }

        /// <summary>
        /// Needs a stream whose Position can be read. Example: the prefix byte 0x03 at position 10
        /// leaves Position at 11, so the limit is 14 and exactly three body bytes are consumed.
        /// </summary>
        public static _MonthSwordData DeserializeLengthDelimited(System.IO.Stream stream, _MonthSwordData instance)
        {
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being beyond it means a skipped
                // value ran across the boundary into the bytes after this message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                // The stream ended before the prefixed length was reached, so the data is
                // truncated.
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }



            return instance;
        }

        /// <summary>
        /// No prefix is read here, so the limit is simply Position plus length. A length of 0
        /// returns the instance at once.
        /// </summary>
        public static _MonthSwordData DeserializeLength(System.IO.Stream stream, int length, _MonthSwordData instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }



            return instance;
        }
        /// <summary>
        /// Writes no bytes, because there are no fields to write. The same holds for a null
        /// instance, since it is never dereferenced.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _MonthSwordData instance)
        {

        }


        /// <summary>
        /// ToArray returns a copy of exactly Length bytes. For this class the result is always an
        /// empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_MonthSwordData instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                _MonthSwordData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body. With an empty body this comes out as the
        /// single byte 0x00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _MonthSwordData instance)
        {
            byte[] buffer = _MonthSwordData.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
namespace ProtobufPacket
{
    /// <summary>
    /// A message whose only field is field 1, a length-delimited embedded _MonthSwordData.
    /// </summary>
    [System.Serializable]
    public class GC_MONTHSWORD_SYNC
    {

        /// <summary>
        /// Set by the MonthSwordData setter and never cleared. Serialize tests the reference for
        /// null rather than this flag.
        /// </summary>
        private bool m_isHave_MonthSwordData = false;
        private _MonthSwordData m_MonthSwordData;


        public GC_MONTHSWORD_SYNC() { }
        /// <summary>
        /// Reads until the end of the stream. Use the length-delimited or explicit-length forms
        /// when other data follows.
        /// </summary>
        public static GC_MONTHSWORD_SYNC Deserialize(System.IO.Stream stream)
        {
            GC_MONTHSWORD_SYNC instance = new GC_MONTHSWORD_SYNC();
            GC_MONTHSWORD_SYNC.Deserialize(stream, instance);
            return instance;
        }
        public static GC_MONTHSWORD_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_MONTHSWORD_SYNC instance = new GC_MONTHSWORD_SYNC();
            GC_MONTHSWORD_SYNC.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_MONTHSWORD_SYNC DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_MONTHSWORD_SYNC instance = new GC_MONTHSWORD_SYNC();
            GC_MONTHSWORD_SYNC.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_MONTHSWORD_SYNC Deserialize(byte[] buffer)
        {
            GC_MONTHSWORD_SYNC instance = new GC_MONTHSWORD_SYNC();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_MONTHSWORD_SYNC.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Lets a caller merge a buffer into an instance it already holds.
        /// </summary>
        public static GC_MONTHSWORD_SYNC Deserialize(byte[] buffer, GC_MONTHSWORD_SYNC instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_MONTHSWORD_SYNC.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Keys are matched on their raw first byte. 10 is (1 &lt;&lt; 3) | 2, meaning field 1 with
        /// the length-delimited wire type.
        /// </summary>
        public static GC_MONTHSWORD_SYNC Deserialize(System.IO.Stream stream, GC_MONTHSWORD_SYNC instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Only single-byte keys can reach a case label. Keys for higher field numbers span
                // more bytes and fall to default, where ReadKey decodes them and SkipKey skips
                // them.
                switch (keyByte)
                {
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    // When field 1 appears more than once, later occurrences are read into the
                    // existing nested object instead of replacing it, which matches protobuf's
                    // merge rule for embedded messages.
                    case 10:
                        if (instance.MonthSwordData == null)
                            instance.MonthSwordData = _MonthSwordData.DeserializeLengthDelimited(stream);
                        else
                            _MonthSwordData.DeserializeLengthDelimited(stream, instance.MonthSwordData);
                        continue;
                }
            }



            return instance;
        }

        /// <summary>
        /// The nested read consumes its own length prefix and checks its own limit. After it
        /// returns, this loop goes back to checking the outer limit.
        /// </summary>
        public static GC_MONTHSWORD_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_MONTHSWORD_SYNC instance)
        {
            // Example: prefix 0x02 followed by 0x0A 0x00 encodes field 1 with an empty
            // _MonthSwordData. The loop reads those two bytes and stops exactly at the limit.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        if (instance.MonthSwordData == null)
                            instance.MonthSwordData = _MonthSwordData.DeserializeLengthDelimited(stream);
                        else
                            _MonthSwordData.DeserializeLengthDelimited(stream, instance.MonthSwordData);
                        continue;
                }
            }



            return instance;
        }

        /// <summary>
        /// Same as the length-delimited loop, but the caller supplies the body length instead of a
        /// prefix.
        /// </summary>
        public static GC_MONTHSWORD_SYNC DeserializeLength(System.IO.Stream stream, int length, GC_MONTHSWORD_SYNC instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        if (instance.MonthSwordData == null)
                            instance.MonthSwordData = _MonthSwordData.DeserializeLengthDelimited(stream);
                        else
                            _MonthSwordData.DeserializeLengthDelimited(stream, instance.MonthSwordData);
                        continue;
                }
            }



            return instance;
        }
        /// <summary>
        /// Writes nothing when MonthSwordData is null. Otherwise it writes key 10, the nested size
        /// and the nested bytes. An empty _MonthSwordData therefore gives 0x0A 0x00.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_MONTHSWORD_SYNC instance)
        {

            if (instance.MonthSwordData != null)
            {
                stream.WriteByte(10);
                // The nested body goes to a temporary stream first, because its length has to be
                // written before it and is not known until it is serialized.
                using (var ms = new System.IO.MemoryStream())
                {
                    _MonthSwordData.Serialize(ms, instance.MonthSwordData);
                    uint _size = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
                    // GetBuffer can return an array longer than the data written, so only the
                    // first _size bytes are copied out.
                    stream.Write(ms.GetBuffer(), 0, (int)_size);
                }
            }
        }


        /// <summary>
        /// A null instance throws here, because Serialize reads instance.MonthSwordData.
        /// </summary>
        public static byte[] SerializeToBytes(GC_MONTHSWORD_SYNC instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_MONTHSWORD_SYNC.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the framing that DeserializeLengthDelimited reads back: a varint byte count,
        /// then the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_MONTHSWORD_SYNC instance)
        {
            byte[] buffer = GC_MONTHSWORD_SYNC.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Becomes true after any assignment, including null and assignments made while
        /// deserializing. Nothing resets it.
        /// </summary>
        public bool has_MonthSwordData
        {
            get { return this.m_isHave_MonthSwordData; }

        }
        public _MonthSwordData MonthSwordData
        {
            get { return this.m_MonthSwordData; }
            set
            {
                this.m_MonthSwordData = value;
                this.m_isHave_MonthSwordData = true;
            }

        }
    }
}
namespace ProtobufPacket
{
    /// <summary>
    /// A message with six fields: 1 guid, 2 name, 3 level, 4 headframe, 5 icon, and 6 drop, a
    /// nested _DROP_LIST.
    /// </summary>
    [System.Serializable]
    public class _RabbitUserDropInfo
    {

        /// <summary>
        /// Each value field is paired with a has flag. The flag turns true whenever the matching
        /// property setter runs.
        /// </summary>
        private bool m_isHave_guid = false;
        private ulong m_guid;

        private bool m_isHave_name = false;
        private string m_name;

        private bool m_isHave_level = false;
        private int m_level;

        private bool m_isHave_headframe = false;
        private int m_headframe;

        private bool m_isHave_icon = false;
        private ulong m_icon;

        private bool m_isHave_drop = false;
        /// <summary>
        /// The shown code uses _DROP_LIST only through its DeserializeLengthDelimited and Serialize
        /// methods.
        /// </summary>
        private _DROP_LIST m_drop;

        public _RabbitUserDropInfo() { }
        /// <summary>
        /// Reads until the end of the stream, after first applying the level and icon defaults set
        /// in the core loop.
        /// </summary>
        public static _RabbitUserDropInfo Deserialize(System.IO.Stream stream)
        {
            _RabbitUserDropInfo instance = new _RabbitUserDropInfo();
            _RabbitUserDropInfo.Deserialize(stream, instance);
            return instance;
        }
        public static _RabbitUserDropInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _RabbitUserDropInfo instance = new _RabbitUserDropInfo();
            _RabbitUserDropInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _RabbitUserDropInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            _RabbitUserDropInfo instance = new _RabbitUserDropInfo();
            _RabbitUserDropInfo.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _RabbitUserDropInfo Deserialize(byte[] buffer)
        {
            _RabbitUserDropInfo instance = new _RabbitUserDropInfo();
            using (var ms = new System.IO.MemoryStream(buffer))
                _RabbitUserDropInfo.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance, but level and icon are reset to their defaults before
        /// any bytes are read.
        /// </summary>
        public static _RabbitUserDropInfo Deserialize(byte[] buffer, _RabbitUserDropInfo instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                _RabbitUserDropInfo.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// These assignments go through the setters, so has_level and has_icon are true after every
        /// deserialize. Example: empty input leaves level 1 and icon 10001, and re-serializing
        /// writes 0x18 0x01 0x28 0x91 0x4E.
        /// </summary>
        public static _RabbitUserDropInfo Deserialize(System.IO.Stream stream, _RabbitUserDropInfo instance)
        {
            instance.level = 1;
            instance.icon = 10001;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // Each label is (field << 3) | wire type. For example, 8 is field 1 as a varint,
                // 18 is field 2 length-delimited, and 50 is field 6 length-delimited.
                switch (keyByte)
                {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // A string field that occurs more than once keeps only the last value
                        // read.
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        // The 64-bit varint is cast to int, which keeps its low 32 bits in the
                        // default unchecked context. A written -1 therefore reads back as -1.
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // A repeated field 6 merges into the existing drop object instead of replacing
                    // it.
                    case 50:
                        if (instance.drop == null)
                            instance.drop = _DROP_LIST.DeserializeLengthDelimited(stream);
                        else
                            _DROP_LIST.DeserializeLengthDelimited(stream, instance.drop);
                        continue;
                }

                // Reached only for keys that no case consumed, for example a wire type that does
                // not match the expected one, or a field number this class does not declare.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }



            return instance;
        }

        /// <summary>
        /// The defaults are applied before the prefix is read, so they also overwrite values held
        /// by an instance passed in for merging.
        /// </summary>
        public static _RabbitUserDropInfo DeserializeLengthDelimited(System.IO.Stream stream, _RabbitUserDropInfo instance)
        {
            instance.level = 1;
            instance.icon = 10001;
            // The limit is measured from Position after the prefix has been read, so the prefix
            // bytes themselves do not count toward the length.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        if (instance.drop == null)
                            instance.drop = _DROP_LIST.DeserializeLengthDelimited(stream);
                        else
                            _DROP_LIST.DeserializeLengthDelimited(stream, instance.drop);
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }



            return instance;
        }

        /// <summary>
        /// A length of 0 returns the instance holding just the level and icon defaults.
        /// </summary>
        public static _RabbitUserDropInfo DeserializeLength(System.IO.Stream stream, int length, _RabbitUserDropInfo instance)
        {
            instance.level = 1;
            instance.icon = 10001;
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 8:
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        if (instance.drop == null)
                            instance.drop = _DROP_LIST.DeserializeLengthDelimited(stream);
                        else
                            _DROP_LIST.DeserializeLengthDelimited(stream, instance.drop);
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }



            return instance;
        }
        /// <summary>
        /// Value fields are written only when their has flag is set. Name and drop are written only
        /// when their references are non-null.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _RabbitUserDropInfo instance)
        {

            if (instance.has_guid == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }

            // has_name can be true while name is null, for example after assigning null. In that
            // case field 2 is left out.
            if (instance.name != null)
            {
                stream.WriteByte(18);
                // The string goes out as its UTF-8 bytes through WriteBytes, which pairs with
                // ReadString on the read side.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
            }

            if (instance.has_level == true)
            {
                stream.WriteByte(24);
                // A negative int is sign-extended to 64 bits by this cast. Example: level -1
                // becomes 0xFFFFFFFFFFFFFFFF and is written as a ten-byte varint.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.level));
            }

            if (instance.has_headframe == true)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.headframe));
            }

            if (instance.has_icon == true)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.icon);
            }

            if (instance.drop != null)
            {
                // The drop body is serialized into a temporary stream first so its size can be
                // written ahead of it as a varint.
                stream.WriteByte(50);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DROP_LIST.Serialize(ms, instance.drop);
                    uint _size = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
                    // Only _size bytes are taken from GetBuffer, because the underlying array can
                    // be longer than the data written.
                    stream.Write(ms.GetBuffer(), 0, (int)_size);
                }
            }
        }


        /// <summary>
        /// A null instance throws here, because Serialize reads its has flags.
        /// </summary>
        public static byte[] SerializeToBytes(_RabbitUserDropInfo instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                _RabbitUserDropInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Pairs with DeserializeLengthDelimited. The prefix is the varint byte count of the
        /// serialized body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _RabbitUserDropInfo instance)
        {
            byte[] buffer = _RabbitUserDropInfo.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// There are no setters for the has flags, so a field cannot be marked absent again once it
        /// has been assigned.
        /// </summary>
        public bool has_guid
        {
            get { return this.m_isHave_guid; }

        }
        public ulong guid
        {
            get { return this.m_guid; }
            set
            {
                this.m_guid = value;
                this.m_isHave_guid = true;
            }

        }
        public bool has_name
        {
            get { return this.m_isHave_name; }

        }
        public string name
        {
            get { return this.m_name; }
            set
            {
                this.m_name = value;
                this.m_isHave_name = true;
            }

        }
        public bool has_level
        {
            get { return this.m_isHave_level; }

        }
        /// <summary>
        /// Deserialize sets this to 1 before reading, so has_level is true after any deserialize
        /// even when field 3 was absent from the input.
        /// </summary>
        public int level
        {
            get { return this.m_level; }
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }

        }
        public bool has_headframe
        {
            get { return this.m_isHave_headframe; }

        }
        public int headframe
        {
            get { return this.m_headframe; }
            set
            {
                this.m_headframe = value;
                this.m_isHave_headframe = true;
            }

        }
        public bool has_icon
        {
            get { return this.m_isHave_icon; }

        }
        /// <summary>
        /// Deserialize sets this to 10001 before reading, so has_icon is true after any deserialize
        /// even when field 5 was absent from the input.
        /// </summary>
        public ulong icon
        {
            get { return this.m_icon; }
            set
            {
                this.m_icon = value;
                this.m_isHave_icon = true;
            }

        }
        public bool has_drop
        {
            get { return this.m_isHave_drop; }

        }
        /// <summary>
        /// Serialize and the deserialize loops test this reference for null and ignore has_drop.
        /// </summary>
        public _DROP_LIST drop
        {
            get { return this.m_drop; }
            set
            {
                this.m_drop = value;
                this.m_isHave_drop = true;
            }

        }
    }
}
