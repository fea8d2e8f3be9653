/*
 * Defines four message classes that convert to and from the Protocol Buffers wire format through
 * SilentOrbit's ProtocolParser helpers. Each class keeps a value field and a boolean presence flag
 * per field; only the property setters turn a flag on, and nothing turns it off. Every class
 * offers the same static entry points: a whole-stream reader, byte-array readers, a reader bounded
 * by a caller's length, a reader bounded by a length prefix, and plain and length-prefixed
 * writers. Readers dispatch on the key byte and skip fields they do not recognise. The treasure
 * shop sync message nests a _DBTreasuresShop as a length-prefixed submessage, so its reader and
 * writer call into _DBTreasuresShop's delimited methods.
 */
namespace ProtobufPacket {

    /// <summary>
    /// Carries two varint fields, AwardFlag as field 1 and HeroId as field 2. Its writer emits both
    /// fields whether or not their presence flags are set, so has_AwardFlag and has_HeroId matter
    /// only to callers that inspect them.
    /// </summary>
    [global::System.Serializable]
    public class GC_HERO_TRAIT_SKILL_AWARD
    {
        /// <summary>
        /// Presence flag for AwardFlag. The AwardFlag setter turns it on, and the readers use that
        /// setter too, so reading field 1 from the wire also marks it present.
        /// </summary>
        private bool m_isHave_AwardFlag = false;
        private int m_AwardFlag;
        private bool m_isHave_HeroId = false;
        private int m_HeroId;
        public GC_HERO_TRAIT_SKILL_AWARD() {}
        /// <summary>
        /// Reports only whether AwardFlag was ever assigned; the getter of AwardFlag itself returns
        /// 0 when it was not.
        /// </summary>
        public bool has_AwardFlag
        {
            get{ return m_isHave_AwardFlag; }
        }
        public int AwardFlag
        {
            get { return m_AwardFlag; }
            set { m_AwardFlag = value; m_isHave_AwardFlag = true; }
        }
        public bool has_HeroId
        {
            get{ return m_isHave_HeroId; }
        }
        public int HeroId
        {
            get { return m_HeroId; }
            set { m_HeroId = value; m_isHave_HeroId = true; }
        }
        /// <summary>
        /// Reads until the stream reports end of data, so the message must fill the rest of the
        /// stream. Use the length-delimited or length-bounded forms when more data follows it.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD Deserialize(global::System.IO.Stream stream)
        {
            GC_HERO_TRAIT_SKILL_AWARD instance = new GC_HERO_TRAIT_SKILL_AWARD();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the message body, in the layout that
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_HERO_TRAIT_SKILL_AWARD instance = new GC_HERO_TRAIT_SKILL_AWARD();
            GC_HERO_TRAIT_SKILL_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The caller supplies the body length, so no prefix is read. The stream must support
        /// Position, because the bounded loop compares against it.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_HERO_TRAIT_SKILL_AWARD instance = new GC_HERO_TRAIT_SKILL_AWARD();
            GC_HERO_TRAIT_SKILL_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream that is disposed once reading ends. The whole array is
        /// treated as one message.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD Deserialize(byte[] buffer)
        {
            GC_HERO_TRAIT_SKILL_AWARD instance = new GC_HERO_TRAIT_SKILL_AWARD();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into an existing instance: fields found in the buffer overwrite its values, and
        /// fields absent from the buffer keep what the instance already held.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD Deserialize(byte[] buffer, GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Core reader. Each pass reads one key byte, which equals (field number &lt;&lt; 3) | wire
        /// type. So 8 is field 1 as a varint and 16 is field 2 as a varint; single-byte keys cover
        /// field numbers up to 15.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD Deserialize(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // In this unbounded form a -1 is the normal end of the message, not an error.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                case 8:
                    
                    // The varint is read as 64 bits and narrowed to int. A negative int was
                    // written sign-extended to ten bytes; for example, -1 becomes
                    // 0xFFFFFFFFFFFFFFFF, and the cast back to int restores -1.
                    instance.AwardFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    
                    instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // ReadKey parses any other key, starting from the byte already read, so the
                    // multi-byte keys of field numbers 16 and above also land here. The value is
                    // then skipped, so unknown fields are not kept and do not reappear if this
                    // instance is serialized again.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    // A valid key never has field number 0, so reaching it means the reader is no
                    // longer aligned on a key boundary.
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // SkipKey uses the key's wire type to decide how much to pass over: a varint,
                    // a fixed 32- or 64-bit value, or a length-prefixed block.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            // Returns the instance it was given, so the wrapper overloads can hand it straight
            // back.
            return instance;
        }
        public static GC_HERO_TRAIT_SKILL_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            // The prefix is read first, then added to the position just after it to give an
            // absolute end. For example, a prefix of 4 whose last byte ends at position 11 gives a
            // limit of 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it means a value ran
                // over the declared length, and this throws rather than quietly consuming bytes
                // that belong to whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Within a bounded body, running out of data before the limit means the input was
                // cut short. So this form throws where the unbounded form would simply stop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 8:
                    
                    instance.AwardFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    
                    instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Same field handling as the length-delimited reader; only the source of the limit
        /// differs.
        /// </summary>
        public static GC_HERO_TRAIT_SKILL_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            // The length is relative to the current position. With Position 20 and length 6,
            // reading must stop at exactly 26, or the check above throws.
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 8:
                    
                    instance.AwardFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    
                    instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes both fields unconditionally. An untouched instance therefore still produces the
        /// four bytes 08 00 10 00, and a reader of them sees both presence flags set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            
            // Key 8 (field 1, varint), then the value. Casting int to ulong sign-extends
            // negatives, so any negative AwardFlag takes ten bytes.
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardFlag);
            
