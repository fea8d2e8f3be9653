/*
 * Holds three protocol-buffer message types and reads and writes them in the standard wire format
 * through the SilentOrbit ProtocolParser helpers. Each type offers the same entry points:
 * whole-stream Deserialize overloads that read until the stream ends, a length-delimited reader
 * that first reads a varint byte count, a DeserializeLength reader whose byte count the caller
 * supplies, and Serialize methods that write plain or length-prefixed bytes. The byte-array and
 * single-argument overloads only create an instance or a MemoryStream and then hand off to the
 * stream-plus-instance overload that decodes fields. _DBLuckyGift nests two repeated message types
 * and calls their own length-delimited readers and Serialize methods for each entry. Every
 * property setter raises a matching has_ flag, and Serialize writes a scalar only when that flag
 * is set.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Fields 1 and 4 are repeated nested messages and fields 2 and 3 are varint ints. Each tag
    /// byte below is the field number times eight plus the wire type; for example, field 4 with
    /// wire type 2 (length-delimited) gives 4*8+2 = 34.
    /// </summary>
    [global::System.Serializable]
    public class _DBLuckyGift
    {
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold exactly one
        /// message and nothing after it.
        /// </summary>
        public static _DBLuckyGift Deserialize(Stream stream)
        {
            _DBLuckyGift instance = new _DBLuckyGift();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the message body; the two-argument overload shows how
        /// that count bounds the read.
        /// </summary>
        public static _DBLuckyGift DeserializeLengthDelimited(Stream stream)
        {
            _DBLuckyGift instance = new _DBLuckyGift();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The caller already knows the body size, so no prefix is read; a length of zero yields an
        /// instance whose fields all keep their defaults.
        /// </summary>
        public static _DBLuckyGift DeserializeLength(Stream stream, int length)
        {
            _DBLuckyGift instance = new _DBLuckyGift();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The MemoryStream spans the whole array, so every byte of it is treated as part of one
        /// message.
        /// </summary>
        public static _DBLuckyGift Deserialize(byte[] buffer)
        {
            var instance = new _DBLuckyGift();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills an existing instance: repeated entries read here are appended to whatever its
        /// lists already hold, and scalars are replaced only when present in the bytes.
        /// </summary>
        public static _DBLuckyGift Deserialize(byte[] buffer, _DBLuckyGift instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decoder: each pass reads one tag byte and dispatches on it, and reaching end
        /// of stream at a tag boundary is the normal exit, not an error.
        /// </summary>
        public static _DBLuckyGift Deserialize(Stream stream, _DBLuckyGift instance)
        {
            // Restores the lists if a caller set them to null, because the cases below call Add on
            // them; assigning through the setter also raises the list's has_ flag.
            if (instance.luckyGiftList == null)
                instance.luckyGiftList = new List<_LuckyGift>();
            if (instance.luckyGiftNumList == null)
                instance.luckyGiftNumList = new List<_LuckyGiftNum>();
            while (true)
            {
                // Tags for field numbers up to 15 fit in one byte and are matched directly here;
                // longer keys fall through to the default branch.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 10 is field 1, wire type 2: a nested _LuckyGift whose own length prefix
                    // the nested reader consumes.
                    case 10:
                        instance.luckyGiftList.Add(_LuckyGift.DeserializeLengthDelimited(stream));
                        continue;
                    // Tag 16 is field 2 as a varint. The cast keeps the low 32 bits, so a negative
                    // value written as a sign-extended 64-bit varint comes back unchanged; for
                    // example, -1 written as 0xFFFFFFFFFFFFFFFF reads back as -1.
                    case 16:
                        instance.touchOff = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 24 is field 3 as a varint, narrowed to int the same way as field 2.
                    case 24:
                        instance.touchCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 34 is field 4, wire type 2: one nested _LuckyGiftNum, appended so that
                    // repeated occurrences keep their stream order.
                    case 34:
                        instance.luckyGiftNumList.Add(_LuckyGiftNum.DeserializeLengthDelimited(stream));
                        continue;
                    // For unknown or multi-byte tags, ReadKey finishes the key from the byte
                    // already read, and SkipKey then passes over its value according to the wire
                    // type. Unknown fields are therefore dropped rather than kept on the instance.
                    default:
                        var key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;

                        // Field number 0 is not allowed by the wire format, so it marks a
                        // misaligned or corrupt stream, and skipping it would only read further
                        // garbage.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded decoder. The stream must support Position, because the end offset is computed
        /// from it.
        /// </summary>
        public static _DBLuckyGift DeserializeLengthDelimited(Stream stream, _DBLuckyGift instance)
        {
            if (instance.luckyGiftList == null)
                instance.luckyGiftList = new List<_LuckyGift>();
            if (instance.luckyGiftNumList == null)
                instance.luckyGiftNumList = new List<_LuckyGiftNum>();
            // The length prefix is a varint, and adding the position after it gives the absolute
            // end. For example, at offset 0 a one-byte prefix of 5 leaves Position at 1, so the
            // body is offsets 1 to 5 and the loop stops at 6.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                // Stopping at the end offset leaves the bytes of any following message unread for
                // the next reader.
                if (stream.Position < length)
                {
                    int num = stream.ReadByte();
                    // Running out of data before the declared end is an error here, unlike in the
                    // unbounded reader.
                    if (num == -1)
                        throw new EndOfStreamException();
                    switch (num)
                    {
                        case 10:
                            instance.luckyGiftList.Add(_LuckyGift.DeserializeLengthDelimited(stream));
                            break;
                        case 16:
                            instance.touchOff = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 24:
                            instance.touchCount = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 34:
                            instance.luckyGiftNumList.Add(_LuckyGiftNum.DeserializeLengthDelimited(stream));
                            break;
                        default:
                            var key = ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;

                            if (field == 0U)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            break;
                    }
                }
                else
                    break;
            }
            // A nested message or varint that ran across the end leaves Position beyond it, and
            // this check rejects that instead of returning with the stream misaligned.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same as the length-delimited reader, except that the byte count comes from the caller;
        /// Position must already sit at the first body byte.
        /// </summary>
        public static _DBLuckyGift DeserializeLength(Stream stream, int length, _DBLuckyGift instance)
        {
            if (instance.luckyGiftList == null)
                instance.luckyGiftList = new List<_LuckyGift>();
            if (instance.luckyGiftNumList == null)
                instance.luckyGiftNumList = new List<_LuckyGiftNum>();
            // The end offset is absolute and computed in long arithmetic from the current
            // position.
            long num1 = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new EndOfStreamException();
                    }
                    switch (num2)
                    {
                        case 10:
                            instance.luckyGiftList.Add(_LuckyGift.DeserializeLengthDelimited(stream));
                            break;
                        case 16:
                            instance.touchOff = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 24:
                            instance.touchCount = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 34:
                            instance.luckyGiftNumList.Add(_LuckyGiftNum.DeserializeLengthDelimited(stream));
                            break;
                        default:
                            var key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            break;
                    }
                }
                else
                    break;
            }
            // Rejects a read that overran the caller's length, as in the prefixed reader.
            if (stream.Position != num1)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field-number order: every field 1 entry, then fields 2 and 3,
        /// then every field 4 entry. A null or empty list writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _DBLuckyGift instance)
        {
            if (instance.luckyGiftList != null)
            {
                foreach (var gift in instance.luckyGiftList)
                {
                    stream.WriteByte(10);
                    // Each nested entry is first encoded into a scratch stream, because its byte
                    // count must be written before it.
                    using (var ms = new MemoryStream())
                    {
                        _LuckyGift.Serialize(ms, gift);
                        uint size = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer returns the scratch stream's backing array, which can be
                        // longer than the data, so the write is capped at size.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
            // Scalars are written only after their setter has run, so a value explicitly set to 0
            // is still written while a value never set is omitted.
            if (instance.has_touchOff)
            {
                stream.WriteByte(16);
                // The cast to ulong sign-extends negative ints, so a negative value becomes a
                // ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.touchOff);
            }
            if (instance.has_touchCount)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.touchCount);
            }
            if (instance.luckyGiftNumList != null)
            {
                foreach (var giftNum in instance.luckyGiftNumList)
                {
                    stream.WriteByte(34);
                    using (var ms = new MemoryStream())
                    {
                        _LuckyGiftNum.Serialize(ms, giftNum);
                        uint size = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
        }
        /// <summary>
        /// ToArray copies only the written bytes, unlike GetBuffer.
        /// </summary>
        public static byte[] SerializeToBytes(_DBLuckyGift instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the body size as a varint and then the body, which is the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBLuckyGift instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// The has_ flags start false and are raised only by the matching setter; nothing here
        /// clears them.
        /// </summary>
        private bool m_isHave_luckyGiftList = false;
        /// <summary>
        /// For the lists this flag does not influence Serialize, which checks only whether the list
        /// is null.
        /// </summary>
        public bool has_luckyGiftList
        {
            get
            {
                return m_isHave_luckyGiftList;
            }
        }
        public global::System.Collections.Generic.List<_LuckyGift>
            luckyGiftList
        {
            get
            {
                return m_luckyGiftList;
            }
            set
            {
                m_luckyGiftList = value;
                m_isHave_luckyGiftList = true;
            }
        }
        private bool m_isHave_touchOff = false;
        public bool has_touchOff
        {
            get
            {
                return m_isHave_touchOff;
            }
        }
        /// <summary>
        /// Field 2. Setting it, including from the decoders, marks it to be written by Serialize.
        /// </summary>
        public int touchOff
        {
            get
            {
                return this.m_touchOff;
            }
            set
            {
                this.m_touchOff = value;
                this.m_isHave_touchOff = true;
            }
        }
        private bool m_isHave_touchCount = false;
        public bool has_touchCount
        {
            get
            {
                return m_isHave_touchCount;
            }
        }
        /// <summary>
        /// Field 3, with the same has_ rule as touchOff.
        /// </summary>
        public int touchCount
        {
            get
            {
                return this.m_touchCount;
            }
            set
            {
                this.m_touchCount = value;
                this.m_isHave_touchCount = true;
            }
        }
        private bool m_isHave_luckyGiftNumList = false;
        public bool has_luckyGiftNumList
        {
            get
            {
                return m_isHave_luckyGiftNumList;
            }
        }
        public global::System.Collections.Generic.List<_LuckyGiftNum>
            luckyGiftNumList
        {
            get
            {
                return m_luckyGiftNumList;
            }
            set
            {
                m_luckyGiftNumList = value;
                m_isHave_luckyGiftNumList = true;
            }
        }
        
        /// <summary>
        /// The lists start empty rather than null, so a new instance can be filled with Add
        /// directly; the null checks in the decoders cover lists a caller later set to null.
        /// </summary>
        private global::System.Collections.Generic.List<_LuckyGift> m_luckyGiftList = new global::System.Collections.Generic.List<_LuckyGift>();
        private int m_touchOff = default(int);
        private int m_touchCount = default(int);
        private global::System.Collections.Generic.List<_LuckyGiftNum> m_luckyGiftNumList = new global::System.Collections.Generic.List<_LuckyGiftNum>();
    }
    /// <summary>
    /// Two-field message: field 1 HeroId and field 2 args, both ints encoded as varints with tags 8
    /// and 16. With no repeated fields, its decoders need no list setup.
    /// </summary>
    [global::System.Serializable]
    public class CG_MELEE_SUIT_SELECT_HERO
    {
        public static CG_MELEE_SUIT_SELECT_HERO Deserialize(Stream stream)
        {
            CG_MELEE_SUIT_SELECT_HERO instance = new CG_MELEE_SUIT_SELECT_HERO();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_MELEE_SUIT_SELECT_HERO DeserializeLengthDelimited(Stream stream)
        {
            CG_MELEE_SUIT_SELECT_HERO instance = new CG_MELEE_SUIT_SELECT_HERO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_MELEE_SUIT_SELECT_HERO DeserializeLength(Stream stream, int length)
        {
            CG_MELEE_SUIT_SELECT_HERO instance = new CG_MELEE_SUIT_SELECT_HERO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_MELEE_SUIT_SELECT_HERO Deserialize(byte[] buffer)
        {
            var instance = new CG_MELEE_SUIT_SELECT_HERO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_MELEE_SUIT_SELECT_HERO Deserialize(byte[] buffer, CG_MELEE_SUIT_SELECT_HERO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until end of stream. A field that occurs more than once overwrites the earlier
        /// value, so the last occurrence wins.
        /// </summary>
        public static CG_MELEE_SUIT_SELECT_HERO Deserialize(Stream stream, CG_MELEE_SUIT_SELECT_HERO instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is field 1, wire type 0 (varint), narrowed to int by keeping the low
                    // 32 bits.
                    case 8:
                        instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.args = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Keys not matched above are decoded in full and their values skipped, so an
                    // unknown field does not stop the read.
                    default:
                        var key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;

                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// The varint prefix bounds the read, and Position must be available to compute the end
        /// offset.
        /// </summary>
        public static CG_MELEE_SUIT_SELECT_HERO DeserializeLengthDelimited(Stream stream, CG_MELEE_SUIT_SELECT_HERO instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position < length)
                {
                    int num = stream.ReadByte();
                    if (num == -1)
                        throw new EndOfStreamException();
                    switch (num)
                    {
                        case 8:
                            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 16:
                            instance.args = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        default:
                            var key = ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;

                            if (field == 0U)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            break;
                    }
                }
                else
                    break;
            }
            // A value that crossed the declared end leaves Position past it and is rejected here.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// The byte count is supplied by the caller instead of being read from the stream.
        /// </summary>
        public static CG_MELEE_SUIT_SELECT_HERO DeserializeLength(Stream stream, int length, CG_MELEE_SUIT_SELECT_HERO instance)
        {
            long num1 = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new EndOfStreamException();
                    }
                    switch (num2)
                    {
                        case 8:
                            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 16:
                            instance.args = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        default:
                            var key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            break;
                    }
                }
                else
                    break;
            }
            if (stream.Position != num1)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes only fields that have been set, so an instance with neither set serializes to
        /// zero bytes and reads back with both has_ flags false.
        /// </summary>
        public static void Serialize(Stream stream, CG_MELEE_SUIT_SELECT_HERO instance)
        {
            if (instance.has_HeroId)
            {
                stream.WriteByte(8);
                // A negative HeroId is sign-extended by the cast and written as a ten-byte varint,
                // which the readers narrow back to the same int.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
            }
            if (instance.has_args)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.args);
            }
        }
        public static byte[] SerializeToBytes(CG_MELEE_SUIT_SELECT_HERO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Serializes to an array first so that its exact length can be written as the varint
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_MELEE_SUIT_SELECT_HERO instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Raised only by the HeroId setter, which the decoders also use, so it is true after
        /// reading a message that contained field 1.
        /// </summary>
        private bool m_isHave_HeroId = false;
        public bool has_HeroId
        {
            get
            {
                return m_isHave_HeroId;
            }
        }
        /// <summary>
        /// Field 1; the setter raises has_HeroId, which is what makes Serialize emit it.
        /// </summary>
        public int HeroId
        {
            get
            {
                return m_HeroId;
            }
            set
            {
                m_HeroId = value;
                m_isHave_HeroId = true;
            }
        }

        private bool m_isHave_args = false;
        public bool has_args
        {
            get
            {
                return m_isHave_args;
            }
        }
        /// <summary>
        /// Field 2; the setter raises has_args in the same way.
        /// </summary>
        public int args
        {
            get
            {
                return m_args;
            }
            set
            {
                m_args = value;
                m_isHave_args = true;
            }
        }

        private int m_HeroId = default(int);
        private int m_args = default(int);
    }

    /// <summary>
    /// Same wire layout as CG_MELEE_SUIT_SELECT_HERO, with HeroId as field 1 and args as field 2,
    /// so bytes written by either type decode into the other.
    /// </summary>
    [global::System.Serializable]
    public class GC_MELEE_SUIT_SELECT_HERO
    {
        public static GC_MELEE_SUIT_SELECT_HERO Deserialize(Stream stream)
        {
            GC_MELEE_SUIT_SELECT_HERO instance = new GC_MELEE_SUIT_SELECT_HERO();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_MELEE_SUIT_SELECT_HERO DeserializeLengthDelimited(Stream stream)
        {
            GC_MELEE_SUIT_SELECT_HERO instance = new GC_MELEE_SUIT_SELECT_HERO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_MELEE_SUIT_SELECT_HERO DeserializeLength(Stream stream, int length)
        {
            GC_MELEE_SUIT_SELECT_HERO instance = new GC_MELEE_SUIT_SELECT_HERO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_MELEE_SUIT_SELECT_HERO Deserialize(byte[] buffer)
        {
            var instance = new GC_MELEE_SUIT_SELECT_HERO();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_MELEE_SUIT_SELECT_HERO Deserialize(byte[] buffer, GC_MELEE_SUIT_SELECT_HERO instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decoder: it ends cleanly at end of stream, and later duplicates of a field
        /// replace earlier ones.
        /// </summary>
        public static GC_MELEE_SUIT_SELECT_HERO Deserialize(Stream stream, GC_MELEE_SUIT_SELECT_HERO instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is field 1 as a varint; the int cast keeps the low 32 bits, which
                    // restores negative values written sign-extended.
                    case 8:
                        instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.args = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other key is read in full, rejected if its field number is 0, and
                    // otherwise skipped.
                    default:
                        var key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;

                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// Reads a varint length first and then decodes fields until Position reaches the end
        /// offset computed from it.
        /// </summary>
        public static GC_MELEE_SUIT_SELECT_HERO DeserializeLengthDelimited(Stream stream, GC_MELEE_SUIT_SELECT_HERO instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (true)
            {
                if (stream.Position < length)
                {
                    int num = stream.ReadByte();
                    if (num == -1)
                        throw new EndOfStreamException();
                    switch (num)
                    {
                        case 8:
                            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 16:
                            instance.args = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        default:
                            var key = ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;

                            if (field == 0U)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, key);
                            break;
                    }
                }
                else
                    break;
            }
            // Overshooting the declared length is treated as an error rather than silently
            // accepted.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Bounded by the caller's length instead of a prefix; Position must be at the first body
        /// byte.
        /// </summary>
        public static GC_MELEE_SUIT_SELECT_HERO DeserializeLength(Stream stream, int length, GC_MELEE_SUIT_SELECT_HERO instance)
        {
            long num1 = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new EndOfStreamException();
                    }
                    switch (num2)
                    {
                        case 8:
                            instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        case 16:
                            instance.args = (int)ProtocolParser.ReadUInt64(stream);
                            break;
                        default:
                            var key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            break;
                    }
                }
                else
                    break;
            }
            if (stream.Position != num1)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Fields are written in field-number order and only when their has_ flag is set.
        /// </summary>
        public static void Serialize(Stream stream, GC_MELEE_SUIT_SELECT_HERO instance)
        {
            if (instance.has_HeroId)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
            }
            if (instance.has_args)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.args);
            }
        }
        public static byte[] SerializeToBytes(GC_MELEE_SUIT_SELECT_HERO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The varint length is written first so that DeserializeLengthDelimited can bound its
        /// read.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_MELEE_SUIT_SELECT_HERO instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        private bool m_isHave_HeroId = false;
        public bool has_HeroId
        {
            get
            {
                return m_isHave_HeroId;
            }
        }
        /// <summary>
        /// Field 1; setting any value, including 0, marks it to be written.
        /// </summary>
        public int HeroId
        {
            get
            {
                return m_HeroId;
            }
            set
            {
                m_HeroId = value;
                m_isHave_HeroId = true;
            }
        }

        private bool m_isHave_args = false;
        public bool has_args
        {
            get
            {
                return m_isHave_args;
            }
        }
        /// <summary>
        /// Field 2; setting any value, including 0, marks it to be written.
        /// </summary>
        public int args
        {
            get
            {
                return m_args;
            }
            set
            {
                m_args = value;
                m_isHave_args = true;
            }
        }

        private int m_HeroId = default(int);
        private int m_args = default(int);
    }
}
