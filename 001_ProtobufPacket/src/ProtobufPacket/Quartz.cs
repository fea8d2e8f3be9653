/*
 * Defines five protobuf message classes and converts each between an in-memory instance and
 * protobuf wire bytes using SilentOrbit's ProtocolParser. Three classes hold one optional unsigned
 * 64-bit QuartzGuid, one adds a signed FlagVal, and one holds a string. Every field pairs a value
 * with a has-flag that its setter raises. Serialize writes a key byte and a value for each present
 * field; SerializeToBytes and SerializeLengthDelimited build on it. On the read side, a single
 * loop matches the raw first key byte against the known fields and skips anything else. That loop
 * stops at end of stream, at a caller-given length, or at a length read from a varint prefix.
 */
#pragma warning disable CS0169, CS0149, CS0649, CS0168, CS0108
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{    
    /// <summary>
    /// Message with a single optional field 1 (QuartzGuid) encoded as a varint; its empty form is
    /// zero bytes long and a set id takes two or more bytes.
    /// </summary>
    [global::System.Serializable]
    public class CG_QUARTZ_UNLOCK
    {
        /// <summary>
        /// Raised only by the QuartzGuid setter and never cleared; Serialize reads it, so an
        /// instance whose id was never assigned produces no bytes at all.
        /// </summary>
        private bool m_isHave_QuartzGuid;
        private ulong m_QuartzGuid;

        /// <summary>
        /// Reads fields until the stream reports end, so the stream must hold exactly one message;
        /// any trailing bytes would be parsed as further fields.
        /// </summary>
        public static CG_QUARTZ_UNLOCK Deserialize(global::System.IO.Stream stream)
        {
            CG_QUARTZ_UNLOCK instance = new CG_QUARTZ_UNLOCK();
            CG_QUARTZ_UNLOCK.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Use when messages sit back to back on one stream: a varint byte count precedes each
        /// body, and reading stops after that many bytes.
        /// </summary>
        public static CG_QUARTZ_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_QUARTZ_UNLOCK instance = new CG_QUARTZ_UNLOCK();
            CG_QUARTZ_UNLOCK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller already knows the body size; reading stops exactly at stream.Position +
        /// length, so the stream must support Position.
        /// </summary>
        public static CG_QUARTZ_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_QUARTZ_UNLOCK instance = new CG_QUARTZ_UNLOCK();
            CG_QUARTZ_UNLOCK.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is taken as one message body with no length prefix.
        /// </summary>
        public static CG_QUARTZ_UNLOCK Deserialize(byte[] buffer)
        {
            CG_QUARTZ_UNLOCK instance = new CG_QUARTZ_UNLOCK();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_QUARTZ_UNLOCK.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields absent from the buffer keep their prior values
        /// and has-flags, and fields present overwrite them.
        /// </summary>
        public static CG_QUARTZ_UNLOCK Deserialize(byte[] buffer, CG_QUARTZ_UNLOCK instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_QUARTZ_UNLOCK Deserialize(global::System.IO.Stream stream, CG_QUARTZ_UNLOCK instance)
        {
            // Ends only when ReadByte returns -1; an empty stream yields an instance with every
            // has-flag false.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A protobuf key is (field number << 3) | wire type, and for fields 1 to 15 it
                // fits in one byte, so the raw byte can be matched directly; 8 is field 1 with
                // wire type 0 (varint).
                switch (keyByte)
                {
                    
                    default:
                        // Unknown key: ReadKey finishes decoding the key varint that starts with
                        // this byte, and SkipKey discards the value according to its wire type, so
                        // the next read starts on a key boundary and newer senders' extra fields
                        // are tolerated.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid in protobuf; seeing it means the reader is
                        // out of step with the data, and skipping would only read garbage further.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 8:
                    // If field 1 appears twice, the later value wins because each occurrence
                    // simply calls the setter again.
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static CG_QUARTZ_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_UNLOCK instance)
        {
            // The prefix is a varint such as the one SerializeLengthDelimited writes; for a 2-byte
            // body it is the single byte 02.
            long length = ProtocolParser.ReadUInt32(stream);
            return CG_QUARTZ_UNLOCK.DeserializeLength(stream, (int)length, instance);
        }

        public static CG_QUARTZ_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length, CG_QUARTZ_UNLOCK instance)
        {
            // Example: Position 10 and length 2 give endPosition 12; after reading key 08 and a
            // one-byte varint the loop sees Position 12 and stops.
            long endPosition = stream.Position + length;
            while (true)
            {
                // Landing exactly on endPosition is the normal exit; passing it means a value's
                // varint or skipped payload ran beyond the declared length, so the prefix and the
                // body disagree.
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Here end of stream is an error rather than the normal stop, because the declared
                // length promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_QUARTZ_UNLOCK instance)
        {
            // Presence comes from the flag, not the value, so an id assigned 0 is still written as
            // the two bytes 08 00.
            if(instance.has_QuartzGuid)
            {
                stream.WriteByte(8);
                // Varint of the id: 5 is the single byte 05, while 300 becomes AC 02 (low seven
                // bits first, high bit set on every byte except the last).
                ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
            }

        }

        /// <summary>
        /// ToArray returns only the bytes written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CG_QUARTZ_UNLOCK instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_QUARTZ_UNLOCK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Example: QuartzGuid 5 gives body 08 05, so the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_UNLOCK instance)
        {
            // The body is built in memory first because its byte count must be written as the
            // prefix before the body itself.
            byte[] data = CG_QUARTZ_UNLOCK.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        /// <summary>
        /// Read-only: the flag can be raised only through the QuartzGuid setter, and nothing in the
        /// class lowers it again.
        /// </summary>
        public bool has_QuartzGuid
        {
            get {  return m_isHave_QuartzGuid; }
        }
        /// <summary>
        /// Assigning any value, including 0, marks the field as present.
        /// </summary>
        public ulong QuartzGuid
        {
            get { return m_QuartzGuid; }
            set
            { 
                m_QuartzGuid = value;
                m_isHave_QuartzGuid = true;
            }
        }
    }
    /// <summary>
    /// Has the same wire layout as CG_QUARTZ_UNLOCK, so the two produce identical bytes for the
    /// same id; nothing in the bytes names the class, and the reader must pick the right
    /// Deserialize itself.
    /// </summary>
    [global::System.Serializable]
    public class CG_QUARTZ_THROW
    {
        /// <summary>
        /// Presence flag for QuartzGuid, set by its setter and checked by Serialize.
        /// </summary>
        private bool m_isHave_QuartzGuid;
        private ulong m_QuartzGuid;

        public static CG_QUARTZ_THROW Deserialize(global::System.IO.Stream stream)
        {
            CG_QUARTZ_THROW instance = new CG_QUARTZ_THROW();
            CG_QUARTZ_THROW.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_QUARTZ_THROW DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_QUARTZ_THROW instance = new CG_QUARTZ_THROW();
            CG_QUARTZ_THROW.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_QUARTZ_THROW DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_QUARTZ_THROW instance = new CG_QUARTZ_THROW();
            CG_QUARTZ_THROW.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_QUARTZ_THROW Deserialize(byte[] buffer)
        {
            CG_QUARTZ_THROW instance = new CG_QUARTZ_THROW();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_QUARTZ_THROW.Deserialize(ms, instance);
            return instance;
        }

        public static CG_QUARTZ_THROW Deserialize(byte[] buffer, CG_QUARTZ_THROW instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Same unbounded read as the other classes: it runs until ReadByte returns -1, and an
        /// unknown key is decoded and skipped.
        /// </summary>
        public static CG_QUARTZ_THROW Deserialize(global::System.IO.Stream stream, CG_QUARTZ_THROW instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    // Key 8 is field 1 as a varint; other encodings of field 1 fall to default and
                    // are skipped rather than read.
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static CG_QUARTZ_THROW DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_THROW instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return CG_QUARTZ_THROW.DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// The bounded read expects a seekable stream, as it compares Position against the end it
        /// computed.
        /// </summary>
        public static CG_QUARTZ_THROW DeserializeLength(global::System.IO.Stream stream, int length, CG_QUARTZ_THROW instance)
        {
            long endPosition = stream.Position + length;
            while (true)
            {
                // A skipped unknown field that runs past the end surfaces here as "Read past max
                // limit" rather than being trimmed.
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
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
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_QUARTZ_THROW instance)
        {
            // Writes nothing when the id was never set, so SerializeLengthDelimited then emits the
            // single prefix byte 00.
            if(instance.has_QuartzGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
            }

        }

        public static byte[] SerializeToBytes(CG_QUARTZ_THROW instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_QUARTZ_THROW.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The uint prefix cast is lossless because a MemoryStream body cannot exceed int range.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_THROW instance)
        {
            byte[] data = CG_QUARTZ_THROW.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_QuartzGuid
        {
            get {  return m_isHave_QuartzGuid; }
        }
        public ulong QuartzGuid
        {
            get { return m_QuartzGuid; }
            set
            { 
                m_QuartzGuid = value;
                m_isHave_QuartzGuid = true;
            }
        }
    }
    /// <summary>
    /// Same single-field layout as the two classes above; only the chosen class tells a reader
    /// which one the bytes belong to.
    /// </summary>
    [global::System.Serializable]
    public class CG_QUARTZ_UNTHROW
    {
        private bool m_isHave_QuartzGuid;
        private ulong m_QuartzGuid;

        public static CG_QUARTZ_UNTHROW Deserialize(global::System.IO.Stream stream)
        {
            CG_QUARTZ_UNTHROW instance = new CG_QUARTZ_UNTHROW();
            CG_QUARTZ_UNTHROW.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_QUARTZ_UNTHROW DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_QUARTZ_UNTHROW instance = new CG_QUARTZ_UNTHROW();
            CG_QUARTZ_UNTHROW.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_QUARTZ_UNTHROW DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_QUARTZ_UNTHROW instance = new CG_QUARTZ_UNTHROW();
            CG_QUARTZ_UNTHROW.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_QUARTZ_UNTHROW Deserialize(byte[] buffer)
        {
            CG_QUARTZ_UNTHROW instance = new CG_QUARTZ_UNTHROW();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_QUARTZ_UNTHROW.Deserialize(ms, instance);
            return instance;
        }

        public static CG_QUARTZ_UNTHROW Deserialize(byte[] buffer, CG_QUARTZ_UNTHROW instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to end of stream; for a length-bounded read on a shared stream, use
        /// DeserializeLength or DeserializeLengthDelimited instead.
        /// </summary>
        public static CG_QUARTZ_UNTHROW Deserialize(global::System.IO.Stream stream, CG_QUARTZ_UNTHROW instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static CG_QUARTZ_UNTHROW DeserializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_UNTHROW instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return CG_QUARTZ_UNTHROW.DeserializeLength(stream, (int)length, instance);
        }

        public static CG_QUARTZ_UNTHROW DeserializeLength(global::System.IO.Stream stream, int length, CG_QUARTZ_UNTHROW instance)
        {
            // The limit is absolute, so the stream must not be repositioned by another reader
            // while this loop runs.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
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
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, CG_QUARTZ_UNTHROW instance)
        {
            // An instance given to Serialize must not be null; its has-flag alone decides whether
            // field 1 is emitted.
            if(instance.has_QuartzGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
            }

        }

        public static byte[] SerializeToBytes(CG_QUARTZ_UNTHROW instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_QUARTZ_UNTHROW.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefix and body go straight to the target stream, so a reader must use
        /// DeserializeLengthDelimited to consume exactly this message.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_QUARTZ_UNTHROW instance)
        {
            byte[] data = CG_QUARTZ_UNTHROW.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_QuartzGuid
        {
            get {  return m_isHave_QuartzGuid; }
        }
        public ulong QuartzGuid
        {
            get { return m_QuartzGuid; }
            set
            { 
                m_QuartzGuid = value;
                m_isHave_QuartzGuid = true;
            }
        }
    }
    /// <summary>
    /// Two optional varint fields: QuartzGuid as field 1 and a signed 32-bit FlagVal as field 2;
    /// either, both or neither may be present.
    /// </summary>
    [global::System.Serializable]
    public class GC_QUARTZ_UPDATE_FLAG
    {
        private bool m_isHave_QuartzGuid;
        private ulong m_QuartzGuid;
        /// <summary>
        /// Raised by the FlagVal setter; it lets a FlagVal of 0 be sent explicitly as distinct from
        /// absent.
        /// </summary>
        private bool m_isHave_FlagVal;
        private int m_FlagVal;

        public static GC_QUARTZ_UPDATE_FLAG Deserialize(global::System.IO.Stream stream)
        {
            GC_QUARTZ_UPDATE_FLAG instance = new GC_QUARTZ_UPDATE_FLAG();
            GC_QUARTZ_UPDATE_FLAG.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_QUARTZ_UPDATE_FLAG DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_QUARTZ_UPDATE_FLAG instance = new GC_QUARTZ_UPDATE_FLAG();
            GC_QUARTZ_UPDATE_FLAG.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_QUARTZ_UPDATE_FLAG DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_QUARTZ_UPDATE_FLAG instance = new GC_QUARTZ_UPDATE_FLAG();
            GC_QUARTZ_UPDATE_FLAG.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_QUARTZ_UPDATE_FLAG Deserialize(byte[] buffer)
        {
            GC_QUARTZ_UPDATE_FLAG instance = new GC_QUARTZ_UPDATE_FLAG();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_QUARTZ_UPDATE_FLAG.Deserialize(ms, instance);
            return instance;
        }

        public static GC_QUARTZ_UPDATE_FLAG Deserialize(byte[] buffer, GC_QUARTZ_UPDATE_FLAG instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_QUARTZ_UPDATE_FLAG Deserialize(global::System.IO.Stream stream, GC_QUARTZ_UPDATE_FLAG instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    // Fields may arrive in any order and each is matched by its own key, so the
                    // reader does not depend on Serialize's order.
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                    // 16 is (2 << 3) | 0: field 2 as a varint.
                    case 16:
                    // The cast keeps the low 32 bits, which undoes the sign extension done by
                    // Serialize: ten bytes decoding to 0xFFFFFFFFFFFFFFFF yield -1.
                    instance.FlagVal = (int)ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static GC_QUARTZ_UPDATE_FLAG DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_UPDATE_FLAG instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return GC_QUARTZ_UPDATE_FLAG.DeserializeLength(stream, (int)length, instance);
        }

        public static GC_QUARTZ_UPDATE_FLAG DeserializeLength(global::System.IO.Stream stream, int length, GC_QUARTZ_UPDATE_FLAG instance)
        {
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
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
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 8:
                    instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                    case 16:
                    // Matches the unbounded reader's decoding of field 2, so both read paths give
                    // the same FlagVal.
                    instance.FlagVal = (int)ProtocolParser.ReadUInt64(stream);
                    continue;

                }

            }

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, GC_QUARTZ_UPDATE_FLAG instance)
        {
            // Fields go out in field-number order, each only if its own flag is set; with both
            // set, QuartzGuid 1 and FlagVal 2 give 08 01 10 02.
            if(instance.has_QuartzGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
            }
        
            if(instance.has_FlagVal)
            {
                stream.WriteByte(16);
                // Casting to ulong sign-extends negatives, so -1 is written as a ten-byte varint
                // while small non-negative values stay one byte.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.FlagVal);
            }

        }

        public static byte[] SerializeToBytes(GC_QUARTZ_UPDATE_FLAG instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_QUARTZ_UPDATE_FLAG.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_UPDATE_FLAG instance)
        {
            byte[] data = GC_QUARTZ_UPDATE_FLAG.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_QuartzGuid
        {
            get {  return m_isHave_QuartzGuid; }
        }
        public ulong QuartzGuid
        {
            get { return m_QuartzGuid; }
            set
            { 
                m_QuartzGuid = value;
                m_isHave_QuartzGuid = true;
            }
        }
        public bool has_FlagVal
        {
            get {  return m_isHave_FlagVal; }
        }
        /// <summary>
        /// Setting any value, negative included, marks field 2 present for Serialize.
        /// </summary>
        public int FlagVal
        {
            get { return m_FlagVal; }
            set
            { 
                m_FlagVal = value;
                m_isHave_FlagVal = true;
            }
        }
    }
    /// <summary>
    /// One optional string field 1 with wire type 2 (length-delimited), hence key byte 10.
    /// </summary>
    [global::System.Serializable]
    public class GC_AQ_IDIP_MESSAGE
    {
        /// <summary>
        /// Raised by the message setter and by Deserialize when field 1 is read; Serialize does not
        /// consult it.
        /// </summary>
        private bool m_isHave_message;
        private string m_message;

        public static GC_AQ_IDIP_MESSAGE Deserialize(global::System.IO.Stream stream)
        {
            GC_AQ_IDIP_MESSAGE instance = new GC_AQ_IDIP_MESSAGE();
            GC_AQ_IDIP_MESSAGE.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_AQ_IDIP_MESSAGE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_AQ_IDIP_MESSAGE instance = new GC_AQ_IDIP_MESSAGE();
            GC_AQ_IDIP_MESSAGE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_AQ_IDIP_MESSAGE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_AQ_IDIP_MESSAGE instance = new GC_AQ_IDIP_MESSAGE();
            GC_AQ_IDIP_MESSAGE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_AQ_IDIP_MESSAGE Deserialize(byte[] buffer)
        {
            GC_AQ_IDIP_MESSAGE instance = new GC_AQ_IDIP_MESSAGE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_AQ_IDIP_MESSAGE.Deserialize(ms, instance);
            return instance;
        }

        public static GC_AQ_IDIP_MESSAGE Deserialize(byte[] buffer, GC_AQ_IDIP_MESSAGE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_AQ_IDIP_MESSAGE Deserialize(global::System.IO.Stream stream, GC_AQ_IDIP_MESSAGE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 10:
                    // Reads a varint byte count and then that many bytes as UTF-8 text; a repeated
                    // field 1 replaces the earlier string.
                    instance.message = ProtocolParser.ReadString(stream);
                    continue;

                }

            }

            return instance;
        }

        public static GC_AQ_IDIP_MESSAGE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_AQ_IDIP_MESSAGE instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            return GC_AQ_IDIP_MESSAGE.DeserializeLength(stream, (int)length, instance);
        }

        public static GC_AQ_IDIP_MESSAGE DeserializeLength(global::System.IO.Stream stream, int length, GC_AQ_IDIP_MESSAGE instance)
        {
            // Both read paths give the same result; this one stops at the declared length instead
            // of end of stream.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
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
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    
                    case 10:
                    // The string's own length prefix is consumed inside ReadString, so Position
                    // lands just past its last byte before the limit check.
                    instance.message = ProtocolParser.ReadString(stream);
                    continue;

                }

            }

            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, GC_AQ_IDIP_MESSAGE instance)
        {
            // Presence is decided by a null check, not by has_message: assigning null raises the
            // flag, yet nothing is written.
            if(instance.message != null)
            {
                stream.WriteByte(10);
                
                // The UTF-8 bytes go out with a varint length prefix that counts bytes, not
                // characters: "ab" becomes 0A 02 61 62.
                ProtocolParser.WriteBytes(stream,global::System.Text.Encoding.UTF8.GetBytes(instance.message));
            }

        }

        public static byte[] SerializeToBytes(GC_AQ_IDIP_MESSAGE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_AQ_IDIP_MESSAGE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// As in the other classes, the message body is measured in memory first; its length counts
        /// encoded bytes, including the string's inner prefix.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_AQ_IDIP_MESSAGE instance)
        {
            byte[] data = GC_AQ_IDIP_MESSAGE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_message
        {
            get {  return m_isHave_message; }
        }
        /// <summary>
        /// Setting any value, null included, raises has_message.
        /// </summary>
        public string message
        {
            get { return m_message; }
            set
            { 
                m_message = value;
                m_isHave_message = true;
            }
        }
    }
    
}
