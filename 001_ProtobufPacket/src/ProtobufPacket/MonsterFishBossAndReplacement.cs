/*
 * Encodes and decodes three protocol buffer messages by hand, using the SilentOrbit ProtocolParser
 * helpers for varints and keys. The first holds a refresh time plus a repeated list of
 * _DBGuildMonsterFishLevel entries, the second carries only that list, and the third is a flat
 * record of seven optional integers. Each class has the same three readers sharing one key-byte
 * switch. Deserialize reads until the stream ends, DeserializeLengthDelimited first reads a varint
 * byte count, and DeserializeLength takes the count from the caller; the other overloads allocate
 * an instance or wrap a byte array in a MemoryStream and delegate. Serialize writes fields in
 * ascending field order, SerializeToBytes buffers that output, and SerializeLengthDelimited
 * prefixes it with its byte count; nested level entries go through _DBGuildMonsterFishLevel's own
 * length-delimited methods.
 */
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Message with an optional int64 refresh time as field 1 and a repeated nested level list as
    /// field 2. Each scalar pairs a value field with a presence flag that only the property setter
    /// raises.
    /// </summary>
    [global::System.Serializable]
    public class _DBGuildMonsterFishRecord
    {
        public _DBGuildMonsterFishRecord() {}
        /// <summary>
        /// Becomes true once RefreshTime is assigned, even to 0, and is never cleared, so an
        /// explicit zero is still serialized as the two bytes 8, 0.
        /// </summary>
        private bool _is_have_refresh_time;
        private long _refresh_time;
        private bool _is_have_level_info;
        /// <summary>
        /// Starts as an empty list rather than null. has_LevelInfo therefore stays false after
        /// construction, and after deserialization, unless LevelInfo itself is assigned.
        /// </summary>
        private global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel> _level_info = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
        
        /// <summary>
        /// Reads fields until the stream reports its end, so the stream must hold this message and
        /// nothing after it; any trailing bytes would be parsed as more fields of this one.
        /// </summary>
        public static _DBGuildMonsterFishRecord Deserialize(global::System.IO.Stream stream)
        {
            _DBGuildMonsterFishRecord instance =  new _DBGuildMonsterFishRecord();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the fields. This is the form SerializeLengthDelimited
        /// writes, and the form used when this message is nested inside another.
        /// </summary>
        public static _DBGuildMonsterFishRecord DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBGuildMonsterFishRecord instance =  new _DBGuildMonsterFishRecord();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the byte count from context; no length prefix is read from
        /// the stream.
        /// </summary>
        public static _DBGuildMonsterFishRecord DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBGuildMonsterFishRecord instance =  new _DBGuildMonsterFishRecord();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBGuildMonsterFishRecord Deserialize(byte[] buffer)
        {
            _DBGuildMonsterFishRecord instance =  new _DBGuildMonsterFishRecord();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance, so fields absent from buffer keep their old values, and
        /// decoded level entries are appended to the existing list instead of replacing it.
        /// </summary>
        public static _DBGuildMonsterFishRecord Deserialize(byte[] buffer, _DBGuildMonsterFishRecord instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        
        public static _DBGuildMonsterFishRecord Deserialize(global::System.IO.Stream stream, _DBGuildMonsterFishRecord instance)
        {
            // The loop below appends to LevelInfo, so a null assigned by a caller must be replaced
            // first. Assigning through the setter here also raises has_LevelInfo.
            if(instance.LevelInfo == null)
                instance.LevelInfo = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
            while (true)
            {
                // Each key byte is (field number << 3) | wire type. Fields 1 to 15 fit in one
                // byte, which is why the cases can match the raw byte directly.
                int keyByte = stream.ReadByte();
                // In this unbounded form, end of stream is the normal way a message ends, not an
                // error.
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {                    
                    // 8 is field 1 as a varint. A negative time was written as its ulong two's
                    // complement, so casting back restores it: -1 travels as a ten-byte varint and
                    // returns as -1. If the field repeats, the last value wins.
                    case 8:
                        instance.RefreshTime = (long) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is field 2, length-delimited. Each occurrence adds one entry in wire
                    // order, and the nested call consumes that entry's own length prefix.
                    case 18:
                        instance.LevelInfo.Add(ProtobufPacket._DBGuildMonsterFishLevel.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        // Any other byte starts a key the switch does not handle, possibly a
                        // multi-byte varint key. ReadKey completes it from the stream so SkipKey
                        // can step over the value by its wire type; unknown fields are therefore
                        // ignored rather than rejected.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 never occurs in valid data, so it signals misaligned or
                        // corrupt input.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        

        public static _DBGuildMonsterFishRecord DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildMonsterFishRecord instance)
        {
            if(instance.LevelInfo == null)
                instance.LevelInfo = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
            // The limit is absolute: the varint length plus the position just after it. For
            // example, a one-byte prefix of 5 read at position 0 leaves Position at 1, giving a
            // limit of 6. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it means a value ran
                // across the boundary, which throws instead of reading into whatever data follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Here, running out of bytes before the limit is an error, unlike the unbounded
                // form, where end of stream is the terminator.
                if (keyByte == -1)
                	throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {                    
                    case 8:
                        instance.RefreshTime = (long) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.LevelInfo.Add(ProtobufPacket._DBGuildMonsterFishLevel.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        

        public static _DBGuildMonsterFishRecord DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildMonsterFishRecord instance)
        {
            if(instance.LevelInfo == null)
                instance.LevelInfo = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
            // Same bounded loop as the delimited form, but the limit is the caller's length added
            // to the current position. A length of 0 returns at once with nothing read, and a
            // negative one puts the limit behind Position and throws immediately.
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
                        instance.RefreshTime = (long) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.LevelInfo.Add(ProtobufPacket._DBGuildMonsterFishLevel.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// RefreshTime is written only when its flag is set. The list is written whenever it is
        /// non-null, regardless of has_LevelInfo, and an empty list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBGuildMonsterFishRecord instance)
        {
            if(instance.has_RefreshTime)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.RefreshTime);
            }
            if(instance.LevelInfo != null)
            {
                foreach(ProtobufPacket._DBGuildMonsterFishLevel element in instance.LevelInfo)
                {
                    stream.WriteByte(18);
                    // Each entry is encoded into a scratch stream first, because its length prefix
                    // must come before its bytes and is not known until it has been written.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        ProtobufPacket._DBGuildMonsterFishLevel.Serialize(ms, element);
                        uint msLength = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer returns the internal array, which may be longer than the data,
                        // so the write is bounded by msLength; this avoids the extra copy ToArray
                        // would make.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
        }
        
        /// <summary>
        /// Buffers the encoding without a length prefix; an instance with nothing set and an empty
        /// list yields an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_DBGuildMonsterFishRecord instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                _DBGuildMonsterFishRecord.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Encodes fully first so the byte count is known. Example: RefreshTime = 300 alone encodes
        /// as 8, 0xAC, 0x02, so the output is 3 followed by those three bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildMonsterFishRecord instance)
        {
            byte[] buffer = _DBGuildMonsterFishRecord.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_RefreshTime
        {
            get{ return _is_have_refresh_time; }
        }
        
        public long RefreshTime
        {
            get{ return _refresh_time; }
            set{ _refresh_time = value; _is_have_refresh_time = true; }
        }
        
        /// <summary>
        /// Only the LevelInfo setter raises this, including the null-guard assignments in the
        /// Deserialize methods. The default list and Add calls leave it false.
        /// </summary>
        public bool has_LevelInfo
        {
            get{ return _is_have_level_info; }
        }
        
        /// <summary>
        /// The getter returns the live list, so entries added through it are serialized, but adding
        /// them does not set has_LevelInfo.
        /// </summary>
        public global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel> LevelInfo
        {
            get{ return _level_info; }
            set { _level_info = value; _is_have_level_info = true; }
        }
    }
}

namespace ProtobufPacket
{
    /// <summary>
    /// Message carrying just the repeated level list, as field 1 rather than field 2 as in
    /// _DBGuildMonsterFishRecord.
    /// </summary>
    [global::System.Serializable]
    public class GC_MONSTER_FISH_BOSS
    {
        public GC_MONSTER_FISH_BOSS() {}
        private bool _is_have_level_info;
        private global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel> _level_info = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
        
        public static GC_MONSTER_FISH_BOSS Deserialize(global::System.IO.Stream stream)
        {
            GC_MONSTER_FISH_BOSS instance =  new GC_MONSTER_FISH_BOSS();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_MONSTER_FISH_BOSS DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MONSTER_FISH_BOSS instance =  new GC_MONSTER_FISH_BOSS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_MONSTER_FISH_BOSS DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MONSTER_FISH_BOSS instance =  new GC_MONSTER_FISH_BOSS();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_MONSTER_FISH_BOSS Deserialize(byte[] buffer)
        {
            GC_MONSTER_FISH_BOSS instance =  new GC_MONSTER_FISH_BOSS();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_MONSTER_FISH_BOSS Deserialize(byte[] buffer, GC_MONSTER_FISH_BOSS instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Same unbounded parse as the record above. An empty stream yields an instance with an
        /// empty list.
        /// </summary>
        public static GC_MONSTER_FISH_BOSS Deserialize(global::System.IO.Stream stream, GC_MONSTER_FISH_BOSS instance)
        {
            if(instance.LevelInfo == null)
                instance.LevelInfo = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {                    
                    // 10 is (1 << 3) | 2, meaning field 1, length-delimited. Key 18, which the
                    // record above uses for its list, falls to the default branch here and is
                    // skipped.
                    case 10:
                        instance.LevelInfo.Add(ProtobufPacket._DBGuildMonsterFishLevel.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        

        public static GC_MONSTER_FISH_BOSS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MONSTER_FISH_BOSS instance)
        {
            if(instance.LevelInfo == null)
                instance.LevelInfo = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
            // Same absolute limit arithmetic as the record's delimited reader: the prefix value
            // plus the position after the prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                    case 10:
                        instance.LevelInfo.Add(ProtobufPacket._DBGuildMonsterFishLevel.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        

        public static GC_MONSTER_FISH_BOSS DeserializeLength(global::System.IO.Stream stream, int length, GC_MONSTER_FISH_BOSS instance)
        {
            if(instance.LevelInfo == null)
                instance.LevelInfo = new global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel>();
            // The caller's length is measured from the current position; the loop ends exactly
            // there or throws.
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
                    case 10:
                        instance.LevelInfo.Add(ProtobufPacket._DBGuildMonsterFishLevel.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes key byte 10 and one length-prefixed entry per element. A null or empty list
        /// produces zero bytes, which decodes back to an empty list.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MONSTER_FISH_BOSS instance)
        {
            if(instance.LevelInfo != null)
            {
                foreach(ProtobufPacket._DBGuildMonsterFishLevel element in instance.LevelInfo)
                {
                    stream.WriteByte(10);
                    // Each entry gets a scratch stream so its length can be written ahead of its
                    // bytes.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        ProtobufPacket._DBGuildMonsterFishLevel.Serialize(ms, element);
                        uint msLength = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_MONSTER_FISH_BOSS instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                GC_MONSTER_FISH_BOSS.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Example: two entries whose own encodings are 2 bytes each give 10, 2, x, x, 10, 2, x, x,
        /// so the prefix written is 8.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MONSTER_FISH_BOSS instance)
        {
            byte[] buffer = GC_MONSTER_FISH_BOSS.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_LevelInfo
        {
            get{ return _is_have_level_info; }
        }
        
        public global::System.Collections.Generic.List<ProtobufPacket._DBGuildMonsterFishLevel> LevelInfo
        {
            get{ return _level_info; }
            // Replacing the list raises has_LevelInfo, but Serialize looks only at whether the
            // list is null.
            set { _level_info = value; _is_have_level_info = true; }
        }
    }
}

namespace ProtobufPacket
{
    /// <summary>
    /// Flat message of seven optional 32-bit integers in fields 1 to 7, each with a presence flag.
    /// It holds no list, so its readers need no null guard.
    /// </summary>
    [global::System.Serializable]
    public class _DBReplacement
    {
        public _DBReplacement() {}
        private bool _is_have_level;
        private int _level;
        private bool _is_have_function_id;
        private int _function_id;
        private bool _is_have_table_id;
        private int _table_id;
        private bool _is_have_count;
        private int _count;
        private bool _is_have_time_year;
        private int _time_year;
        private bool _is_have_time_mon;
        private int _time_mon;
        private bool _is_have_time_day;
        private int _time_day;
        
        public static _DBReplacement Deserialize(global::System.IO.Stream stream)
        {
            _DBReplacement instance =  new _DBReplacement();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBReplacement DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBReplacement instance =  new _DBReplacement();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBReplacement DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBReplacement instance =  new _DBReplacement();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBReplacement Deserialize(byte[] buffer)
        {
            _DBReplacement instance =  new _DBReplacement();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        
        public static _DBReplacement Deserialize(byte[] buffer, _DBReplacement instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance in place; fields missing from the stream keep their prior
        /// values and flags.
        /// </summary>
        public static _DBReplacement Deserialize(global::System.IO.Stream stream, _DBReplacement instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {                    
                    // Keys 8 through 56 in steps of 8 are fields 1 to 7 with varint wire type, (n
                    // << 3) | 0. A field seen twice keeps its last value.
                    case 8:
                        // The 64-bit varint is cut to its low 32 bits when compiled unchecked,
                        // which is the C# default. A negative int, written sign-extended as a
                        // ten-byte varint, comes back intact, while 2^32 + 5 would come back as 5.
                        instance.level = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.functionID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.tableID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Count = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.TimeYear = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.TimeMon = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.TimeDay = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        

        public static _DBReplacement DeserializeLengthDelimited(global::System.IO.Stream stream, _DBReplacement instance)
        {
            // The limit is the prefix value plus the position after it, so a prefix of 0 yields an
            // instance with no flags set.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Bytes must last until the limit; an early end throws, since the prefix promised
                // more.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                	throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {                    
                    case 8:
                        instance.level = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.functionID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.tableID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Count = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.TimeYear = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.TimeMon = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.TimeDay = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        

        public static _DBReplacement DeserializeLength(global::System.IO.Stream stream, int length, _DBReplacement instance)
        {
            // No prefix is read; the caller's length alone bounds the loop.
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
                        instance.level = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.functionID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.tableID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Count = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.TimeYear = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.TimeMon = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.TimeDay = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Each field is written only when its flag is set, in field order 1 to 7. A field
        /// explicitly set to 0 still costs two bytes, the key and a 0 varint, while a field never
        /// set costs none.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBReplacement instance)
        {
            if(instance.has_level)
            {
                stream.WriteByte(8);
                // The int is sign-extended to ulong, so negative values take ten bytes. A positive
                // value such as 150 takes two: 0x96, 0x01.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.level);
            }
            if(instance.has_functionID)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.functionID);
            }
            if(instance.has_tableID)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.tableID);
            }
            if(instance.has_Count)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Count);
            }
            if(instance.has_TimeYear)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.TimeYear);
            }
            if(instance.has_TimeMon)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.TimeMon);
            }
            if(instance.has_TimeDay)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.TimeDay);
            }
        }
        
        /// <summary>
        /// Buffers the unprefixed encoding; with no flags set the array is empty.
        /// </summary>
        public static byte[] SerializeToBytes(_DBReplacement instance)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                _DBReplacement.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Example: level = 1 and Count = 2 encode as 8, 1, 32, 2, so those four bytes follow a
        /// prefix of 4.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBReplacement instance)
        {
            byte[] buffer = _DBReplacement.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_level
        {
            get{ return _is_have_level; }
        }
        
        /// <summary>
        /// Assigning raises has_level permanently. A new instance is the only way back to "not
        /// set".
        /// </summary>
        public int level
        {
            get{ return _level; }
            set{ _level = value; _is_have_level = true; }
        }
        
        public bool has_functionID
        {
            get{ return _is_have_function_id; }
        }
        
        public int functionID
        {
            get{ return _function_id; }
            set{ _function_id = value; _is_have_function_id = true; }
        }
        
        public bool has_tableID
        {
            get{ return _is_have_table_id; }
        }
        
        public int tableID
        {
            get{ return _table_id; }
            set{ _table_id = value; _is_have_table_id = true; }
        }
        
        public bool has_Count
        {
            get{ return _is_have_count; }
        }
        
        /// <summary>
        /// An ordinary field 4 value like the others; the setter raises has_Count even when
        /// assigning 0.
        /// </summary>
        public int Count
        {
            get{ return _count; }
            set{ _count = value; _is_have_count = true; }
        }
        
        public bool has_TimeYear
        {
            get{ return _is_have_time_year; }
        }
        
        public int TimeYear
        {
            get{ return _time_year; }
            set{ _time_year = value; _is_have_time_year = true; }
        }
        
        public bool has_TimeMon
        {
            get{ return _is_have_time_mon; }
        }
        
        public int TimeMon
        {
            get{ return _time_mon; }
            set{ _time_mon = value; _is_have_time_mon = true; }
        }
        
        public bool has_TimeDay
        {
            get{ return _is_have_time_day; }
        }
        
        /// <summary>
        /// Field 7. As with the other setters, its flag controls whether Serialize emits key 56 at
        /// all.
        /// </summary>
        public int TimeDay
        {
            get{ return _time_day; }
            set{ _time_day = value; _is_have_time_day = true; }
        }
    }
}