            // Key 16 is field 2 as a varint; the value follows the same sign-extension rule as
            // AwardFlag.
            stream.WriteByte((byte)16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
        }
        /// <summary>
        /// Serializes into a growable MemoryStream; ToArray copies out exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is serialized first because its byte length must be known before the varint
        /// length prefix can be written. DeserializeLengthDelimited reads the two parts back in the
        /// same order.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_AWARD instance)
        {
            byte[] buffer = GC_HERO_TRAIT_SKILL_AWARD.SerializeToBytes(instance);
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Holds a refresh timestamp, two repeated int lists, a TreasuresShopStatus and an enter count,
    /// as fields 1 to 5. Nothing here ties the lengths of commodityId and times together; each list
    /// is read and written on its own.
    /// </summary>
    [global::System.Serializable]
    public class _DBTreasuresShop
    {
        /// <summary>
        /// Presence flag for refreshTime; it stays false until the setter runs, either from caller
        /// code or from a reader that meets field 1.
        /// </summary>
        private bool m_isHave_refreshTime = false;
        private long m_refreshTime;
        private bool m_isHave_commodityId = false;
        /// <summary>
        /// The list starts empty rather than null, but the setter accepts null, which is why the
        /// readers and the writer both check for null.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_commodityId = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_times = false;
        private global::System.Collections.Generic.List<int> m_times = new global::System.Collections.Generic.List<int>();
        private bool m_isHave_status = false;
        /// <summary>
        /// Until assigned, this holds the enum's zero value. Every reader in this class assigns
        /// TreasuresShopEnd to it before parsing.
        /// </summary>
        private TreasuresShopStatus m_status;
        private bool m_isHave_entertimes = false;
        private int m_entertimes;
        public _DBTreasuresShop() {}
        /// <summary>
        /// Once true this never returns to false, because no member clears the flag.
        /// </summary>
        public bool has_refreshTime
        {
            get{ return m_isHave_refreshTime; }
        }
        public long refreshTime
        {
            get { return m_refreshTime; }
            // Read through a ulong cast, so the full signed 64-bit range round-trips, negative
            // values included.
            set { m_refreshTime = value; m_isHave_refreshTime = true; }
        }
        public bool has_commodityId
        {
            get{ return m_isHave_commodityId; }
        }
        /// <summary>
        /// The setter replaces the list reference and marks presence. Calling Add on the returned
        /// list does not change has_commodityId.
        /// </summary>
        public global::System.Collections.Generic.List<int> commodityId
        {
            get { return m_commodityId; }
            set { m_commodityId = value; m_isHave_commodityId = true; }
        }
        public bool has_times
        {
            get{ return m_isHave_times; }
        }
        /// <summary>
        /// Same rules as commodityId: replacing the list marks presence, and mutating it does not.
        /// </summary>
        public global::System.Collections.Generic.List<int> times
        {
            get { return m_times; }
            set { m_times = value; m_isHave_times = true; }
        }
        public bool has_status
        {
            get{ return m_isHave_status; }
        }
        public TreasuresShopStatus status
        {
            get { return m_status; }
            set { m_status = value; m_isHave_status = true; }
        }
        public bool has_entertimes
        {
            get{ return m_isHave_entertimes; }
        }
        public int entertimes
        {
            get { return m_entertimes; }
            set { m_entertimes = value; m_isHave_entertimes = true; }
        }
        /// <summary>
        /// Creates a fresh instance, so its lists start empty and the parsed entries are the only
        /// ones present.
        /// </summary>
        public static _DBTreasuresShop Deserialize(global::System.IO.Stream stream)
        {
            _DBTreasuresShop instance = new _DBTreasuresShop();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DBTreasuresShop DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBTreasuresShop instance = new _DBTreasuresShop();
            _DBTreasuresShop.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _DBTreasuresShop DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBTreasuresShop instance = new _DBTreasuresShop();
            _DBTreasuresShop.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Reads the whole array as one shop message into a new instance.
        /// </summary>
        public static _DBTreasuresShop Deserialize(byte[] buffer)
        {
            _DBTreasuresShop instance = new _DBTreasuresShop();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merging into a caller's instance appends list entries to whatever the lists already
        /// hold.
        /// </summary>
        public static _DBTreasuresShop Deserialize(byte[] buffer, _DBTreasuresShop instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Replaces null lists before parsing so the Add calls below cannot hit null; these setter
        /// calls also mark has_commodityId or has_times true. Entries are appended, so reusing an
        /// instance without clearing its lists mixes old and new items.
        /// </summary>
        public static _DBTreasuresShop Deserialize(global::System.IO.Stream stream, _DBTreasuresShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new global::System.Collections.Generic.List<int>();
            if(instance.times == null)
                instance.times = new global::System.Collections.Generic.List<int>();
            // Status defaults to TreasuresShopEnd when field 4 is absent. Because this assignment
            // goes through the setter, has_status is true after any read.
            instance.status = TreasuresShopStatus.TreasuresShopEnd;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                case 8:
                    
                    // Key 8 is field 1 as a varint; the unsigned 64-bit value is reinterpreted as
                    // a signed long.
                    instance.refreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    
                    // Repeated fields are read one element per key, so each occurrence of key 16
                    // appends one value. A packed list would arrive under key 18 (field 2, wire
                    // type 2); this switch has no case for it, so the default branch skips it.
                    instance.commodityId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    
                    // Key 24 is field 3; like commodityId, each occurrence appends one entry to
                    // times.
                    instance.times.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 32:
                    
                    // The varint is cast straight to the enum with no range check, so a number
                    // with no named member is kept as an unnamed enum value.
                    instance.status = (TreasuresShopStatus)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    
                    // Key 40 is field 5 as a varint, narrowed to int.
                    instance.entertimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Applies the same defaults as the unbounded reader before it reads the prefix. An empty
        /// body (prefix 0) therefore still leaves status at TreasuresShopEnd and both lists
        /// non-null.
        /// </summary>
        public static _DBTreasuresShop DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTreasuresShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new global::System.Collections.Generic.List<int>();
            if(instance.times == null)
                instance.times = new global::System.Collections.Generic.List<int>();
            instance.status = TreasuresShopStatus.TreasuresShopEnd;
            // The absolute end is the prefix value plus the position after the prefix, as in the
            // other length-delimited readers.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // An early end inside the declared length throws rather than returning a partly
                // filled shop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 8:
                    
                    instance.refreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    
                    instance.commodityId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    
                    instance.times.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 32:
                    
                    instance.status = (TreasuresShopStatus)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    
                    instance.entertimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded by a caller-given length instead of a prefix; the defaults and list handling
        /// match the other readers.
        /// </summary>
        public static _DBTreasuresShop DeserializeLength(global::System.IO.Stream stream, int length, _DBTreasuresShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new global::System.Collections.Generic.List<int>();
            if(instance.times == null)
                instance.times = new global::System.Collections.Generic.List<int>();
            instance.status = TreasuresShopStatus.TreasuresShopEnd;
            // With Position 40 and length 0, the loop exits at once and only the defaults above
            // are applied.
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 8:
                    
                    instance.refreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    
                    instance.commodityId.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 24:
                    
                    instance.times.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 32:
                    
                    instance.status = (TreasuresShopStatus)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    
                    instance.entertimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in number order. refreshTime and entertimes go out only when their flags
        /// are set, and the lists go out as one key-value pair per element. status goes out only
        /// when its underlying value is non-zero.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBTreasuresShop instance)
        {
            // The flag, not the value, decides: a refreshTime set to 0 is still written as 08 00.
            if(instance.has_refreshTime)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refreshTime);
            }
            // An empty list writes nothing, which a reader cannot tell apart from an absent field;
            // either way it reads back as an empty list.
            if (instance.commodityId != null)
            {
                // Each element costs a key byte plus its varint. For example, commodityId {3, 300}
                // writes 10 03 10 AC 02.
                foreach(int i in instance.commodityId)
                {
                
                    stream.WriteByte((byte)16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            // times follows the same one-key-per-element layout under key 24.
            if (instance.times != null)
            {
                foreach(int i in instance.times)
                {
                
                    stream.WriteByte((byte)24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            // Tests the enum's underlying value, not has_status. A zero status produces no field
            // 4, and a reader of these bytes then assigns TreasuresShopEnd.
            if (instance.status != 0)
            {
                stream.WriteByte((byte)32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
            }
            // entertimes is written only when its flag is set; negative counts take ten bytes
            // because of the sign-extending cast.
            if(instance.has_entertimes)
            {
                stream.WriteByte((byte)40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.entertimes);
            }
        }
        /// <summary>
        /// Produces the bare body without a length prefix, as GC_SYN_TREASURESSHOP_INOF's writer
        /// does when it embeds a shop.
        /// </summary>
        public static byte[] SerializeToBytes(_DBTreasuresShop instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Same two-step layout as the other length-delimited writers: serialize to an array, write
        /// its length as a varint, then write the bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBTreasuresShop instance)
        {
            byte[] buffer = _DBTreasuresShop.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Wraps a _DBTreasuresShop as field 1, a length-delimited submessage, and an isRefresh boolean
    /// as field 2.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYN_TREASURESSHOP_INOF
    {
        /// <summary>
        /// Set only by assigning shop. The writer ignores this flag and tests the shop reference
        /// instead.
        /// </summary>
        private bool m_isHave_shop = false;
        /// <summary>
        /// Null until set or read. The writer tests this reference, not has_shop, to decide whether
        /// to emit field 1.
        /// </summary>
        private _DBTreasuresShop m_shop = null;
        private bool m_isHave_isRefresh = false;
        /// <summary>
        /// Holds false until assigned; the readers assign false up front, so after a read this
        /// value and its flag are both defined.
        /// </summary>
        private bool m_isRefresh;
        public GC_SYN_TREASURESSHOP_INOF() {}
        public bool has_shop
        {
            get{ return m_isHave_shop; }
        }
        /// <summary>
        /// Assigning null is accepted and marks presence, yet the writer then omits field 1.
        /// </summary>
        public _DBTreasuresShop shop
        {
            get { return m_shop; }
            set { m_shop = value; m_isHave_shop = true; }
        }
        public bool has_isRefresh
        {
            get{ return m_isHave_isRefresh; }
        }
        public bool isRefresh
        {
            get { return m_isRefresh; }
            set { m_isRefresh = value; m_isHave_isRefresh = true; }
        }
        /// <summary>
        /// Reads a top-level sync message that fills the rest of the stream.
        /// </summary>
        public static GC_SYN_TREASURESSHOP_INOF Deserialize(global::System.IO.Stream stream)
        {
            GC_SYN_TREASURESSHOP_INOF instance = new GC_SYN_TREASURESSHOP_INOF();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_SYN_TREASURESSHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SYN_TREASURESSHOP_INOF instance = new GC_SYN_TREASURESSHOP_INOF();
            GC_SYN_TREASURESSHOP_INOF.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_SYN_TREASURESSHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SYN_TREASURESSHOP_INOF instance = new GC_SYN_TREASURESSHOP_INOF();
            GC_SYN_TREASURESSHOP_INOF.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_SYN_TREASURESSHOP_INOF Deserialize(byte[] buffer)
        {
            GC_SYN_TREASURESSHOP_INOF instance = new GC_SYN_TREASURESSHOP_INOF();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merging into an existing instance also merges into its existing shop, as the field 1
        /// case below shows.
        /// </summary>
        public static GC_SYN_TREASURESSHOP_INOF Deserialize(byte[] buffer, GC_SYN_TREASURESSHOP_INOF instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Begins by assigning false to isRefresh through its setter. After any read, has_isRefresh
        /// is therefore true, and a later Serialize always writes field 2.
        /// </summary>
        public static GC_SYN_TREASURESSHOP_INOF Deserialize(global::System.IO.Stream stream, GC_SYN_TREASURESSHOP_INOF instance)
        {
            instance.isRefresh = false;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                // Key 10 is field 1 with wire type 2, so a length prefix follows. The nested
                // reader stops at exactly that length, leaving the stream on the next key of this
                // message.
                case 10:
                    // With an existing shop, the submessage is merged into it and appends to its
                    // lists instead of replacing it. Repeated occurrences of field 1 therefore
                    // combine.
                    if(instance.shop == null)
                        instance.shop = _DBTreasuresShop.DeserializeLengthDelimited(stream);
                    else
                        _DBTreasuresShop.DeserializeLengthDelimited(stream, instance.shop);
                    continue;
                case 16:
                    
                    // Key 16 is field 2; ReadBool consumes its varint value.
                    instance.isRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    // Unknown keys are skipped as in the other classes, so any extra field a
                    // sender adds is ignored here.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// The nested shop's prefix sets a limit inside this message's limit. If that nested body
        /// runs past the outer end, the outer check throws on the next pass.
        /// </summary>
        public static GC_SYN_TREASURESSHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_TREASURESSHOP_INOF instance)
        {
            instance.isRefresh = false;
            // The prefix is read after isRefresh is defaulted, so even an empty body marks
            // has_isRefresh true.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 10:
                    // Same create-or-merge choice for the shop as in the unbounded reader.
                    if(instance.shop == null)
                        instance.shop = _DBTreasuresShop.DeserializeLengthDelimited(stream);
                    else
                        _DBTreasuresShop.DeserializeLengthDelimited(stream, instance.shop);
                    continue;
                case 16:
                    
                    instance.isRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded by a caller-given length; the field handling matches the other two readers.
        /// </summary>
        public static GC_SYN_TREASURESSHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length, GC_SYN_TREASURESSHOP_INOF instance)
        {
            instance.isRefresh = false;
            // The caller's length must cover any nested shop completely, prefix included, or the
            // limit check throws.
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 10:
                    if(instance.shop == null)
                        instance.shop = _DBTreasuresShop.DeserializeLengthDelimited(stream);
                    else
                        _DBTreasuresShop.DeserializeLengthDelimited(stream, instance.shop);
                    continue;
                case 16:
                    
                    instance.isRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// The nested shop is serialized into a temporary stream to learn its size. Then key 10,
        /// the varint size and the body bytes are written, matching what DeserializeLengthDelimited
        /// expects.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SYN_TREASURESSHOP_INOF instance)
        {
            // A shop with no fields set still produces key 10 followed by a zero length, 0A 00, so
            // the field is present on the wire.
            if (instance.shop != null)
            {
                // The key is written before the size is known; that works because only the length
                // prefix depends on the body.
                stream.WriteByte((byte)10);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBTreasuresShop.Serialize(ms, instance.shop);
                    // MemoryStream.Length is the number of bytes written, which becomes the length
                    // prefix.
                    uint pushSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pushSize);
                    // GetBuffer returns the stream's internal array, which can be longer than the
                    // data written, so only the first pushSize bytes are copied. A MemoryStream
                    // made with the default constructor allows GetBuffer.
                    stream.Write(ms.GetBuffer(), 0, (int)pushSize);
                }
            }
            // Written only when the flag is set. false is a real value here, so a set false still
            // goes out as 10 00.
            if (instance.has_isRefresh)
            {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isRefresh);
            }
        }
        /// <summary>
        /// Unprefixed bytes of the whole sync message, suitable for Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYN_TREASURESSHOP_INOF instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Serializes to an array first so its length can precede it as a varint, the same layout
        /// the nested shop uses.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_TREASURESSHOP_INOF instance)
        {
            byte[] buffer = GC_SYN_TREASURESSHOP_INOF.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// One optional varint field, dicId, as field 1.
    /// </summary>
    [global::System.Serializable]
    public class GC_QUARTZ_STRENGTHEN_ERROR
    {
        /// <summary>
        /// Stays false until dicId is assigned, and the writer checks it before emitting anything.
        /// </summary>
        private bool m_isHave_dicId = false;
        private int m_dicId;
        public GC_QUARTZ_STRENGTHEN_ERROR() {}
        public bool has_dicId
        {
            get{ return m_isHave_dicId; }
        }
        /// <summary>
        /// The getter returns 0 when the value was never set; check has_dicId to tell that apart
        /// from a real 0.
        /// </summary>
        public int dicId
        {
            get { return m_dicId; }
            set { m_dicId = value; m_isHave_dicId = true; }
        }
        /// <summary>
        /// A stream with no remaining bytes yields an instance with has_dicId false.
        /// </summary>
        public static GC_QUARTZ_STRENGTHEN_ERROR Deserialize(global::System.IO.Stream stream)
        {
            GC_QUARTZ_STRENGTHEN_ERROR instance = new GC_QUARTZ_STRENGTHEN_ERROR();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_QUARTZ_STRENGTHEN_ERROR DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_QUARTZ_STRENGTHEN_ERROR instance = new GC_QUARTZ_STRENGTHEN_ERROR();
            GC_QUARTZ_STRENGTHEN_ERROR.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_QUARTZ_STRENGTHEN_ERROR DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_QUARTZ_STRENGTHEN_ERROR instance = new GC_QUARTZ_STRENGTHEN_ERROR();
            GC_QUARTZ_STRENGTHEN_ERROR.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_QUARTZ_STRENGTHEN_ERROR Deserialize(byte[] buffer)
        {
            GC_QUARTZ_STRENGTHEN_ERROR instance = new GC_QUARTZ_STRENGTHEN_ERROR();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_QUARTZ_STRENGTHEN_ERROR Deserialize(byte[] buffer, GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Same dispatch as the other readers, but only key 8 is recognised; every other key is
        /// skipped.
        /// </summary>
        public static GC_QUARTZ_STRENGTHEN_ERROR Deserialize(global::System.IO.Stream stream, GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {

                // Key 8 is field 1 as a varint, narrowed to int; a later occurrence of key 8
                // overwrites an earlier one.
                case 8:
                    
                    instance.dicId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Keys for other fields, including ones this class does not define, are parsed
                    // and their values skipped.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// An empty prefixed body, the single byte 00, ends immediately and leaves has_dicId false.
        /// </summary>
        public static GC_QUARTZ_STRENGTHEN_ERROR DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 8:
                    
                    instance.dicId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded by the caller's length; the loop is otherwise the same as the prefixed form.
        /// </summary>
        public static GC_QUARTZ_STRENGTHEN_ERROR DeserializeLength(global::System.IO.Stream stream, int length, GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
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
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {

                case 8:
                    
                    instance.dicId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// dicId goes out only when set, so a fresh instance serializes to no bytes at all and its
        /// length-delimited form is the single byte 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
            // With dicId 5 this writes 08 05, which SerializeLengthDelimited frames as 02 08 05.
            if(instance.has_dicId)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dicId);
            }
        }
        public static byte[] SerializeToBytes(GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Prefixes the body with its varint length, as the other classes' length-delimited writers
        /// do.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_STRENGTHEN_ERROR instance)
        {
            byte[] buffer = GC_QUARTZ_STRENGTHEN_ERROR.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
