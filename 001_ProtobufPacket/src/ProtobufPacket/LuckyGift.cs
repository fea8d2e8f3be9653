/*
 * Encodes and decodes three protocol buffer messages with SilentOrbit's ProtocolParser: a record
 * of two integers and four booleans, a message carrying a repeated list of those records, and a
 * message carrying a single integer. Each class pairs private value fields with presence flags
 * that property setters switch on; Serialize writes only flagged fields, except the list, which is
 * written whenever it is non-null. The Deserialize overloads differ only in how they find the end
 * of a message: end of stream, a varint length prefix, or a length given by the caller. The list
 * message nests records as length-delimited entries, so its decoder calls
 * _LuckyGift.DeserializeLengthDelimited for each tag-10 entry, and its encoder buffers each record
 * first to learn its length. Decoders fill either a new instance or one the caller supplies, and a
 * reused record or list instance keeps state from earlier reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// A record of six optional fields, numbered 1 to 6 on the wire: fields 1 and 5 are integers
    /// encoded as varints and the other four are booleans. Each value has a presence flag that its
    /// property setter turns on and nothing in the class turns off, so once a field is set or
    /// decoded it counts as present for Serialize.
    /// </summary>
    [Serializable]
    public class _LuckyGift
    {
        /// <summary>
        /// Each m_isHave_ flag is read by the matching has_ property and becomes true on the first
        /// assignment through the setter, even when the assigned value equals the type default.
        /// </summary>
        bool m_isHave_luckyGiftTabId;
        private int m_luckyGiftTabId;
        bool m_isHave_isCost;
        private bool m_isCost;
        bool m_isHave_isCanGet;
        private bool m_isCanGet;
        bool m_isHave_isGet;
        private bool m_isGet;
        bool m_isHave_refreshTime;
        private int m_refreshTime;
        bool m_isHave_IsOverTime;
        private bool m_IsOverTime;
        public _LuckyGift () {}
        /// <summary>
        /// Decodes a record that runs to the end of the stream, so the stream must hold this
        /// message alone; a record embedded in a larger message needs DeserializeLengthDelimited.
        /// </summary>
        public static _LuckyGift Deserialize(Stream stream)
        {
            _LuckyGift instance = new _LuckyGift();
            _LuckyGift.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the record, in the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static _LuckyGift DeserializeLengthDelimited(Stream stream)
        {
            _LuckyGift instance = new _LuckyGift();
            _LuckyGift.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, with the caller supplying the
        /// length instead of a prefix.
        /// </summary>
        public static _LuckyGift DeserializeLength(Stream stream, int length)
        {
            _LuckyGift instance = new _LuckyGift();
            _LuckyGift.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole array as one record; the MemoryStream is disposed once decoding ends.
        /// </summary>
        public static _LuckyGift Deserialize(byte[] buffer)
        {
            _LuckyGift instance = new _LuckyGift();
            using (MemoryStream ms = new MemoryStream(buffer))
                _LuckyGift.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the supplied instance rather than a new one and returns that same object.
        /// </summary>
        public static _LuckyGift Deserialize(byte[] buffer, _LuckyGift instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return _LuckyGift.Deserialize(ms, instance);
        }
        
        /// <summary>
        /// Loops over tags until ReadByte reports the end of the stream, which ends the message
        /// normally when it falls between fields. If a field number appears twice, the later value
        /// overwrites the earlier one.
        /// </summary>
        public static _LuckyGift Deserialize(Stream stream, _LuckyGift instance)
        {
            // The four booleans are reset through their setters before reading, so their presence
            // flags become true even if the stream lacks them. Fields 1 and 5 are not reset and
            // keep earlier values when an instance is reused. isCanGet starts as true, so a stream
            // without field 3 decodes it as true.
            instance.isCost = false;
            instance.isCanGet = true;
            instance.isGet = false;
            instance.IsOverTime = false;
            while (true)
            {
                // A single-byte tag is (field number << 3) | wire type: 8 is field 1 as a varint,
                // 16 is field 2, and so on up to 48 for field 6. A tag that matches no case falls
                // to default, including a known field sent with a different wire type.
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        // The varint is cut to its low 32 bits and then read as signed. Serialize
                        // writes -1 as the 64-bit value 0xFFFFFFFFFFFFFFFF; its low 32 bits
                        // 0xFFFFFFFF become uint 4294967295 and then int -1 again.
                        instance.luckyGiftTabId = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isCost = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.isCanGet = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.isGet = ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.refreshTime = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.IsOverTime = ProtocolParser.ReadBool(stream);
                        continue;

                    default:
                        // ReadKey decodes the full tag, which can take more than one byte when the
                        // field number exceeds 15. Field 0 is not a valid field number in the
                        // protobuf format. SkipKey then passes over the value according to its
                        // wire type, so fields this class does not know are ignored.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint length and stops at the current position plus that length, so the stream
        /// must support Position. Example: a prefix of 5 that leaves the position at 20 sets limit
        /// to 25, and fields are read until the position reaches 25.
        /// </summary>
        public static _LuckyGift DeserializeLengthDelimited(Stream stream, _LuckyGift instance)
        {
            instance.isCost = false;
            instance.isCanGet = true;
            instance.isGet = false;
            instance.IsOverTime = false;
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                // Inside the declared length, running out of bytes is an error rather than a
                // normal end.
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.luckyGiftTabId = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isCost = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.isCanGet = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.isGet = ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.refreshTime = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.IsOverTime = ProtocolParser.ReadBool(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that crossed the limit leaves the position beyond it, for example at 27 with
            // a limit of 25. The loop exits and this check rejects the message instead of
            // returning a record that read into whatever follows.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;

        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, but with the length passed in. With a length of
        /// 0 no bytes are read and only the boolean defaults are applied.
        /// </summary>
        public static _LuckyGift DeserializeLength(Stream stream, int length, _LuckyGift instance)
        {
            instance.isCost = false;
            instance.isCanGet = true;
            instance.isGet = false;
            instance.IsOverTime = false;
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.luckyGiftTabId = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isCost = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.isCanGet = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.isGet = ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.refreshTime = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.IsOverTime = ProtocolParser.ReadBool(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes each present field in ascending field order as its single-byte tag followed by a
        /// varint, and absent fields produce no bytes. A new instance with nothing set serializes
        /// to an empty stream. Because decoding marks all four booleans present, a decoded record
        /// that is written back always includes fields 2, 3, 4 and 6.
        /// </summary>
        public static void Serialize(Stream stream, _LuckyGift instance)
        {
            if(instance.has_luckyGiftTabId)
            {
                stream.WriteByte(8);
                // Casting the int to ulong sign-extends negatives, so a negative value takes ten
                // varint bytes; the decoder's truncation to 32 bits restores it.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.luckyGiftTabId);
            }
            if(instance.has_isCost)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isCost);
            }
            if(instance.has_isCanGet)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.isCanGet);
            }
            if(instance.has_isGet)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteBool(stream, instance.isGet);
            }
            if(instance.has_refreshTime)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.refreshTime);
            }
            if(instance.has_IsOverTime)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteBool(stream, instance.IsOverTime);
            }
        }
        
        /// <summary>
        /// Collects the bytes in a MemoryStream; ToArray copies only the written length.
        /// </summary>
        public static byte[] SerializeToBytes(_LuckyGift instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                _LuckyGift.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to an array first because the length prefix must come before the body, and
        /// its value is not known until the body is built.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _LuckyGift instance)
        {
            byte[] data = _LuckyGift.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// True once luckyGiftTabId has been assigned or decoded; Serialize checks it before
        /// writing field 1.
        /// </summary>
        public bool has_luckyGiftTabId
        {
            get{ return m_isHave_luckyGiftTabId;}
        }
        /// <summary>
        /// Assigning any value, 0 included, marks field 1 present.
        /// </summary>
        public int luckyGiftTabId
        {
            get { return m_luckyGiftTabId; }
            set
            {
                m_luckyGiftTabId = value;
                m_isHave_luckyGiftTabId = true;
            }
        }

        public bool has_isCost
        {
            get{ return m_isHave_isCost;}
        }
        public bool isCost
        {
            get { return m_isCost; }
            set
            {
                m_isCost = value;
                m_isHave_isCost = true;
            }
        }

        public bool has_isCanGet
        {
            get{ return m_isHave_isCanGet;}
        }
        /// <summary>
        /// Decoding assigns true here before reading, so a stream without field 3 yields isCanGet
        /// true and has_isCanGet true.
        /// </summary>
        public bool isCanGet
        {
            get { return m_isCanGet; }
            set
            {
                m_isCanGet = value;
                m_isHave_isCanGet = true;
            }
        }

        public bool has_isGet
        {
            get{ return m_isHave_isGet;}
        }
        public bool isGet
        {
            get { return m_isGet; }
            set
            {
                m_isGet = value;
                m_isHave_isGet = true;
            }
        }

        public bool has_refreshTime
        {
            get{ return m_isHave_refreshTime;}
        }
        /// <summary>
        /// Field 5, tag 40. Unlike the booleans it is not reset by decoding, so an absent field
        /// leaves the previous value and flag in place.
        /// </summary>
        public int refreshTime
        {
            get { return m_refreshTime; }
            set
            {
                m_refreshTime = value;
                m_isHave_refreshTime = true;
            }
        }

        public bool has_IsOverTime
        {
            get{ return m_isHave_IsOverTime;}
        }
        /// <summary>
        /// Field 6, tag 48; reset to false at the start of each decode.
        /// </summary>
        public bool IsOverTime
        {
            get { return m_IsOverTime; }
            set
            {
                m_IsOverTime = value;
                m_isHave_IsOverTime = true;
            }
        }

    }
    /// <summary>
    /// A message holding one repeated field 1 whose entries are _LuckyGift records, each written as
    /// a length-delimited submessage (wire type 2, so tag 10).
    /// </summary>
    [Serializable]
    public class GC_RET_UPDATE_LUCKYGIFT
    {
        /// <summary>
        /// Serialize does not consult this flag. It becomes true only when the list property is
        /// assigned.
        /// </summary>
        bool m_isHave_luckyGiftList;
        /// <summary>
        /// Starts as an empty list without setting the presence flag, so a new message has
        /// has_luckyGiftList false but still has a usable list.
        /// </summary>
        private List<_LuckyGift> m_luckyGiftList = new List<_LuckyGift>();
        public GC_RET_UPDATE_LUCKYGIFT () {}
        /// <summary>
        /// Consumes the stream to its end; the three-argument overload does the work.
        /// </summary>
        public static GC_RET_UPDATE_LUCKYGIFT Deserialize(Stream stream)
        {
            GC_RET_UPDATE_LUCKYGIFT instance = new GC_RET_UPDATE_LUCKYGIFT();
            GC_RET_UPDATE_LUCKYGIFT.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count ahead of the message.
        /// </summary>
        public static GC_RET_UPDATE_LUCKYGIFT DeserializeLengthDelimited(Stream stream)
        {
            GC_RET_UPDATE_LUCKYGIFT instance = new GC_RET_UPDATE_LUCKYGIFT();
            GC_RET_UPDATE_LUCKYGIFT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RET_UPDATE_LUCKYGIFT DeserializeLength(Stream stream, int length)
        {
            GC_RET_UPDATE_LUCKYGIFT instance = new GC_RET_UPDATE_LUCKYGIFT();
            GC_RET_UPDATE_LUCKYGIFT.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_UPDATE_LUCKYGIFT Deserialize(byte[] buffer)
        {
            GC_RET_UPDATE_LUCKYGIFT instance = new GC_RET_UPDATE_LUCKYGIFT();
            using (MemoryStream ms = new MemoryStream(buffer))
                GC_RET_UPDATE_LUCKYGIFT.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Adds the decoded entries to the supplied instance's existing list.
        /// </summary>
        public static GC_RET_UPDATE_LUCKYGIFT Deserialize(byte[] buffer, GC_RET_UPDATE_LUCKYGIFT instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return GC_RET_UPDATE_LUCKYGIFT.Deserialize(ms, instance);
        }
        
        /// <summary>
        /// Entries are appended to the existing list, so reusing an instance accumulates records
        /// across reads instead of replacing them. A null list is replaced first, and because this
        /// goes through the setter it also marks the list present.
        /// </summary>
        public static GC_RET_UPDATE_LUCKYGIFT Deserialize(Stream stream, GC_RET_UPDATE_LUCKYGIFT instance)
        {
            if(instance.luckyGiftList == null)
                instance.luckyGiftList = new List<_LuckyGift>();
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 10:
                        // Each entry carries its own varint length, which the record decoder reads
                        // to bound itself; an entry that overruns that bound throws from inside
                        // the record decoder.
                        instance.luckyGiftList.Add(_LuckyGift.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// The outer limit bounds the whole list, and each nested record checks its own limit.
        /// Example: a prefix of 12 with the position at 3 gives a limit of 15. That covers two
        /// 4-byte records, each taking 1 tag byte, 1 length byte and 4 body bytes, 12 bytes in
        /// total.
        /// </summary>
        public static GC_RET_UPDATE_LUCKYGIFT DeserializeLengthDelimited(Stream stream, GC_RET_UPDATE_LUCKYGIFT instance)
        {
            if(instance.luckyGiftList == null)
                instance.luckyGiftList = new List<_LuckyGift>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 10:
                        instance.luckyGiftList.Add(_LuckyGift.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Fails when the last entry ended past the outer limit.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;

        }

        /// <summary>
        /// Same loop with a length given by the caller; a length of 0 adds no entries.
        /// </summary>
        public static GC_RET_UPDATE_LUCKYGIFT DeserializeLength(Stream stream, int length, GC_RET_UPDATE_LUCKYGIFT instance)
        {
            if(instance.luckyGiftList == null)
                instance.luckyGiftList = new List<_LuckyGift>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 10:
                        instance.luckyGiftList.Add(_LuckyGift.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes every element whether or not has_luckyGiftList is set, and an empty or null list
        /// writes nothing. Each record goes to a scratch MemoryStream first so its byte count can
        /// be written as the varint prefix before the body.
        /// </summary>
        public static void Serialize(Stream stream, GC_RET_UPDATE_LUCKYGIFT instance)
        {
            if(instance.luckyGiftList != null)
            {
                foreach(_LuckyGift item in instance.luckyGiftList)
                {
                    stream.WriteByte(10);
                    using (var ms = new MemoryStream())
                    {
                        _LuckyGift.Serialize(ms, item);
                        uint msLen = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only msLen bytes are copied out.
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the encoded list without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_RET_UPDATE_LUCKYGIFT instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                GC_RET_UPDATE_LUCKYGIFT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the byte count first, matching what DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_RET_UPDATE_LUCKYGIFT instance)
        {
            byte[] data = GC_RET_UPDATE_LUCKYGIFT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Reflects assignment through the setter only, including the null replacement during
        /// decoding; adding items to the list does not change it.
        /// </summary>
        public bool has_luckyGiftList
        {
            get{ return m_isHave_luckyGiftList;}
        }
        /// <summary>
        /// The getter returns the live list, so callers can add to it directly and Serialize will
        /// include those items.
        /// </summary>
        public List<_LuckyGift> luckyGiftList
        {
            get { return m_luckyGiftList; }
            set
            {
                m_luckyGiftList = value;
                m_isHave_luckyGiftList = true;
            }
        }
    }
    /// <summary>
    /// A message with a single optional int, field 1, encoded as a varint with tag 8 and handled by
    /// the same codec pattern as _LuckyGift.
    /// </summary>
    [Serializable]
    public class CG_REQ_BUY_LUCKYGIFT
    {
        /// <summary>
        /// Set only by the luckyGiftTabId setter. Serialize writes field 1 only when it is true, so
        /// an instance that was never assigned encodes to zero bytes.
        /// </summary>
        bool m_isHave_luckyGiftTabId;
        private int m_luckyGiftTabId;
        public CG_REQ_BUY_LUCKYGIFT () {}
        public static CG_REQ_BUY_LUCKYGIFT Deserialize(Stream stream)
        {
            CG_REQ_BUY_LUCKYGIFT instance = new CG_REQ_BUY_LUCKYGIFT();
            CG_REQ_BUY_LUCKYGIFT.Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_REQ_BUY_LUCKYGIFT DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_BUY_LUCKYGIFT instance = new CG_REQ_BUY_LUCKYGIFT();
            CG_REQ_BUY_LUCKYGIFT.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_REQ_BUY_LUCKYGIFT DeserializeLength(Stream stream, int length)
        {
            CG_REQ_BUY_LUCKYGIFT instance = new CG_REQ_BUY_LUCKYGIFT();
            CG_REQ_BUY_LUCKYGIFT.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_REQ_BUY_LUCKYGIFT Deserialize(byte[] buffer)
        {
            CG_REQ_BUY_LUCKYGIFT instance = new CG_REQ_BUY_LUCKYGIFT();
            using (MemoryStream ms = new MemoryStream(buffer))
                CG_REQ_BUY_LUCKYGIFT.Deserialize(ms, instance);
            return instance;
        }
        public static CG_REQ_BUY_LUCKYGIFT Deserialize(byte[] buffer, CG_REQ_BUY_LUCKYGIFT instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return CG_REQ_BUY_LUCKYGIFT.Deserialize(ms, instance);
        }
        
        /// <summary>
        /// No defaults are applied here. A reused instance keeps its earlier id if the stream has
        /// no field 1, and a later field 1 in the same stream overwrites an earlier one.
        /// </summary>
        public static CG_REQ_BUY_LUCKYGIFT Deserialize(Stream stream, CG_REQ_BUY_LUCKYGIFT instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        // Same low-32-bit truncation as in _LuckyGift: a varint of 4294967296
                        // (2^32) decodes as 0.
                        instance.luckyGiftTabId = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Needs a stream with Position to compare against the limit computed from the varint
        /// prefix.
        /// </summary>
        public static CG_REQ_BUY_LUCKYGIFT DeserializeLengthDelimited(Stream stream, CG_REQ_BUY_LUCKYGIFT instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.luckyGiftTabId = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A position beyond the limit means the last value ran into the bytes that follow this
            // message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;

        }

        /// <summary>
        /// A length of 0 returns the instance unchanged.
        /// </summary>
        public static CG_REQ_BUY_LUCKYGIFT DeserializeLength(Stream stream, int length, CG_REQ_BUY_LUCKYGIFT instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.luckyGiftTabId = (int)(uint)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes nothing unless the id has been assigned.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_BUY_LUCKYGIFT instance)
        {
            if(instance.has_luckyGiftTabId)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.luckyGiftTabId);
            }
        }
        
        /// <summary>
        /// Buffers the message to produce a standalone array without a prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REQ_BUY_LUCKYGIFT instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CG_REQ_BUY_LUCKYGIFT.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Length prefix first, then the body; readers use DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_BUY_LUCKYGIFT instance)
        {
            byte[] data = CG_REQ_BUY_LUCKYGIFT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// True after any assignment, including one made while decoding.
        /// </summary>
        public bool has_luckyGiftTabId
        {
            get{ return m_isHave_luckyGiftTabId;}
        }
        public int luckyGiftTabId
        {
            get { return m_luckyGiftTabId; }
            set
            {
                m_luckyGiftTabId = value;
                m_isHave_luckyGiftTabId = true;
            }
        }
    }
}
