/*
 * Holds one exchange-gift record and converts it to and from the protocol buffers wire format
 * through ProtocolParser. Each scalar property has a paired has_ flag that its setter raises and
 * that Serialize checks, while Sender and Content are written whenever they are non-null. The
 * Deserialize overloads read to the end of a stream, read a varint length prefix first, or read a
 * byte count the caller gives, and all three share the same tag switch. The overloads that take an
 * instance merge into an existing object. Serialize and SerializeLengthDelimited are the matching
 * writers, and Sender is nested inside as a length-delimited _DBRelation.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
    [Serializable]
    public class _DBExchangeGift
    {
        /// <summary>
        /// Each value field pairs with an m_isHave_ flag further down, because the field alone
        /// cannot tell an unset value from an explicit 0.
        /// </summary>
        private ulong m_Guid;

        /// <summary>
        /// Null means absent. Serialize skips field 2 when this is null. Deserialization creates a
        /// new _DBRelation here the first time it sees tag 18 and merges into the existing one
        /// after that.
        /// </summary>
        private _DBRelation m_Sender = null;

        private long m_CreateTime;

        private int m_DurationTime;

        private int m_OpType;

        private string m_Content;

        private int m_ItemId;

        private int m_ItemNum;

        private int m_PriceYB;

        private long m_ReadTime;

        public ulong Guid {
            get { return m_Guid; }
            set {
                m_Guid = value;
                // Any assignment, even of 0, marks the field present so that Serialize writes it;
                // no shown code ever clears the flag once it is set.
                m_isHave_Guid = true;
            }
        }

        private bool m_isHave_Guid = false;

        public bool has_Guid {
            get { return m_isHave_Guid; }
        }

        public _DBRelation Sender {
            get { return m_Sender; }
            set {
                m_Sender = value;
                m_isHave_Sender = true;
            }
        }

        private bool m_isHave_Sender = false;

        public bool has_Sender {
            get { return m_isHave_Sender; }
        }

        public long CreateTime {
            get { return m_CreateTime; }
            set {
                m_CreateTime = value;
                m_isHave_CreateTime = true;
            }
        }

        private bool m_isHave_CreateTime = false;

        public bool has_CreateTime {
            get { return m_isHave_CreateTime; }
        }

        public int DurationTime {
            get { return m_DurationTime; }
            set {
                m_DurationTime = value;
                m_isHave_DurationTime = true;
            }
        }

        private bool m_isHave_DurationTime = false;

        public bool has_DurationTime {
            get { return m_isHave_DurationTime; }
        }

        public int OpType {
            get { return m_OpType; }
            set {
                m_OpType = value;
                m_isHave_OpType = true;
            }
        }

        private bool m_isHave_OpType = false;

        public bool has_OpType {
            get { return m_isHave_OpType; }
        }

        /// <summary>
        /// Serialize checks Content for null rather than has_Content, so assigning null raises the
        /// flag but writes nothing.
        /// </summary>
        public string Content {
            get { return m_Content; }
            set {
                m_Content = value;
                m_isHave_Content = true;
            }
        }

        private bool m_isHave_Content = false;

        public bool has_Content {
            get { return m_isHave_Content; }
        }

        public int ItemId {
            get { return m_ItemId; }
            set {
                m_ItemId = value;
                m_isHave_ItemId = true;
            }
        }

        private bool m_isHave_ItemId = false;

        public bool has_ItemId {
            get { return m_isHave_ItemId; }
        }

        public int ItemNum {
            get { return m_ItemNum; }
            set {
                m_ItemNum = value;
                m_isHave_ItemNum = true;
            }
        }

        private bool m_isHave_ItemNum = false;

        public bool has_ItemNum {
            get { return m_isHave_ItemNum; }
        }

        public int PriceYB {
            get { return m_PriceYB; }
            set {
                m_PriceYB = value;
                m_isHave_PriceYB = true;
            }
        }

        private bool m_isHave_PriceYB = false;

        public bool has_PriceYB {
            get { return m_isHave_PriceYB; }
        }

        public long ReadTime {
            get { return m_ReadTime; }
            set {
                m_ReadTime = value;
                m_isHave_ReadTime = true;
            }
        }

        private bool m_isHave_ReadTime = false;

        public bool has_ReadTime {
            get { return m_isHave_ReadTime; }
        }

        /// <summary>
        /// Reads fields until the stream ends, so it cannot be used when more data follows this
        /// message; nested messages go through DeserializeLengthDelimited instead.
        /// </summary>
        public static _DBExchangeGift Deserialize(Stream stream) {
            _DBExchangeGift instance = new _DBExchangeGift();
            _DBExchangeGift.Deserialize(stream, instance);
            return instance;
        }

        public static _DBExchangeGift DeserializeLengthDelimited(Stream stream) {
            _DBExchangeGift instance = new _DBExchangeGift();
            _DBExchangeGift.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position, with the same limit checks as the
        /// instance overload.
        /// </summary>
        public static _DBExchangeGift DeserializeLength(Stream stream, int length) {
            _DBExchangeGift instance = new _DBExchangeGift();
            _DBExchangeGift.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBExchangeGift Deserialize(byte[] buffer) {
            _DBExchangeGift instance = new _DBExchangeGift();
            using(MemoryStream ms = new MemoryStream(buffer))
                _DBExchangeGift.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance rather than a fresh one, so fields missing from buffer
        /// keep their current values.
        /// </summary>
        public static _DBExchangeGift Deserialize(byte[] buffer, _DBExchangeGift instance) {
            using(MemoryStream ms = new MemoryStream(buffer))
                return _DBExchangeGift.Deserialize(ms, instance);
        }

        public static _DBExchangeGift Deserialize(Stream stream, _DBExchangeGift instance) {
            // These three are reset through their setters before reading. As a result
            // has_DurationTime, has_OpType and has_ReadTime are true after any deserialize, and
            // Serialize writes fields 4, 5 and 10 even when the input lacked them. Other fields
            // keep their prior values.
            instance.DurationTime = 0;
            instance.OpType = 0;
            instance.ReadTime = 0;
            while (true) {
                // A clean end of stream between fields is the only normal exit. Each known tag
                // fits in one byte because every field number here is below 16.
                int num = stream.ReadByte();
                if (num == -1)
                    return instance;
                // Each case is a precomputed tag, equal to field number times 8 plus wire type.
                // For example, 8 is field 1 as a varint, 18 is field 2 length-delimited (2*8+2),
                // 50 is field 6 length-delimited, and 80 is field 10 as a varint (10*8+0).
                switch (num) {
                case 8:
                    instance.Guid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    if (instance.Sender == null)
                        instance.Sender = _DBRelation.DeserializeLengthDelimited(stream);
                    else
                        _DBRelation.DeserializeLengthDelimited(stream, instance.Sender);
                    continue;
                case 24:
                    instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    // Int fields are read as 64-bit varints and truncated to 32 bits. A negative
                    // int that Serialize wrote as ten bytes, such as -1 as 0xFFFFFFFFFFFFFFFF,
                    // casts back to -1.
                    instance.DurationTime = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 50:
                    instance.Content = ProtocolParser.ReadString(stream);
                    continue;
                case 56:
                    instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.ItemNum = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 72:
                    instance.PriceYB = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 80:
                    instance.ReadTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Any other first byte starts an unknown key, and ReadKey reads its remaining
                    // bytes from the stream if it spans more than one. Its value is skipped by
                    // wire type and discarded, so unknown fields are not kept when the object is
                    // written out again.
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    // Field number 0 is invalid in the format and means the reader is out of step
                    // with the data.
                    if (key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }

        public static _DBExchangeGift DeserializeLengthDelimited(Stream stream, _DBExchangeGift instance) {
            instance.DurationTime = 0;
            instance.OpType = 0;
            instance.ReadTime = 0;
            // The message begins with its byte length as a varint, and adding the current position
            // turns that into an absolute end offset: a length of 5 read ending at position 10
            // gives a limit of 15. This needs a stream that reports Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Landing exactly on limit ends the message. Passing it means a field ran beyond
                // the declared length.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        return instance;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Unlike the plain Deserialize, running out of bytes before reaching limit is an
                // error here.
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num) {
                case 8:
                    instance.Guid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    if (instance.Sender == null)
                        instance.Sender = _DBRelation.DeserializeLengthDelimited(stream);
                    else
                        _DBRelation.DeserializeLengthDelimited(stream, instance.Sender);
                    continue;
                case 24:
                    instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.DurationTime = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 50:
                    instance.Content = ProtocolParser.ReadString(stream);
                    continue;
                case 56:
                    instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.ItemNum = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 72:
                    instance.PriceYB = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 80:
                    instance.ReadTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }

        public static _DBExchangeGift DeserializeLength(Stream stream, int length, _DBExchangeGift instance) {
            instance.DurationTime = 0;
            instance.OpType = 0;
            instance.ReadTime = 0;
            // Uses the same bounded loop as DeserializeLengthDelimited, but the byte count comes
            // from the caller rather than from a prefix in the stream.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        return instance;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num) {
                case 8:
                    instance.Guid = ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    if (instance.Sender == null)
                        instance.Sender = _DBRelation.DeserializeLengthDelimited(stream);
                    else
                        _DBRelation.DeserializeLengthDelimited(stream, instance.Sender);
                    continue;
                case 24:
                    instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.DurationTime = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 40:
                    instance.OpType = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 50:
                    instance.Content = ProtocolParser.ReadString(stream);
                    continue;
                case 56:
                    instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.ItemNum = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 72:
                    instance.PriceYB = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 80:
                    instance.ReadTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }

        public static void Serialize(Stream stream, _DBExchangeGift instance) {
            if (instance.has_Guid) {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
            }
            // Sender is written only when it is non-null, regardless of has_Sender.
            if (instance.Sender != null) {
                stream.WriteByte(18);
                // The nested message is first serialized to a scratch stream, because its varint
                // length has to be written before its bytes. Only sizeSender bytes of GetBuffer
                // are copied, since the underlying array can be longer than the data.
                using(var msSender = new MemoryStream()) {
                    _DBRelation.Serialize(msSender, instance.Sender);
                    uint sizeSender = (uint)msSender.Length;
                    ProtocolParser.WriteUInt32(stream, sizeSender);
                    stream.Write(msSender.GetBuffer(), 0, (int)sizeSender);
                }
            }
            if (instance.has_CreateTime) {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
            }
            if (instance.has_DurationTime) {
                stream.WriteByte(32);
                // Casting a negative int to ulong sign-extends it, so a negative value takes ten
                // varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.DurationTime);
            }
            if (instance.has_OpType) {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);
            }
            if (instance.Content != null) {
                stream.WriteByte(50);
                // The string goes out as UTF-8 bytes behind a varint length, the layout that
                // ReadString reads back.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            if (instance.has_ItemId) {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemId);
            }
            if (instance.has_ItemNum) {
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemNum);
            }
            if (instance.has_PriceYB) {
                stream.WriteByte(72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PriceYB);
            }
            if (instance.has_ReadTime) {
                stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.ReadTime);
            }
        }

        public static byte[] SerializeToBytes(_DBExchangeGift instance) {
            using(var stream = new MemoryStream()) {
                _DBExchangeGift.Serialize(stream, instance);
                // ToArray copies only the bytes that were written, unlike GetBuffer.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint length and then the body, which is the form DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBExchangeGift instance) {
            byte[] data = _DBExchangeGift.SerializeToBytes(instance);
            uint length = (uint)data.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
    }
}
