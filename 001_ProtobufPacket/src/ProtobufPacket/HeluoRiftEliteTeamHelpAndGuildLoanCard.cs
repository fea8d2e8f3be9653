/*
 * Converts four message types between object instances and protocol-buffer bytes, using the
 * SilentOrbit ProtocolParser helpers for varints and keys. Each type has three read modes: read
 * until the stream ends, read a varint length prefix and then exactly that many bytes, or read a
 * byte count the caller supplies. The byte-array overloads wrap a MemoryStream around the first
 * mode. Reading dispatches on each key byte, fills known fields through property setters that also
 * raise a has_ flag, and skips unknown fields. Writing emits fields in field-number order, and the
 * length-delimited writer serializes to a buffer first so it can prefix the body's size.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Has no fields. Every read mode consumes and discards whatever fields arrive, so a read
    /// instance holds no data, and writing produces zero bytes.
    /// </summary>
    [global::System.Serializable]
    public class GC_HELUORIFT_ELITE_REFRESH
    {
        /// <summary>
        /// Reads from the current position until the stream reports end of data, so the stream must
        /// hold this message and nothing after it. When several messages are packed back to back,
        /// the length-delimited form is the one that stops at a boundary.
        /// </summary>
        public static GC_HELUORIFT_ELITE_REFRESH Deserialize(global::System.IO.Stream stream)
        {
            GC_HELUORIFT_ELITE_REFRESH instance = new GC_HELUORIFT_ELITE_REFRESH();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message body and stops exactly at the end of
        /// that body, leaving any following bytes unread for the next call.
        /// </summary>
        public static GC_HELUORIFT_ELITE_REFRESH DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_HELUORIFT_ELITE_REFRESH instance = new GC_HELUORIFT_ELITE_REFRESH();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Same bounded read, but the caller supplies the body length instead of a prefix being
        /// read. A length of 0 returns an empty instance without reading any byte.
        /// </summary>
        public static GC_HELUORIFT_ELITE_REFRESH DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_HELUORIFT_ELITE_REFRESH instance = new GC_HELUORIFT_ELITE_REFRESH();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream and uses the read-to-end form, so the array must
        /// contain exactly one message body with no length prefix. The using block disposes the
        /// stream before the instance is returned.
        /// </summary>
        public static GC_HELUORIFT_ELITE_REFRESH Deserialize(byte[] buffer)
        {
            GC_HELUORIFT_ELITE_REFRESH instance = new GC_HELUORIFT_ELITE_REFRESH();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance instead of a new one and returns that same reference.
        /// </summary>
        public static GC_HELUORIFT_ELITE_REFRESH Deserialize(byte[] buffer, GC_HELUORIFT_ELITE_REFRESH instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_HELUORIFT_ELITE_REFRESH Deserialize(global::System.IO.Stream stream, GC_HELUORIFT_ELITE_REFRESH instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                // Here a ReadByte result of -1 is the normal stop rather than an error, because
                // this form has no length to compare against.
                if (keyByte == -1)
                    break;
                
                // ReadKey takes the byte already read and, if its varint continues, reads further
                // bytes. It then splits the key into field number (key >> 3) and wire type (key &
                // 7); for example, byte 8 gives field 1 with wire type 0.
                var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 is never valid in the protobuf encoding. A single key byte from 0
                // through 7 therefore means the reader is misaligned, for instance after a wrong
                // length, and parsing stops with an exception.
                if (field.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                switch (field.Field)
                {
                    default:
                        // Every field is unknown to this type. SkipKey uses the wire type to step
                        // over the value (varint, fixed 32 or 64 bits, or length-prefixed bytes),
                        // and the data is dropped, so serializing the instance again will not
                        // reproduce it.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }
            
            return instance;
        }

        public static GC_HELUORIFT_ELITE_REFRESH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HELUORIFT_ELITE_REFRESH instance)
        {
            // The prefix is read as an unsigned 32-bit varint and widened to long, so adding the
            // position cannot overflow, and limit becomes an absolute stream position. Example: a
            // prefix byte 3 read at position 10 leaves Position at 11, so the limit is 14. The
            // stream must support reading Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // The bound is checked only before each key. A value whose bytes cross the limit
                // is therefore read in full, Position then lies past the limit, and this check
                // throws instead of accepting the overrun.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Inside a declared length, running out of data means the body was truncated. End
                // of stream is therefore an error here, not the normal stop used by the unbounded
                // read.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (field.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                switch (field.Field)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }
            
            return instance;
        }

        public static GC_HELUORIFT_ELITE_REFRESH DeserializeLength(global::System.IO.Stream stream, int length, GC_HELUORIFT_ELITE_REFRESH instance)
        {
            // Same bounds logic as the length-delimited read, with the limit taken from the
            // argument. A negative length puts the limit behind the current position, so the first
            // check throws.
            long limit = stream.Position + length;
            while(true)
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
                
                var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (field.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                switch (field.Field)
                {
                    default:
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                        break;
                }
            }
            
            return instance;
        }



        /// <summary>
        /// Writes nothing because the type has no fields, so SerializeToBytes returns an empty
        /// array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_HELUORIFT_ELITE_REFRESH instance)
        {
        }

        public static byte[] SerializeToBytes(GC_HELUORIFT_ELITE_REFRESH instance)
        {
            // Serializes into a fresh MemoryStream, and ToArray copies out only the bytes written.
            // SerializeLengthDelimited relies on this buffer to learn the body size before writing
            // it.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HELUORIFT_ELITE_REFRESH instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The length goes out as a varint before the body, matching what
            // DeserializeLengthDelimited reads. For this empty message the whole output is the
            // single byte 0.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }
    
}
namespace ProtobufPacket
{
    /// <summary>
    /// Holds two scalar fields (field 1 as int, field 2 as long) and two repeated lists of 64-bit
    /// values (fields 3 and 4). Each field has a private backing value plus a has_ flag that its
    /// setter raises. The lists start as empty List&lt;ulong&gt; objects, and reading appends to
    /// them.
    /// </summary>
    [global::System.Serializable]
    public class _TEAMHELP
    {
        public static _TEAMHELP Deserialize(global::System.IO.Stream stream)
        {
            _TEAMHELP instance = new _TEAMHELP();
            Deserialize(stream, instance);
            return instance;
        }

        public static _TEAMHELP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _TEAMHELP instance = new _TEAMHELP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _TEAMHELP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _TEAMHELP instance = new _TEAMHELP();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _TEAMHELP Deserialize(byte[] buffer)
        {
            _TEAMHELP instance = new _TEAMHELP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _TEAMHELP Deserialize(byte[] buffer, _TEAMHELP instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The loop switches on the raw key byte first. All four fields have numbers below 16, so
        /// each key is a single byte equal to field number * 8 + wire type, and all four use wire
        /// type 0 (varint). Example: TodayBorrow is field 3, so its key is 3*8+0 = 24. Any other
        /// byte, including the first byte of a multi-byte key, goes to ReadKey and is skipped.
        /// </summary>
        public static _TEAMHELP Deserialize(global::System.IO.Stream stream, _TEAMHELP instance)
        {
            // The getters return null only if a caller assigned null. These checks recreate the
            // lists so the Add calls below cannot fail. Assigning through the setters also sets
            // has_TodayBorrow and has_OnLoanCardGuids.
            if (instance.TodayBorrow == null)
                instance.TodayBorrow = new global::System.Collections.Generic.List<ulong>();
            if (instance.OnLoanCardGuids == null)
                instance.OnLoanCardGuids = new global::System.Collections.Generic.List<ulong>();
            
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // After a known field, continue goes straight back to the while loop. The default
                // branch's break only leaves the switch, so both paths keep reading until the
                // end-of-stream check stops the loop.
                switch (keyByte)
                {
                    case 8:
                        // ReadUInt64 reads the full varint, and the cast keeps its low 32 bits.
                        // This restores negative values written by Serialize: -1 goes out as the
                        // ulong 0xFFFFFFFFFFFFFFFF (ten varint bytes) and comes back as int -1.
                        instance.TodayEarn = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The varint is reinterpreted as a signed 64-bit value, so any bit pattern
                        // round-trips with the (ulong) cast in Serialize.
                        instance.dayRefreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Each key 24 adds one element, so a list of n values arrives as n
                        // separate key/value pairs. Elements are appended to whatever the list
                        // already holds, so reading into a reused instance accumulates entries. A
                        // packed encoding of this field (key byte 26, wire type 2) does not match
                        // here and is skipped by the default branch.
                        instance.TodayBorrow.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        // Same per-element rule as TodayBorrow, for field 4 (4*8+0 = 32). Repeated
                        // values are kept as separate entries.
                        instance.OnLoanCardGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Reached only for keys this type does not handle: the byte is decoded
                        // with ReadKey, field 0 is rejected, and SkipKey steps over the value.
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded variant of the read above. List preparation and field dispatch are identical,
        /// but the loop ends at the length-prefix limit, so the stream may hold further messages
        /// after this one.
        /// </summary>
        public static _TEAMHELP DeserializeLengthDelimited(global::System.IO.Stream stream, _TEAMHELP instance)
        {
            if (instance.TodayBorrow == null)
                instance.TodayBorrow = new global::System.Collections.Generic.List<ulong>();
            if (instance.OnLoanCardGuids == null)
                instance.OnLoanCardGuids = new global::System.Collections.Generic.List<ulong>();
            // The list checks run before the prefix is read, so the prefix and the body come
            // directly one after the other in the stream.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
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
                        instance.TodayEarn = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dayRefreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.TodayBorrow.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.OnLoanCardGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Same as the length-delimited read, with the caller's byte count as the body size. Both
        /// list checks run first, so an instance whose lists were set to null is repaired even when
        /// length is 0.
        /// </summary>
        public static _TEAMHELP DeserializeLength(global::System.IO.Stream stream, int length, _TEAMHELP instance)
        {
            if (instance.TodayBorrow == null)
                instance.TodayBorrow = new global::System.Collections.Generic.List<ulong>();
            if (instance.OnLoanCardGuids == null)
                instance.OnLoanCardGuids = new global::System.Collections.Generic.List<ulong>();
            long limit = stream.Position + length;
            while(true)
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
                        instance.TodayEarn = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dayRefreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.TodayBorrow.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.OnLoanCardGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }



        /// <summary>
        /// Writes fields in number order. Each scalar is written only when its has_ flag is set, so
        /// an explicitly set TodayEarn of 0 still produces the bytes 8 and 0. Each list is written
        /// element by element whenever it is non-null, regardless of its has_ flag, and an empty
        /// list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _TEAMHELP instance)
        {
            if (instance.has_TodayEarn)
            {
                stream.WriteByte((byte)8);
                // The cast to ulong sign-extends a negative int, so it is written as a ten-byte
                // varint rather than the shorter zigzag form; the reader's int cast undoes this.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TodayEarn);
            }
            if (instance.has_dayRefreshTime)
            {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dayRefreshTime);
            }
            // Example: TodayBorrow holding 5 and 300 produces the bytes 24 5 24 172 2. Each
            // element repeats key 24 followed by its varint, and 300 encodes as 0xAC 0x02.
            if (instance.TodayBorrow != null)
            {
                foreach (var temp in instance.TodayBorrow)
                {
                    stream.WriteByte((byte)24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, temp);
                }
            }
            if (instance.OnLoanCardGuids != null)
            {
                foreach (var temp in instance.OnLoanCardGuids)
                {
                    stream.WriteByte((byte)32);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, temp);
                }
            }
        }

        /// <summary>
        /// Buffers the whole message in memory. SerializeLengthDelimited calls this to know the
        /// size before writing anything.
        /// </summary>
        public static byte[] SerializeToBytes(_TEAMHELP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body after its varint length, producing the framing
        /// DeserializeLengthDelimited expects. Prefix and body go to the stream in two separate
        /// writes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _TEAMHELP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Becomes true on the first setter call and never returns to false. The read methods set
        /// it whenever field 1 appears in the input.
        /// </summary>
        private bool m_isHave_TodayEarn = false;
        public bool has_TodayEarn
        {
            get { return m_isHave_TodayEarn; }
        }
        /// <summary>
        /// Holds field 1. The setter is the only writer, so reading the value while has_TodayEarn
        /// is false gives the default 0.
        /// </summary>
        private int m_TodayEarn;
        public int TodayEarn
        {
            get { return m_TodayEarn; }
            set
            {
                m_TodayEarn = value;
                m_isHave_TodayEarn = true;
            }
        }

        private bool m_isHave_dayRefreshTime = false;
        public bool has_dayRefreshTime
        {
            get { return m_isHave_dayRefreshTime; }
        }
        /// <summary>
        /// Holds field 2, written and read as a raw 64-bit varint, with the same default and flag
        /// rule as TodayEarn.
        /// </summary>
        private long m_dayRefreshTime;
        public long dayRefreshTime
        {
            get { return m_dayRefreshTime; }
            set
            {
                m_dayRefreshTime = value;
                m_isHave_dayRefreshTime = true;
            }
        }

        /// <summary>
        /// The list flags are raised only by assigning a list, not by adding elements, so
        /// has_TodayBorrow can be false while the list has items. The read methods assign a list
        /// only when it is null, and Serialize does not consult these flags.
        /// </summary>
        private bool m_isHave_TodayBorrow = false;
        public bool has_TodayBorrow
        {
            get { return m_isHave_TodayBorrow; }
        }
        /// <summary>
        /// Starts as an empty list so callers and the read methods can Add without a null check;
        /// the read methods still guard against a null assigned from outside.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_TodayBorrow = new System.Collections.Generic.List<ulong>();
        public global::System.Collections.Generic.List<ulong> TodayBorrow
        {
            get { return m_TodayBorrow; }
            set
            {
                m_TodayBorrow = value;
                m_isHave_TodayBorrow = true;
            }
        }

        private bool m_isHave_OnLoanCardGuids = false;
        public bool has_OnLoanCardGuids
        {
            get { return m_isHave_OnLoanCardGuids; }
        }
        /// <summary>
        /// Same initialization and flag rule as TodayBorrow; Serialize writes its elements under
        /// key 32.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_OnLoanCardGuids = new System.Collections.Generic.List<ulong>();
        public global::System.Collections.Generic.List<ulong> OnLoanCardGuids
        {
            get { return m_OnLoanCardGuids; }
            set
            {
                m_OnLoanCardGuids = value;
                m_isHave_OnLoanCardGuids = true;
            }
        }

    }
    
}
namespace ProtobufPacket
{
    /// <summary>
    /// Carries one optional 64-bit field, CardGuid (field 1, varint key byte 8), tracked by a has_
    /// flag.
    /// </summary>
    [global::System.Serializable]
    public class CG_MODIFY_GUILD_LOAN_CARD
    {
        public static CG_MODIFY_GUILD_LOAN_CARD Deserialize(global::System.IO.Stream stream)
        {
            CG_MODIFY_GUILD_LOAN_CARD instance = new CG_MODIFY_GUILD_LOAN_CARD();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_MODIFY_GUILD_LOAN_CARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_MODIFY_GUILD_LOAN_CARD instance = new CG_MODIFY_GUILD_LOAN_CARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_MODIFY_GUILD_LOAN_CARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_MODIFY_GUILD_LOAN_CARD instance = new CG_MODIFY_GUILD_LOAN_CARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_MODIFY_GUILD_LOAN_CARD Deserialize(byte[] buffer)
        {
            CG_MODIFY_GUILD_LOAN_CARD instance = new CG_MODIFY_GUILD_LOAN_CARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_MODIFY_GUILD_LOAN_CARD Deserialize(byte[] buffer, CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Any other key is skipped, including field 1 sent with a different wire type. If field 1
        /// appears twice with key 8, the later value overwrites the earlier one.
        /// </summary>
        public static CG_MODIFY_GUILD_LOAN_CARD Deserialize(global::System.IO.Stream stream, CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded form of the read above, using the varint prefix as the body length. If the body
        /// has no field 1, has_CardGuid stays false on a fresh instance.
        /// </summary>
        public static CG_MODIFY_GUILD_LOAN_CARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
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
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Caller-sized form of the same read. Nothing is cleared first, so with a reused instance
        /// a body lacking field 1 keeps the previous CardGuid and flag.
        /// </summary>
        public static CG_MODIFY_GUILD_LOAN_CARD DeserializeLength(global::System.IO.Stream stream, int length, CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            long limit = stream.Position + length;
            while(true)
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
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }



        /// <summary>
        /// Writes CardGuid only if it has been set, so an unset instance serializes to zero bytes.
        /// A set value of 0 still writes the two bytes 8 and 0.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            if (instance.has_CardGuid)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
            }
        }

        public static byte[] SerializeToBytes(CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MODIFY_GUILD_LOAN_CARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Set by the CardGuid setter, including when a read method finds field 1. No member clears
        /// it.
        /// </summary>
        private bool m_isHave_CardGuid = false;
        public bool has_CardGuid
        {
            get { return m_isHave_CardGuid; }
        }
        private ulong m_CardGuid;
        public ulong CardGuid
        {
            get { return m_CardGuid; }
            set
            {
                m_CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }

    }
    
}
namespace ProtobufPacket
{
    /// <summary>
    /// Carries one enum field, Ret (field 1, key byte 8), whose values are defined by the nested
    /// MODIFY_RESULT.
    /// </summary>
    [global::System.Serializable]
    public class GC_MODIFY_GUILD_LOAN_CARD
    {
        public static GC_MODIFY_GUILD_LOAN_CARD Deserialize(global::System.IO.Stream stream)
        {
            GC_MODIFY_GUILD_LOAN_CARD instance = new GC_MODIFY_GUILD_LOAN_CARD();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_MODIFY_GUILD_LOAN_CARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MODIFY_GUILD_LOAN_CARD instance = new GC_MODIFY_GUILD_LOAN_CARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_MODIFY_GUILD_LOAN_CARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MODIFY_GUILD_LOAN_CARD instance = new GC_MODIFY_GUILD_LOAN_CARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_MODIFY_GUILD_LOAN_CARD Deserialize(byte[] buffer)
        {
            GC_MODIFY_GUILD_LOAN_CARD instance = new GC_MODIFY_GUILD_LOAN_CARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_MODIFY_GUILD_LOAN_CARD Deserialize(byte[] buffer, GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_MODIFY_GUILD_LOAN_CARD Deserialize(global::System.IO.Stream stream, GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // The varint is cast straight to the enum with no range check. A number
                        // other than 0 or 1, for example 5, is stored as an unnamed MODIFY_RESULT
                        // value.
                        instance.Ret = (GC_MODIFY_GUILD_LOAN_CARD.MODIFY_RESULT)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded variant of the read above; only the termination rules differ from the unbounded
        /// read.
        /// </summary>
        public static GC_MODIFY_GUILD_LOAN_CARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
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
                        instance.Ret = (GC_MODIFY_GUILD_LOAN_CARD.MODIFY_RESULT)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }

        public static GC_MODIFY_GUILD_LOAN_CARD DeserializeLength(global::System.IO.Stream stream, int length, GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            long limit = stream.Position + length;
            while(true)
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
                        instance.Ret = (GC_MODIFY_GUILD_LOAN_CARD.MODIFY_RESULT)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var field = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (field.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        switch (field.Field)
                        {
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, field);
                                break;
                        }

                        break;
                }
            }
            
            return instance;
        }



        /// <summary>
        /// Unlike the other messages, Ret is written unconditionally and has_Ret is ignored. A
        /// never-set instance yields its default MOD_OK as the bytes 8 and 0, and a reader of those
        /// bytes will see has_Ret as true.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            stream.WriteByte((byte)8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Ret);
        }

        public static byte[] SerializeToBytes(GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MODIFY_GUILD_LOAN_CARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// The numeric values are the wire values: MOD_OK travels as 0 and MOD_ERROR as 1.
        /// </summary>
        public enum MODIFY_RESULT
        {
            MOD_OK = 0,
            MOD_ERROR = 1,
        }
	
        /// <summary>
        /// Reports whether Ret was assigned or read. Because Serialize always writes the field, a
        /// round trip through bytes turns this true even when it was false before.
        /// </summary>
        private bool m_isHave_Ret = false;
        public bool has_Ret
        {
            get { return m_isHave_Ret; }
        }
        private GC_MODIFY_GUILD_LOAN_CARD.MODIFY_RESULT m_Ret;
        public GC_MODIFY_GUILD_LOAN_CARD.MODIFY_RESULT Ret
        {
            get { return m_Ret; }
            set
            {
                m_Ret = value;
                m_isHave_Ret = true;
            }
        }

    }
    
}
