/*
 * Defines two message classes and the code that reads and writes them. GC_YARD_NOTE_SYNC carries a
 * nested _YardMessageBoard as length-delimited field 1 and a YardOp as varint field 2.
 * _CardStarAward carries CardId, BeginTime and AwardFlag as varint fields 1 to 3. In both, the
 * byte[] and instance-creating overloads funnel into three loops, which stop at the end of the
 * stream, at the offset given by a varint length prefix, or after a caller-given length; unknown
 * keys are decoded and skipped. GC_YARD_NOTE_SYNC differs in that every parse first sets opType to
 * YardOp_SYNC, so the field counts as present even when the input lacks it, and Serialize always
 * writes it. The nested board is read through _YardMessageBoard.DeserializeLengthDelimited and
 * written with its own length prefix.
 */
using System;
using System.IO;

#pragma warning disable 612, 618, 414
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_YARD_NOTE_SYNC
    {
        /// <summary>
        /// Set by the info setter, including when null is assigned. Serialize does not consult it
        /// and tests info for null instead.
        /// </summary>
        private bool m_isHave_info = false;
        private _YardMessageBoard m_info;
        /// <summary>
        /// Every Deserialize overload assigns opType before reading, so this flag is true after any
        /// parse.
        /// </summary>
        private bool m_isHave_opType = false;
        private YardOp m_opType;

        public GC_YARD_NOTE_SYNC()
        {
        }

        public static GC_YARD_NOTE_SYNC Deserialize(global::System.IO.Stream stream)
        {
            GC_YARD_NOTE_SYNC instance = new GC_YARD_NOTE_SYNC();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_YARD_NOTE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_YARD_NOTE_SYNC instance = new GC_YARD_NOTE_SYNC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_YARD_NOTE_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_YARD_NOTE_SYNC instance = new GC_YARD_NOTE_SYNC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_YARD_NOTE_SYNC Deserialize(byte[] buffer)
        {
            GC_YARD_NOTE_SYNC instance = new GC_YARD_NOTE_SYNC();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_YARD_NOTE_SYNC Deserialize(byte[] buffer, GC_YARD_NOTE_SYNC instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_YARD_NOTE_SYNC Deserialize(System.IO.Stream stream, GC_YARD_NOTE_SYNC instance)
        {
            // Defaulting opType before the loop means a message without field 2 comes back as
            // YardOp_SYNC. When an existing instance is filled, this also replaces whatever opType
            // it held.
            instance.opType = YardOp.YardOp_SYNC;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. The
                    // nested board brings its own length prefix, which DeserializeLengthDelimited
                    // consumes.
                    case 10:
                        // When info already exists, that object is passed in to be filled instead
                        // of being replaced by a new one.
                        if (instance.info == null)
                            instance.info = _YardMessageBoard.DeserializeLengthDelimited(stream);
                        else
                            _YardMessageBoard.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    // Key 16 is field 2 as a varint. The raw number is cast to YardOp without a
                    // check, so a value with no named member is kept as that number.
                    case 16:
                        instance.opType = (YardOp)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key is decoded in full; field 0 throws, and the rest are
                        // skipped so the loop resumes at the next key.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_YARD_NOTE_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_NOTE_SYNC instance)
        {
            // As in the unbounded parse, opType is set before the prefix is read, so it is
            // YardOp_SYNC even when the prefix is 0 and no field follows.
            instance.opType = YardOp.YardOp_SYNC;
            // Limit is the offset where this message ends. The nested board is read through its
            // own prefix, so it must finish on or before this limit or the next check throws.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
                    default:
                        // Keys are tested in order inside the default branch, which gives the same
                        // results as the case labels in the unbounded Deserialize.
                        if (keyByte == 10)
                        {
                            if (instance.info == null)
                                instance.info = _YardMessageBoard.DeserializeLengthDelimited(stream);
                            else
                                _YardMessageBoard.DeserializeLengthDelimited(stream, instance.info);
                            continue;
                        }
                        if (keyByte == 16)
                        {
                            instance.opType = (YardOp)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        public static GC_YARD_NOTE_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_NOTE_SYNC instance)
        {
            // The caller's length must cover the whole body with no prefix of its own, while a
            // nested board inside still carries its own prefix.
            instance.opType = YardOp.YardOp_SYNC;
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
                    default:
                        if (keyByte == 10)
                        {
                            if (instance.info == null)
                                instance.info = _YardMessageBoard.DeserializeLengthDelimited(stream);
                            else
                                _YardMessageBoard.DeserializeLengthDelimited(stream, instance.info);
                            continue;
                        }
                        if (keyByte == 16)
                        {
                            instance.opType = (YardOp)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
                continue;
            }
            return instance;
        }

        /// <summary>
        /// Output order is info, then opType; all parsers accept the fields in either order.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_YARD_NOTE_SYNC instance)
        {
            // Whether info is written depends on null, not on has_info, so assigning null leaves
            // the field out.
            if (instance.info != null)
            {
                stream.WriteByte(10);
                // The board is serialized into a scratch stream first because its byte length must
                // be written as a varint before its body.
                using (var ms = new System.IO.MemoryStream())
                {
                    _YardMessageBoard.Serialize(ms, instance.info);
                    uint msLength = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    // GetBuffer returns the stream's whole backing array, which can be longer than
                    // the data, so only msLength bytes are copied. For example, a 5-byte board
                    // gives 0A 05 followed by those 5 bytes.
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
            // opType is written with no has_opType check. An enum value of 0 still produces the
            // hex bytes 10 00.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.opType);
        }

        public static byte[] SerializeToBytes(GC_YARD_NOTE_SYNC instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized to an array first so its length can prefix it. Because opType is
        /// always written, the body is at least two bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_YARD_NOTE_SYNC instance)
        {
            byte[] data = GC_YARD_NOTE_SYNC.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_info
        {
            get
            {
                return this.m_isHave_info;
            }
        }

        public _YardMessageBoard info
        {
            get
            {
                return this.m_info;
            }
            set
            {
                this.m_info = value;
                this.m_isHave_info = true;
            }
        }

        public bool has_opType
        {
            get
            {
                return this.m_isHave_opType;
            }
        }

        /// <summary>
        /// Every parse assigns this before reading, so has_opType is true after any Deserialize
        /// call.
        /// </summary>
        public YardOp opType
        {
            get
            {
                return this.m_opType;
            }
            set
            {
                this.m_opType = value;
                this.m_isHave_opType = true;
            }
        }
    }

    /// <summary>
    /// Three optional varint fields. CardId and BeginTime are signed ints stored as plain varints,
    /// and AwardFlag is an unsigned 32-bit varint.
    /// </summary>
    [global::System.Serializable]
    public class _CardStarAward
    {
        /// <summary>
        /// Each flag is set only by its property setter, and Serialize writes a field only when its
        /// flag is set.
        /// </summary>
        private bool m_isHave_CardId = false;
        private int m_CardId;
        private bool m_isHave_BeginTime = false;
        private int m_BeginTime;
        private bool m_isHave_AwardFlag = false;
        private uint m_AwardFlag;

        public _CardStarAward()
        {
        }

        public static _CardStarAward Deserialize(global::System.IO.Stream stream)
        {
            _CardStarAward instance = new _CardStarAward();
            Deserialize(stream, instance);
            return instance;
        }

        public static _CardStarAward DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _CardStarAward instance = new _CardStarAward();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CardStarAward DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _CardStarAward instance = new _CardStarAward();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CardStarAward Deserialize(byte[] buffer)
        {
            _CardStarAward instance = new _CardStarAward();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CardStarAward Deserialize(byte[] buffer, _CardStarAward instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to the end of the stream. A field given twice keeps the last value, and absent
        /// fields keep whatever the instance held.
        /// </summary>
        public static _CardStarAward Deserialize(System.IO.Stream stream, _CardStarAward instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0: field number times
                    // 8, plus 0.
                    case 8:
                        // The 64-bit value is narrowed to int with an unchecked cast, so a
                        // negative CardId written as ten varint bytes reads back as the same
                        // negative number.
                        instance.CardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BeginTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // AwardFlag is read as a 32-bit varint, matching WriteUInt32 in Serialize.
                        instance.AwardFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Other keys are decoded in full; field 0 throws, and any other field is
                        // skipped.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _CardStarAward DeserializeLengthDelimited(global::System.IO.Stream stream, _CardStarAward instance)
        {
            // Limit is the offset after the prefix plus its value. For prefix 6 read at offset 10,
            // the prefix takes one byte and limit is 17.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends the message. Overshooting means a varint ran past
                // the boundary, and this throws.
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
                        instance.CardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BeginTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AwardFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _CardStarAward DeserializeLength(global::System.IO.Stream stream, int length, _CardStarAward instance)
        {
            // The caller's length replaces the prefix, so the stream must already sit at the first
            // key of the body.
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
                        instance.CardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BeginTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.AwardFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Fields are emitted in number order, each only when its flag is set, so a fresh instance
        /// serializes to zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _CardStarAward instance)
        {
            if (instance.has_CardId)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it: -1 becomes 0xFFFFFFFFFFFFFFFF
                // and takes ten varint bytes. ReadUInt64 plus the int cast in the parsers restores
                // -1.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
            }
            if (instance.has_BeginTime)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BeginTime);
            }
            if (instance.has_AwardFlag)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.AwardFlag);
            }
        }

        public static byte[] SerializeToBytes(_CardStarAward instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For example, CardId 1 alone gives the body 08 01, written out as 02 08 01.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CardStarAward instance)
        {
            byte[] data = _CardStarAward.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_CardId
        {
            get
            {
                return this.m_isHave_CardId;
            }
        }

        public int CardId
        {
            get
            {
                return this.m_CardId;
            }
            set
            {
                this.m_CardId = value;
                this.m_isHave_CardId = true;
            }
        }

        public bool has_BeginTime
        {
            get
            {
                return this.m_isHave_BeginTime;
            }
        }

        /// <summary>
        /// As with CardId, a negative BeginTime round-trips as ten varint bytes through the ulong
        /// and int casts.
        /// </summary>
        public int BeginTime
        {
            get
            {
                return this.m_BeginTime;
            }
            set
            {
                this.m_BeginTime = value;
                this.m_isHave_BeginTime = true;
            }
        }

        public bool has_AwardFlag
        {
            get
            {
                return this.m_isHave_AwardFlag;
            }
        }

        /// <summary>
        /// An unset flag reads as 0, which only has_AwardFlag distinguishes from an assigned 0.
        /// </summary>
        public uint AwardFlag
        {
            get
            {
                return this.m_AwardFlag;
            }
            set
            {
                this.m_AwardFlag = value;
                this.m_isHave_AwardFlag = true;
            }
        }
    }
}
#pragma warning restore 612, 618, 414
