/*
 * Three record types are converted to and from the protocol buffers wire format with SilentOrbit's
 * ProtocolParser, and each type offers the same set of static Deserialize and Serialize entry
 * points. The convenience overloads create an instance or wrap a buffer, then forward to one of
 * three reading loops. The loops differ only in where they stop: at the end of the stream, at a
 * length prefix read from the stream, or at a length the caller gives. Each loop dispatches on a
 * one-byte key, stores known fields through the property setters, and skips unknown fields by wire
 * type. Serialize writes the fields in ascending field number, and SerializeLengthDelimited
 * buffers that output so it can prefix it with its byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// Holds two 64-bit scalar fields (1 and 2) and two repeated int fields (3 and 4), all stored
    /// as varints with wire type 0.
    /// </summary>
    [global::System.Serializable]
    public class _DBCommonShop
    {
        /// <summary>
        /// Each scalar pairs its value with a presence flag that only the setter raises. Serialize
        /// checks that flag, so a field set to 0 is still written and a field never set is left
        /// out.
        /// </summary>
        private bool m_isHave_weekRefreshTime = false;
        private long m_weekRefreshTime;
        private bool m_isHave_dayRefreshTime = false;
        private long m_dayRefreshTime;
        /// <summary>
        /// The list flags are raised only by the list setters. Add calls made during
        /// deserialization leave them false, and Serialize writes any non-null list whatever its
        /// flag says.
        /// </summary>
        private bool m_isHave_commodityId = false;
        private List<int> m_commodityId = new List<int>();
        private bool m_isHave_times = false;
        private List<int> m_times = new List<int>();
        public _DBCommonShop() { }

        /// <summary>
        /// Reads fields until the stream ends, so it fits a stream that holds exactly one message.
        /// For a message embedded in a larger stream, use the length-bounded variants.
        /// </summary>
        public static _DBCommonShop Deserialize(Stream stream)
        {
            _DBCommonShop instance = new _DBCommonShop();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the fields; the bounds checks are in the instance
        /// overload.
        /// </summary>
        public static _DBCommonShop DeserializeLengthDelimited(Stream stream)
        {
            _DBCommonShop instance = new _DBCommonShop();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The caller supplies the byte count, so no prefix is read from the stream.
        /// </summary>
        public static _DBCommonShop DeserializeLength(Stream stream, int length)
        {
            _DBCommonShop instance = new _DBCommonShop();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and reads it to the end.
        /// </summary>
        public static _DBCommonShop Deserialize(byte[] buffer)
        {
            _DBCommonShop instance = new _DBCommonShop();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance instead of a new one: scalars found in the buffer overwrite old
        /// values and list entries are appended. For example, an instance whose commodityId is [5],
        /// read from bytes 24 07, ends with [5, 7].
        /// </summary>
        public static _DBCommonShop Deserialize(byte[] buffer, _DBCommonShop instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Null lists are replaced before the loop because repeated fields are added one entry at a
        /// time. The replacement goes through the setter, so it also raises that list's presence
        /// flag.
        /// </summary>
        public static _DBCommonShop Deserialize(Stream stream, _DBCommonShop instance)
        {
            if (instance.commodityId == null)
                instance.commodityId = new List<int>();
            if (instance.times == null)
                instance.times = new List<int>();
            while (true)
            {
                // A -1 from ReadByte at a key boundary is the normal end of an unbounded message,
                // so the loop ends and returns the instance.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Each case label is a complete one-byte key, (field number << 3) | wire type; for
                // example, 24 is field 3 with wire type 0 (varint). Multi-byte keys, and known
                // fields sent with another wire type, fall through to the generic path below.
                switch (num)
                {
                    case 8:
                        // The varint is read unsigned and cast back. A negative long written by
                        // Serialize as its two's-complement bit pattern therefore comes back
                        // unchanged.
                        instance.weekRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dayRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Every occurrence of key 24 appends one entry, so the list keeps stream
                        // order. The cast keeps the low 32 bits: 0xFFFFFFFFFFFFFFFF, which is how
                        // Serialize writes -1, becomes -1 again.
                        instance.commodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.times.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                // ReadKey decodes the key from the byte already consumed plus any further varint
                // bytes. Field number 0 is not valid in the format, so it is reported instead of
                // skipped.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // SkipKey moves past the unknown field's value according to its wire type, so
                // fields this class does not know about do not stop the read.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Same field handling as the unbounded Deserialize, but the body ends at a varint length
        /// prefix read first.
        /// </summary>
        public static _DBCommonShop DeserializeLengthDelimited(Stream stream, _DBCommonShop instance)
        {
            if (instance.commodityId == null)
                instance.commodityId = new List<int>();
            if (instance.times == null)
                instance.times = new List<int>();
            // The end offset is computed after the prefix is read, so it counts only the message
            // body. For example, a prefix of 4 read at position 0 leaves the stream at 1 and gives
            // an end of 5.
            long num1 = (long)ProtocolParser.ReadUInt32(stream);
            long num2 = stream.Position + num1;
            while (true)
            {
                // The stream's Position must be readable. Landing exactly on the end stops the
                // loop. Going past it means the last value crossed the boundary, and that throws
                // instead of reading on into whatever follows.
                if (stream.Position >= num2)
                {
                    if (stream.Position == num2)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                // Inside a declared length, reaching the end of the stream means the data was cut
                // short. Here that is an error, unlike in the unbounded Deserialize.
                if (num3 == -1)
                    throw new EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.weekRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dayRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.commodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.times.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num3, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBCommonShop DeserializeLength(Stream stream, int length, _DBCommonShop instance)
        {
            if (instance.commodityId == null)
                instance.commodityId = new List<int>();
            if (instance.times == null)
                instance.times = new List<int>();
            // Same bounded loop as DeserializeLengthDelimited, but the end comes from the length
            // argument. A length of 0 returns the instance without reading anything.
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num1)
                {
                    if (stream.Position == num1)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.weekRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dayRefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.commodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.times.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes each field as a one-byte key followed by a varint, in ascending field number. The
        /// order matches the keys the readers expect, though the readers accept any order.
        /// </summary>
        public static void Serialize(Stream stream, _DBCommonShop instance)
        {
            // Scalars are written only when their flag is set, so a freshly constructed instance,
            // whose lists are empty, serializes to zero bytes.
            if (instance.has_weekRefreshTime)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.weekRefreshTime);
            }
            if (instance.has_dayRefreshTime)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dayRefreshTime);
            }
            // A list set to null is skipped here instead of throwing, and the next Deserialize
            // into this instance replaces it with an empty list.
            if (instance.commodityId != null)
            {
                // Repeated values are written unpacked, one key per element. A negative int is
                // sign-extended by the ulong cast, so -1 goes out as the 64-bit all-ones varint,
                // which takes ten bytes.
                foreach (int num in instance.commodityId)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
            if (instance.times != null)
            {
                foreach (int num in instance.times)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
        }
        /// <summary>
        /// ToArray copies only the bytes written, so the result length equals the serialized size.
        /// </summary>
        public static byte[] SerializeToBytes(_DBCommonShop instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The message is fully serialized first because its byte count must be known before the
        /// prefix is written. The output has the layout DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBCommonShop instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        /// <summary>
        /// True only after the setter has run, either from caller code or from deserializing field
        /// 1.
        /// </summary>
        public bool has_weekRefreshTime
        {
            get
            {
                return this.m_isHave_weekRefreshTime;
            }
        }
        public long weekRefreshTime
        {
            get
            {
                return this.m_weekRefreshTime;
            }
            set
            {
                this.m_weekRefreshTime = value;
                this.m_isHave_weekRefreshTime = true;
            }
        }

        public bool has_dayRefreshTime
        {
            get
            {
                return this.m_isHave_dayRefreshTime;
            }
        }
        public long dayRefreshTime
        {
            get
            {
                return this.m_dayRefreshTime;
            }
            set
            {
                this.m_dayRefreshTime = value;
                this.m_isHave_dayRefreshTime = true;
            }
        }

        public bool has_commodityId
        {
            get
            {
                return this.m_isHave_commodityId;
            }
        }
        /// <summary>
        /// The getter returns the live list, so callers and the deserializers add to it directly
        /// without raising has_commodityId.
        /// </summary>
        public List<int> commodityId
        {
            get
            {
                return this.m_commodityId;
            }
            set
            {
                this.m_commodityId = value;
                this.m_isHave_commodityId = true;
            }
        }

        public bool has_times
        {
            get
            {
                return this.m_isHave_times;
            }
        }
        public List<int> times
        {
            get
            {
                return this.m_times;
            }
            set
            {
                this.m_times = value;
                this.m_isHave_times = true;
            }
        }//times
    }

    /// <summary>
    /// Uses the same encoding as _DBCommonShop, with one 64-bit scalar (field 1) and four repeated
    /// int fields (2 to 5). The same key byte means a different field in each type: 16 is
    /// dayRefreshTime there but a commodityId entry here.
    /// </summary>
    [global::System.Serializable]
    public class _DBSecretShop
    {
        private bool m_isHave_refreshTime = false;
        private long m_refreshTime;
        private bool m_isHave_commodityId = false;
        private List<int> m_commodityId = new List<int>();
        private bool m_isHave_times = false;
        private List<int> m_times = new List<int>();
        /// <summary>
        /// The four lists are filled independently, one entry per key occurrence, so nothing in
        /// this class keeps their lengths equal.
        /// </summary>
        private bool m_isHave_notResetCommodityId = false;
        private List<int> m_notResetCommodityId = new List<int>();
        private bool m_isHave_notResetTimes = false;
        private List<int> m_notResetTimes = new List<int>();
        public _DBSecretShop() { }

        public static _DBSecretShop Deserialize(Stream stream)
        {
            _DBSecretShop instance = new _DBSecretShop();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DBSecretShop DeserializeLengthDelimited(Stream stream)
        {
            _DBSecretShop instance = new _DBSecretShop();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _DBSecretShop DeserializeLength(Stream stream, int length)
        {
            _DBSecretShop instance = new _DBSecretShop();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBSecretShop Deserialize(byte[] buffer)
        {
            _DBSecretShop instance = new _DBSecretShop();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBSecretShop Deserialize(byte[] buffer, _DBSecretShop instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// An unbounded read as in _DBCommonShop: it stops only at the end of the stream, merges
        /// into the instance, and first makes all four lists non-null.
        /// </summary>
        public static _DBSecretShop Deserialize(Stream stream, _DBSecretShop instance)
        {
            if (instance.commodityId == null)
                instance.commodityId = new List<int>();
            if (instance.times == null)
                instance.times = new List<int>();
            if (instance.notResetCommodityId == null)
                instance.notResetCommodityId = new List<int>();
            if (instance.notResetTimes == null)
                instance.notResetTimes = new List<int>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Keys 8 to 40 are fields 1 to 5, all varints. Other key bytes, such as 48 for
                // field 6 or 10 for field 1 with wire type 2, go to the skip path below.
                switch (num)
                {
                    case 8:
                        instance.refreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.times.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.notResetCommodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.notResetTimes.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Reads a varint prefix, then fields up to exactly that many bytes. A body with some
        /// fields absent is still accepted, leaving those fields at their current values.
        /// </summary>
        public static _DBSecretShop DeserializeLengthDelimited(Stream stream, _DBSecretShop instance)
        {
            if (instance.commodityId == null)
                instance.commodityId = new List<int>();
            if (instance.times == null)
                instance.times = new List<int>();
            if (instance.notResetCommodityId == null)
                instance.notResetCommodityId = new List<int>();
            if (instance.notResetTimes == null)
                instance.notResetTimes = new List<int>();
            long num1 = (long)ProtocolParser.ReadUInt32(stream);
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    if (stream.Position == num2)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                if (num3 == -1)
                    throw new EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.refreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.times.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.notResetCommodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.notResetTimes.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num3, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// The length comes from the caller. A negative length puts the end before the current
        /// position, so the first check throws "Read past max limit" before any byte is read.
        /// </summary>
        public static _DBSecretShop DeserializeLength(Stream stream, int length, _DBSecretShop instance)
        {
            if (instance.commodityId == null)
                instance.commodityId = new List<int>();
            if (instance.times == null)
                instance.times = new List<int>();
            if (instance.notResetCommodityId == null)
                instance.notResetCommodityId = new List<int>();
            if (instance.notResetTimes == null)
                instance.notResetTimes = new List<int>();
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num1)
                {
                    if (stream.Position == num1)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.refreshTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.times.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.notResetCommodityId.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.notResetTimes.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes field 1 only if it is set, then every entry of each non-null list in field order;
        /// empty lists add no bytes.
        /// </summary>
        public static void Serialize(Stream stream, _DBSecretShop instance)
        {
            if (instance.has_refreshTime)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.refreshTime);
            }
            if (instance.commodityId != null)
            {
                foreach (int num in instance.commodityId)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
            if (instance.times != null)
            {
                foreach (int num in instance.times)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
            // The two notReset lists follow the first two with keys 32 and 40, so a reader sees
            // all commodityId entries before any times entries.
            if (instance.notResetCommodityId != null)
            {
                foreach (int num in instance.notResetCommodityId)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
            if (instance.notResetTimes != null)
            {
                foreach (int num in instance.notResetTimes)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
        }
        public static byte[] SerializeToBytes(_DBSecretShop instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Prefixes the body with its byte count as a varint, the layout DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBSecretShop instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        public bool has_refreshTime
        {
            get
            {
                return this.m_isHave_refreshTime;
            }
        }
        public long refreshTime
        {
            get
            {
                return this.m_refreshTime;
            }
            set
            {
                this.m_refreshTime = value;
                this.m_isHave_refreshTime = true;
            }
        }

        public bool has_commodityId
        {
            get
            {
                return this.m_isHave_commodityId;
            }
        }
        public List<int> commodityId
        {
            get
            {
                return this.m_commodityId;
            }
            set
            {
                this.m_commodityId = value;
                this.m_isHave_commodityId = true;
            }
        }

        public bool has_times
        {
            get
            {
                return this.m_isHave_times;
            }
        }
        public List<int> times
        {
            get
            {
                return this.m_times;
            }
            set
            {
                this.m_times = value;
                this.m_isHave_times = true;
            }
        }//times

        public bool has_notResetCommodityId
        {
            get
            {
                return this.m_isHave_notResetCommodityId;
            }
        }
        /// <summary>
        /// Setting any list property, even to an empty list, raises its presence flag, but
        /// Serialize ignores the list flags.
        /// </summary>
        public List<int> notResetCommodityId
        {
            get
            {
                return this.m_notResetCommodityId;
            }
            set
            {
                this.m_notResetCommodityId = value;
                this.m_isHave_notResetCommodityId = true;
            }
        }

        public bool has_notResetTimes
        {
            get
            {
                return this.m_isHave_notResetTimes;
            }
        }
        public List<int> notResetTimes
        {
            get
            {
                return this.m_notResetTimes;
            }
            set
            {
                this.m_notResetTimes = value;
                this.m_isHave_notResetTimes = true;
            }
        }//notResetTimes
    }

    /// <summary>
    /// Holds an unsigned 32-bit scalar (field 1), a repeated int field (2), and a repeated
    /// embedded-message field (3) whose elements are _EmojLikeInfo values.
    /// </summary>
    [global::System.Serializable]
    public class _DBEmojShop
    {
        private bool m_isHave_OwnEmoj = false;
        /// <summary>
        /// OwnEmoj is a uint read and written with the 32-bit varint calls, so it has no sign
        /// extension, unlike the int lists.
        /// </summary>
        private uint m_OwnEmoj;
        private bool m_isHave_EmojEquipList = false;
        private List<int> m_EmojEquipList = new List<int>();
        private bool m_isHave_MyLikeInfos = false;
        private List<_EmojLikeInfo> m_MyLikeInfos = new List<_EmojLikeInfo>();
        public _DBEmojShop() { }

        public static _DBEmojShop Deserialize(Stream stream)
        {
            _DBEmojShop instance = new _DBEmojShop();
            Deserialize(stream, instance);
            return instance;
        }
        public static _DBEmojShop DeserializeLengthDelimited(Stream stream)
        {
            _DBEmojShop instance = new _DBEmojShop();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _DBEmojShop DeserializeLength(Stream stream, int length)
        {
            _DBEmojShop instance = new _DBEmojShop();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBEmojShop Deserialize(byte[] buffer)
        {
            _DBEmojShop instance = new _DBEmojShop();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBEmojShop Deserialize(byte[] buffer, _DBEmojShop instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The same unbounded merge as the other types. MyLikeInfos entries are appended and never
        /// matched against entries already in the list.
        /// </summary>
        public static _DBEmojShop Deserialize(Stream stream, _DBEmojShop instance)
        {
            if (instance.EmojEquipList == null)
                instance.EmojEquipList = new List<int>();
            if (instance.MyLikeInfos == null)
                instance.MyLikeInfos = new List<_EmojLikeInfo>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        instance.OwnEmoj = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.EmojEquipList.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 26 is field 3 with wire type 2 (length-delimited). Each occurrence adds
                    // one new _EmojLikeInfo, built by _EmojLikeInfo.DeserializeLengthDelimited
                    // from the bytes after the key.
                    case 26:
                        instance.MyLikeInfos.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBEmojShop DeserializeLengthDelimited(Stream stream, _DBEmojShop instance)
        {
            if (instance.EmojEquipList == null)
                instance.EmojEquipList = new List<int>();
            if (instance.MyLikeInfos == null)
                instance.MyLikeInfos = new List<_EmojLikeInfo>();
            // The bound covers the outer message only. Nested elements are read by their own call,
            // and if one ends past this message's end, the next Position check throws.
            long num1 = (long)ProtocolParser.ReadUInt32(stream);
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    if (stream.Position == num2)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                if (num3 == -1)
                    throw new EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.OwnEmoj = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.EmojEquipList.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        instance.MyLikeInfos.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num3, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBEmojShop DeserializeLength(Stream stream, int length, _DBEmojShop instance)
        {
            if (instance.EmojEquipList == null)
                instance.EmojEquipList = new List<int>();
            if (instance.MyLikeInfos == null)
                instance.MyLikeInfos = new List<_EmojLikeInfo>();
            // The end is the caller's length past the current position, so the nested reads in
            // case 26 are checked against it only between fields.
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num1)
                {
                    if (stream.Position == num1)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.OwnEmoj = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.EmojEquipList.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        instance.MyLikeInfos.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// OwnEmoj is written only if set. Both lists are written element by element, and skipped
        /// when null.
        /// </summary>
        public static void Serialize(Stream stream, _DBEmojShop instance)
        {
            if (instance.has_OwnEmoj)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt32(stream, instance.OwnEmoj);
            }
            if (instance.EmojEquipList != null)
            {
                foreach (int num in instance.EmojEquipList)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong)num);
                }
            }
            if (instance.MyLikeInfos != null)
            {
                // Each element is written as key 26, then a varint byte count, then the element's
                // bytes, which is what the case 26 readers receive.
                foreach (_EmojLikeInfo likeInfo in instance.MyLikeInfos)
                {
                    stream.WriteByte(26);
                    // The element goes into a scratch stream first so its length is known before
                    // the prefix is written.
                    using (MemoryStream empty = new MemoryStream())
                    {
                        _EmojLikeInfo.Serialize(empty, likeInfo);
                        uint length = (uint)empty.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the backing array, which can be longer than the data,
                        // so only the first length bytes are copied.
                        stream.Write(empty.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }
        public static byte[] SerializeToBytes(_DBEmojShop instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Prefixes the body with its byte count as a varint, matching DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBEmojShop instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        public bool has_OwnEmoj
        {
            get
            {
                return this.m_isHave_OwnEmoj;
            }
        }
        public uint OwnEmoj
        {
            get
            {
                return this.m_OwnEmoj;
            }
            set
            {
                this.m_OwnEmoj = value;
                this.m_isHave_OwnEmoj = true;
            }
        }

        public bool has_EmojEquipList
        {
            get
            {
                return this.m_isHave_EmojEquipList;
            }
        }
        public List<int> EmojEquipList
        {
            get
            {
                return this.m_EmojEquipList;
            }
            set
            {
                this.m_EmojEquipList = value;
                this.m_isHave_EmojEquipList = true;
            }
        }

        public bool has_MyLikeInfos
        {
            get
            {
                return this.m_isHave_MyLikeInfos;
            }
        }
        /// <summary>
        /// Elements are kept by reference and serialized in list order, one field-3 entry each.
        /// </summary>
        public List<_EmojLikeInfo> MyLikeInfos
        {
            get
            {
                return this.m_MyLikeInfos;
            }
            set
            {
                this.m_MyLikeInfos = value;
                this.m_isHave_MyLikeInfos = true;
            }
        }//MyLikeInfos
    }
}
