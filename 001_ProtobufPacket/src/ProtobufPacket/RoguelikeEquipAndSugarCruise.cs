/*
 * Defines four protocol buffer message classes that convert between objects and the protobuf wire
 * format, using the SilentOrbit ProtocolParser helpers for varints, bools and keys. Each class has
 * the same set of entry points: whole-stream, length-prefixed and fixed-length readers that all
 * fill an instance through one key-dispatch loop, plus writers that emit only the fields whose
 * presence flag is set. Every field has a private value and a private flag, and the flag is set by
 * the property setter; this is how Serialize decides what to write. _DBSugarCruise also holds a
 * repeated nested message and resets its scalars before reading, unlike the other three classes.
 * Readers that use a limit need a stream whose Position can be read.
 */
namespace ProtobufPacket
{

    /// <summary>
    /// Message with two unsigned 64-bit fields: CardGuid as field 1 and EquipGuid as field 2, both
    /// varint-encoded. Its readers never reset a field before reading, so a value absent from the
    /// input keeps whatever the instance already held, and its presence flag stays as it was.
    /// </summary>
    [System.Serializable]
    public class GC_ROGUELIKE_EQUIP
    {

        public GC_ROGUELIKE_EQUIP() {}

        /// <summary>
        /// Creates a fresh instance and reads fields until the stream reports end of data, so the
        /// message must be the last thing in the stream. Any bytes after it would be parsed as more
        /// fields.
        /// </summary>
        static public GC_ROGUELIKE_EQUIP Deserialize(System.IO.Stream stream)
        {
            GC_ROGUELIKE_EQUIP instance = new GC_ROGUELIKE_EQUIP();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Creates a fresh instance and reads a message framed by a varint byte-count prefix.
        /// Unlike the whole-stream reader, this one stops at the frame's end, so several framed
        /// messages can follow one another in a single stream.
        /// </summary>
        public static GC_ROGUELIKE_EQUIP DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_ROGUELIKE_EQUIP instance = new GC_ROGUELIKE_EQUIP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position into a fresh instance, for callers
        /// that already know the message size from their own framing.
        /// </summary>
        public static GC_ROGUELIKE_EQUIP DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_ROGUELIKE_EQUIP instance = new GC_ROGUELIKE_EQUIP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed once parsing ends; the whole array is
        /// read as one message.
        /// </summary>
        public static GC_ROGUELIKE_EQUIP Deserialize(byte[] buffer)
        {
            GC_ROGUELIKE_EQUIP instance = new GC_ROGUELIKE_EQUIP();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parses into the instance the caller passes in and returns that same object. Fields
        /// absent from the buffer keep their earlier values, so reusing an instance merges the new
        /// data into the old.
        /// </summary>
        public static GC_ROGUELIKE_EQUIP Deserialize(byte[] buffer, GC_ROGUELIKE_EQUIP instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Core reader loop. Each pass reads one key byte, handles the known single-byte keys
        /// directly, and sends any other key to the generic decoder so unknown fields are skipped
        /// instead of failing.
        /// </summary>
        public static GC_ROGUELIKE_EQUIP Deserialize(System.IO.Stream stream, GC_ROGUELIKE_EQUIP instance)
        {
            while (true)
            {
                // ReadByte returns -1 only at end of data; that is the only way this loop ends
                // without an exception.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                // A protobuf key is (field number << 3) | wire type. For field numbers below 16
                // the key fits in one byte, so it can be matched here without decoding a varint
                // first.
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (varint), since 1<<3 | 0 = 8. The varint
                    // value follows right after it.
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 with wire type 0 (2<<3 | 0 = 16). A repeated key
                    // overwrites the earlier value, so the last occurrence wins.
                    case 16:
                        instance.EquipGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte starts a key that is not matched above. That covers known
                    // fields sent with an unexpected wire type, unknown fields, and keys longer
                    // than one byte. ReadKey is given the byte already read, so decoding starts
                    // from it.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Protobuf field numbers start at 1, so a key that decodes to field 0 (for
                        // example the single byte 0x00) means the reader is out of step with the
                        // data, and parsing stops with an exception.
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey moves past the value according to the key's wire type, which
                        // lets data written with extra fields still load into this class.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_ROGUELIKE_EQUIP DeserializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_EQUIP instance)
        {
            // The varint prefix gives the byte count of the body. Adding the position after the
            // prefix turns it into an absolute end offset. For example, prefix 4 read with the
            // stream then at 10 gives limit 14.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The loop ends cleanly only when the stream sits exactly on the limit. If a
                // field's value runs past it, for example a varint that ends at 15 when the limit
                // is 14, the frame is inconsistent and an exception is thrown.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a frame, end of data means the stream is shorter than the prefix claimed.
                // This is an error here, while the whole-stream reader treats it as a normal end.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_ROGUELIKE_EQUIP DeserializeLength(System.IO.Stream stream, int length, GC_ROGUELIKE_EQUIP instance)
        {
            // The limit is the caller's byte count from the current position. A length of 0
            // returns at once with the instance unchanged, because the first check finds Position
            // equal to limit.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes only fields whose presence flag is set, in field-number order, each as a key byte
        /// followed by a varint. With CardGuid = 5 set and EquipGuid never assigned, the output is
        /// the two bytes 08 05. With neither field set, nothing is written.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_ROGUELIKE_EQUIP instance)
        {
            if(instance.has_CardGuid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
            }
            if(instance.has_EquipGuid)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.EquipGuid);
            }
            
        }

        /// <summary>
        /// Serializes into a MemoryStream and copies out exactly the written bytes. An instance
        /// with no fields set gives an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_ROGUELIKE_EQUIP instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint, then the body. This matches what
        /// DeserializeLengthDelimited expects. For the body 08 05 the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_EQUIP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
            
        }

        /// <summary>
        /// Presence flag for CardGuid. It becomes true on the first assignment, including an
        /// assignment of 0, and nothing in the class sets it back to false.
        /// </summary>
        private bool m_isHave_CardGuid;
        public bool has_CardGuid
        {
            get
            {
                return m_isHave_CardGuid;
            }
        }
        
        /// <summary>
        /// Backing value for field 1. Until assigned it reads as 0 and is not serialized.
        /// </summary>
        private ulong m_CardGuid;
        public ulong CardGuid
        {
            get
            {
                return m_CardGuid;
            }
            set
            {
                m_CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }
        /// <summary>
        /// Presence flag for EquipGuid. Like the other flags it is raised only by the setter, which
        /// is called both by user code and by the readers.
        /// </summary>
        private bool m_isHave_EquipGuid;
        public bool has_EquipGuid
        {
            get
            {
                return m_isHave_EquipGuid;
            }
        }
        
        /// <summary>
        /// Backing value for field 2. The setter below records that the field was assigned.
        /// </summary>
        private ulong m_EquipGuid;
        public ulong EquipGuid
        {
            get
            {
                return m_EquipGuid;
            }
            set
            {
                m_EquipGuid = value;
                m_isHave_EquipGuid = true;
            }
        }
    }
    /// <summary>
    /// Message with one unsigned 64-bit field, CardGuid, as field 1 (key byte 8). It shares the
    /// reading and writing scheme of the previous class. A field absent from the input leaves the
    /// instance's current value and flag in place.
    /// </summary>
    [System.Serializable]
    public class CG_ROGUELIKE_UNEQUIP
    {

        public CG_ROGUELIKE_UNEQUIP() {}

        /// <summary>
        /// Reads a whole stream into a new instance and stops only at end of data.
        /// </summary>
        static public CG_ROGUELIKE_UNEQUIP Deserialize(System.IO.Stream stream)
        {
            CG_ROGUELIKE_UNEQUIP instance = new CG_ROGUELIKE_UNEQUIP();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_ROGUELIKE_UNEQUIP DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_ROGUELIKE_UNEQUIP instance = new CG_ROGUELIKE_UNEQUIP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Parses a known byte count from the current position, without reading a length prefix.
        /// </summary>
        public static CG_ROGUELIKE_UNEQUIP DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_ROGUELIKE_UNEQUIP instance = new CG_ROGUELIKE_UNEQUIP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ROGUELIKE_UNEQUIP Deserialize(byte[] buffer)
        {
            CG_ROGUELIKE_UNEQUIP instance = new CG_ROGUELIKE_UNEQUIP();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills and returns the given instance. CardGuid changes only if key 8 appears in the
        /// buffer.
        /// </summary>
        public static CG_ROGUELIKE_UNEQUIP Deserialize(byte[] buffer, CG_ROGUELIKE_UNEQUIP instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Single-field dispatch loop. Key 8 is the only byte matched directly; every other key,
        /// field 2 included, is decoded and skipped.
        /// </summary>
        public static CG_ROGUELIKE_UNEQUIP Deserialize(System.IO.Stream stream, CG_ROGUELIKE_UNEQUIP instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Key 8 means field 1 as a varint. The value is read as a full 64-bit unsigned
                    // number with no truncation.
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys other than 8 are decoded from the byte already read plus any bytes
                        // that follow, then checked and skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_ROGUELIKE_UNEQUIP DeserializeLengthDelimited(System.IO.Stream stream, CG_ROGUELIKE_UNEQUIP instance)
        {
            // Prefix plus position gives the absolute end offset. With prefix 0 the body is empty
            // and the loop exits at once.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message. Going past it means a value crossed
                // the frame edge, and that raises InvalidOperationException.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of data before the limit means the frame is truncated, so this throws rather
                // than returning a partly filled instance.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_ROGUELIKE_UNEQUIP DeserializeLength(System.IO.Stream stream, int length, CG_ROGUELIKE_UNEQUIP instance)
        {
            // Absolute end offset from the caller's length. A negative length puts the limit
            // before the current position, so the first check throws instead of reading.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Emits key 8 and the varint only when CardGuid has been assigned. A fresh instance
        /// serializes to zero bytes, which reads back as an instance with has_CardGuid false.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_ROGUELIKE_UNEQUIP instance)
        {
            if(instance.has_CardGuid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
            }
            
        }

        /// <summary>
        /// Returns a trimmed copy of the written bytes; the MemoryStream is disposed when the using
        /// block exits.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ROGUELIKE_UNEQUIP instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix counts only the body bytes and not itself. A CardGuid of 300 gives the body
        /// 08 AC 02 and the output 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ROGUELIKE_UNEQUIP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
            
        }

        /// <summary>
        /// Set by the CardGuid setter and read by Serialize to decide whether field 1 is written.
        /// </summary>
        private bool m_isHave_CardGuid;
        public bool has_CardGuid
        {
            get
            {
                return m_isHave_CardGuid;
            }
        }
        
        /// <summary>
        /// Value of field 1, holding 0 until assigned.
        /// </summary>
        private ulong m_CardGuid;
        public ulong CardGuid
        {
            get
            {
                return m_CardGuid;
            }
            set
            {
                m_CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }
    }
    /// <summary>
    /// Message with one unsigned 64-bit field, CardGuid, as field 1. It has the same layout and
    /// behaviour as the class above, so the same bytes parse into either type.
    /// </summary>
    [System.Serializable]
    public class GC_ROGUELIKE_UNEQUIP
    {

        public GC_ROGUELIKE_UNEQUIP() {}

        /// <summary>
        /// Reads fields until the stream ends and returns the new instance.
        /// </summary>
        static public GC_ROGUELIKE_UNEQUIP Deserialize(System.IO.Stream stream)
        {
            GC_ROGUELIKE_UNEQUIP instance = new GC_ROGUELIKE_UNEQUIP();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads one length-prefixed message and leaves the stream positioned just after it.
        /// </summary>
        public static GC_ROGUELIKE_UNEQUIP DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_ROGUELIKE_UNEQUIP instance = new GC_ROGUELIKE_UNEQUIP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_ROGUELIKE_UNEQUIP DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_ROGUELIKE_UNEQUIP instance = new GC_ROGUELIKE_UNEQUIP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_ROGUELIKE_UNEQUIP Deserialize(byte[] buffer)
        {
            GC_ROGUELIKE_UNEQUIP instance = new GC_ROGUELIKE_UNEQUIP();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parsing into an existing instance keeps any earlier CardGuid if the buffer does not
        /// contain key 8.
        /// </summary>
        public static GC_ROGUELIKE_UNEQUIP Deserialize(byte[] buffer, GC_ROGUELIKE_UNEQUIP instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Key dispatch loop. Known key 8 is read inline, and any other key is decoded and its
        /// value skipped by wire type.
        /// </summary>
        public static GC_ROGUELIKE_UNEQUIP Deserialize(System.IO.Stream stream, GC_ROGUELIKE_UNEQUIP instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Key 8 (field 1, varint) sets CardGuid and, through the setter, its presence
                    // flag.
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field 0 can never be valid, so a key decoding to it stops the parse.
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_ROGUELIKE_UNEQUIP DeserializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_UNEQUIP instance)
        {
            // The end offset is measured from just after the prefix, so a prefix of 5 read ending
            // at position 20 allows reading up to 25.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // Reading continues only while the position is below the limit; an early end of
                // data throws EndOfStreamException.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_ROGUELIKE_UNEQUIP DeserializeLength(System.IO.Stream stream, int length, GC_ROGUELIKE_UNEQUIP instance)
        {
            // The caller supplies the length; the reader neither reads nor expects a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes field 1 only when present. Repeated calls on the same instance produce identical
        /// bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_ROGUELIKE_UNEQUIP instance)
        {
            if(instance.has_CardGuid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
            }
            
        }

        /// <summary>
        /// The whole message as an exact-length byte array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_ROGUELIKE_UNEQUIP instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the framed form that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_UNEQUIP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
            
        }

        /// <summary>
        /// Records that CardGuid was assigned, even when the value is 0.
        /// </summary>
        private bool m_isHave_CardGuid;
        public bool has_CardGuid
        {
            get
            {
                return m_isHave_CardGuid;
            }
        }
        
        /// <summary>
        /// Field 1 value; Serialize ignores it unless the flag above is set.
        /// </summary>
        private ulong m_CardGuid;
        public ulong CardGuid
        {
            get
            {
                return m_CardGuid;
            }
            set
            {
                m_CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }
    }
    /// <summary>
    /// Message with three int fields (1 to 3, varint), a repeated nested _SugarCruiseTask field (4,
    /// length-delimited), and two bool fields (5 and 6, varint). Unlike the other classes, its
    /// readers assign defaults before parsing, which also sets every scalar presence flag. After
    /// any read, Serialize therefore writes all five scalars, zeros and false included.
    /// </summary>
    [System.Serializable]
    public class _DBSugarCruise
    {

        public _DBSugarCruise() {}

        /// <summary>
        /// Creates an instance and reads it until the stream ends. The list starts empty from the
        /// field initializer, so it ends up holding only the elements found in the data.
        /// </summary>
        static public _DBSugarCruise Deserialize(System.IO.Stream stream)
        {
            _DBSugarCruise instance = new _DBSugarCruise();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DBSugarCruise DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _DBSugarCruise instance = new _DBSugarCruise();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes, after first resetting the scalar fields to their defaults.
        /// </summary>
        public static _DBSugarCruise DeserializeLength(System.IO.Stream stream, int length)
        {
            _DBSugarCruise instance = new _DBSugarCruise();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBSugarCruise Deserialize(byte[] buffer)
        {
            _DBSugarCruise instance = new _DBSugarCruise();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reuses the caller's instance. Scalars are reset first, but elements already in
        /// CurrSugarCruise stay, and parsed elements are added after them.
        /// </summary>
        public static _DBSugarCruise Deserialize(byte[] buffer, _DBSugarCruise instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBSugarCruise Deserialize(System.IO.Stream stream, _DBSugarCruise instance)
        {
            // Resetting through the setters means a scalar absent from the input reads as 0, not
            // as an earlier value. It also marks the field present, which makes Serialize write it
            // later.
            instance.Sugar = 0;
            instance.SugarMan = 0;
            instance.Version = 0;
            // A null list is replaced so the Add calls below cannot fail. A list that is not null
            // is kept as it is, with its existing items, rather than cleared.
            if(instance.CurrSugarCruise == null)
                instance.CurrSugarCruise = new System.Collections.Generic.List<_SugarCruiseTask>();
            // Bools get the same treatment as the ints: false when absent, and flagged present
            // either way.
            instance.IsGetMailepostAward = false;
            instance.IsOpen = false;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                
                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint. The 64-bit value is cast to int, which keeps
                    // its low 32 bits in C#'s default unchecked arithmetic. A -1 written as the
                    // 10-byte varint of (ulong)-1 therefore reads back as -1.
                    case 8:
                        instance.Sugar = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2, read and truncated to int the same way as field 1.
                    case 16:
                        instance.SugarMan = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 24 is field 3 (3<<3 | 0). It is also an int taken from a 64-bit varint.
                    case 24:
                        instance.Version = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 34 is field 4 with wire type 2 (4<<3 | 2 = 34), a length-delimited
                    // nested message. The nested reader consumes its own length prefix. Each
                    // occurrence appends one element, so element order follows the data.
                    case 34:
                        instance.CurrSugarCruise.Add(_SugarCruiseTask.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 40 is field 5 (5<<3 | 0), a varint read as a bool.
                    case 40:
                        instance.IsGetMailepostAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Key 48 is field 6 (6<<3 | 0), read as a bool like field 5.
                    case 48:
                        instance.IsOpen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // Keys for fields 7 and up, or known fields sent with another wire type,
                        // are decoded here and skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same reset and dispatch as the whole-stream reader, bounded by a varint length prefix.
        /// Defaults are assigned before the prefix is read, so the instance is already reset even
        /// if the prefix read then fails.
        /// </summary>
        public static _DBSugarCruise DeserializeLengthDelimited(System.IO.Stream stream, _DBSugarCruise instance)
        {
            instance.Sugar = 0;
            instance.SugarMan = 0;
            instance.Version = 0;
            if(instance.CurrSugarCruise == null)
                instance.CurrSugarCruise = new System.Collections.Generic.List<_SugarCruiseTask>();
            instance.IsGetMailepostAward = false;
            instance.IsOpen = false;
            // The limit is computed after the resets, which read nothing from the stream, so it is
            // measured from the first byte after the prefix.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // A nested element whose own frame runs past this message's limit leaves the
                // position beyond the limit, and this check then throws.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // End of data before the limit means the outer frame is truncated.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.Sugar = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SugarMan = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Version = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Nested elements are read with their own prefix. The outer limit is checked
                    // only between fields, not while an element is being read.
                    case 34:
                        instance.CurrSugarCruise.Add(_SugarCruiseTask.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.IsGetMailepostAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.IsOpen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Fixed-length variant: same resets, with the limit taken from the caller's length instead
        /// of a prefix.
        /// </summary>
        public static _DBSugarCruise DeserializeLength(System.IO.Stream stream, int length, _DBSugarCruise instance)
        {
            instance.Sugar = 0;
            instance.SugarMan = 0;
            instance.Version = 0;
            if(instance.CurrSugarCruise == null)
                instance.CurrSugarCruise = new System.Collections.Generic.List<_SugarCruiseTask>();
            instance.IsGetMailepostAward = false;
            instance.IsOpen = false;
            // The end offset is counted from the position after the resets, which consume no
            // stream bytes.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                
                switch (keyByte)
                {
                    case 8:
                        instance.Sugar = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.SugarMan = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Version = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.CurrSugarCruise.Add(_SugarCruiseTask.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.IsGetMailepostAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 48:
                        instance.IsOpen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if(fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in number order. Each scalar is written only when its flag is set, and
        /// each list element is written whenever the list is not null. An instance straight from
        /// the constructor writes nothing, because the list is empty and no flag is set.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBSugarCruise instance)
        {
            // Ints are widened to ulong before writing. A negative value becomes a large unsigned
            // number and takes 10 varint bytes, while 5 takes one byte.
            if(instance.has_Sugar)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Sugar);
            }
            if(instance.has_SugarMan)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarMan);
            }
            if(instance.has_Version)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Version);
            }
            // The list is checked for null rather than by its presence flag, so a list filled with
            // Add and never assigned is still written. An empty list writes nothing for field 4.
            if (instance.CurrSugarCruise != null)
            {
                foreach (_SugarCruiseTask item in instance.CurrSugarCruise)
                {
                    // One key 34 per element: the repeated field is written as separate
                    // length-delimited entries, which is the form the reader's key 34 case appends
                    // from.
                    stream.WriteByte(34);
                    // Each element is serialized into its own temporary buffer first, because its
                    // byte length must be written before its body.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _SugarCruiseTask.Serialize(ms, item);
                        // ms.Length is the number of bytes written, which can be smaller than the
                        // capacity of the buffer returned by GetBuffer.
                        uint msLength = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer gives the internal array without copying it, and only the
                        // first msLength bytes are written. For a 3-byte element the output is 22
                        // 03 followed by the three bytes.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
            // Field 5 is written as a one-byte varint bool after key 40, when flagged.
            if(instance.has_IsGetMailepostAward)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsGetMailepostAward);
            }
            // Field 6 is written last, when flagged, as key 48 and a bool.
            if(instance.has_IsOpen)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsOpen);
            }
        }

        /// <summary>
        /// Returns exactly the written bytes. After any read this includes all five scalar fields,
        /// because the readers flag them all.
        /// </summary>
        public static byte[] SerializeToBytes(_DBSugarCruise instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Frames the serialized body with its varint length, the inverse of
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBSugarCruise instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
            
        }

        /// <summary>
        /// Presence flag for Sugar, raised by every assignment, including the reset to 0 in each
        /// reader.
        /// </summary>
        private bool m_isHave_Sugar;
        public bool has_Sugar
        {
            get
            {
                return m_isHave_Sugar;
            }
        }
        
        /// <summary>
        /// Field 1 as a signed int; see the reader's cast for how values outside the int range are
        /// narrowed.
        /// </summary>
        private int m_Sugar;
        public int Sugar
        {
            get
            {
                return m_Sugar;
            }
            set
            {
                m_Sugar = value;
                m_isHave_Sugar = true;
            }
        }
        /// <summary>
        /// Presence flag for SugarMan, set only by its setter.
        /// </summary>
        private bool m_isHave_SugarMan;
        public bool has_SugarMan
        {
            get
            {
                return m_isHave_SugarMan;
            }
        }
        
        /// <summary>
        /// Field 2 value, written by Serialize only when its flag is set.
        /// </summary>
        private int m_SugarMan;
        public int SugarMan
        {
            get
            {
                return m_SugarMan;
            }
            set
            {
                m_SugarMan = value;
                m_isHave_SugarMan = true;
            }
        }
        /// <summary>
        /// Presence flag for Version; the readers set it by assigning 0 before parsing.
        /// </summary>
        private bool m_isHave_Version;
        public bool has_Version
        {
            get
            {
                return m_isHave_Version;
            }
        }
        
        /// <summary>
        /// Field 3 value, encoded like the other ints as a varint of its ulong form.
        /// </summary>
        private int m_Version;
        public int Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
                m_isHave_Version = true;
            }
        }
        /// <summary>
        /// Raised only when a whole list is assigned, either by the setter or by a reader replacing
        /// a null list. Adding items to the existing list does not set it, and Serialize does not
        /// consult it.
        /// </summary>
        private bool m_isHave_CurrSugarCruise;
        public bool has_CurrSugarCruise
        {
            get
            {
                return m_isHave_CurrSugarCruise;
            }
        }
        
        /// <summary>
        /// Starts as an empty list, so Add works on a new instance and readers keep using this same
        /// object.
        /// </summary>
        private System.Collections.Generic.List<_SugarCruiseTask> m_CurrSugarCruise = new System.Collections.Generic.List<_SugarCruiseTask>();
        public System.Collections.Generic.List<_SugarCruiseTask> CurrSugarCruise
        {
            get
            {
                return m_CurrSugarCruise;
            }
            // Assigning null here makes Serialize skip field 4 and makes the next read create a
            // new list.
            set
            {
                m_CurrSugarCruise = value;
                m_isHave_CurrSugarCruise = true;
            }
        }
        /// <summary>
        /// Presence flag for IsGetMailepostAward; once true it stays true.
        /// </summary>
        private bool m_isHave_IsGetMailepostAward;
        public bool has_IsGetMailepostAward
        {
            get
            {
                return m_isHave_IsGetMailepostAward;
            }
        }
        
        /// <summary>
        /// Field 5 value, false until assigned or read.
        /// </summary>
        private bool m_IsGetMailepostAward;
        public bool IsGetMailepostAward
        {
            get
            {
                return m_IsGetMailepostAward;
            }
            set
            {
                m_IsGetMailepostAward = value;
                m_isHave_IsGetMailepostAward = true;
            }
        }
        /// <summary>
        /// Presence flag for IsOpen, raised by the setter.
        /// </summary>
        private bool m_isHave_IsOpen;
        public bool has_IsOpen
        {
            get
            {
                return m_isHave_IsOpen;
            }
        }
        
        /// <summary>
        /// Field 6 value; the readers reset it to false before parsing.
        /// </summary>
        private bool m_IsOpen;
        public bool IsOpen
        {
            get
            {
                return m_IsOpen;
            }
            set
            {
                m_IsOpen = value;
                m_isHave_IsOpen = true;
            }
        }
    }

}
