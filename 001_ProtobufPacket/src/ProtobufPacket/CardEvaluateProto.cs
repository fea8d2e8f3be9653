/*
 * Three message types read and write themselves in the protocol buffer wire format through
 * SilentOrbit's ProtocolParser: _DBCardEvaluates, _CardEvaluates_tf (which nests a list of
 * _DBCardEvaluates) and _DBCurrency (which nests one _DrawCard). Each field has a has_ flag that
 * only its property setter turns on. Serialize writes a scalar only when its flag is set, but
 * writes list and nested fields whenever they are non-null. Reading has three variants with the
 * same key switch: to end of stream, after a length prefix, or for a caller-given length. Nested
 * messages are written with a length prefix and read back through the nested type's
 * DeserializeLengthDelimited, so both sides must stay in step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    #region PBMessage

    /// <summary>
    /// Message with fields 1 guid, 2 cardId, 3 evaluatesTop, 4 evaluates, 5 allEvaluates (nested
    /// _DBEvaluate messages) and 6 total; the field numbers are fixed by the key bytes in the
    /// switch and in Serialize.
    /// </summary>
    [Serializable]
    public class _DBCardEvaluates
    {
        /// <summary>
        /// False on a new instance and set by any assignment through guid, even of 0. It alone
        /// decides whether Serialize emits field 1, so a guid that is never assigned is left off
        /// the wire rather than sent as 0.
        /// </summary>
        private bool m_isHave_guid;
        public bool has_guid { get { return m_isHave_guid; } }
        private ulong m_guid;
        public ulong guid
        {
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
            get { return m_guid; }
        }

        private bool m_isHave_cardId;
        public bool has_cardId { get { return m_isHave_cardId; } }
        /// <summary>
        /// Kept as int, but it travels as a 64-bit varint: Serialize widens it to ulong and the
        /// readers cast it back.
        /// </summary>
        private int m_cardId;
        public int cardId
        {
            set
            {
                m_cardId = value;
                m_isHave_cardId = true;
            }
            get { return m_cardId; }
        }

        /// <summary>
        /// Becomes true only when a whole list is assigned through the setter. Adding through the
        /// getter leaves it false, and Serialize never looks at it.
        /// </summary>
        private bool m_isHave_evaluatesTop;
        public bool has_evaluatesTop { get { return m_isHave_evaluatesTop; } }
        /// <summary>
        /// Starts as an empty list, so the getter returns null only if a caller has assigned null.
        /// </summary>
        private List<ulong> m_evaluatesTop = new List<ulong>();
        public List<ulong> evaluatesTop
        {
            set
            {
                m_evaluatesTop = value;
                m_isHave_evaluatesTop = true;
            }
            get { return m_evaluatesTop; }
        }

        private bool m_isHave_evaluates;
        public bool has_evaluates { get { return m_isHave_evaluates; } }
        private List<ulong> m_evaluates = new List<ulong>();
        public List<ulong> evaluates
        {
            set
            {
                m_evaluates = value;
                m_isHave_evaluates = true;
            }
            get { return m_evaluates; }
        }

        private bool m_isHave_allEvaluates;
        public bool has_allEvaluates { get { return m_isHave_allEvaluates; } }
        private List<_DBEvaluate> m_allEvaluates = new List<_DBEvaluate>();
        public List<_DBEvaluate> allEvaluates
        {
            set
            {
                m_allEvaluates = value;
                m_isHave_allEvaluates = true;
            }
            get { return m_allEvaluates; }
        }

        private bool m_isHave_total;
        public bool has_total { get { return m_isHave_total; } }
        private uint m_total;
        public uint total
        {
            set
            {
                m_total = value;
                m_isHave_total = true;
            }
            get { return m_total; }
        }

        #region Public Deserialize static Methods

        /// <summary>
        /// Reads fields until ReadByte reports end of stream, so the stream must end where this
        /// message ends.
        /// </summary>
        public static _DBCardEvaluates Deserialize(Stream stream)
        {
            _DBCardEvaluates i = new _DBCardEvaluates();
            Deserialize(stream, i);
            return i;
        }

        /// <summary>
        /// Expects a varint byte count in front of the fields, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static _DBCardEvaluates DeserializeLengthDelimited(Stream stream)
        {
            _DBCardEvaluates i = new _DBCardEvaluates();
            DeserializeLengthDelimited(stream, i);
            return i;
        }

        /// <summary>
        /// Reads no prefix; the caller supplies the byte count, which is measured from the current
        /// Position.
        /// </summary>
        public static _DBCardEvaluates DeserializeLength(Stream stream, int length)
        {
            _DBCardEvaluates i = new _DBCardEvaluates();
            DeserializeLength(stream, length, i);
            return i;
        }

        /// <summary>
        /// Treats the whole array as one message and reads until the MemoryStream is exhausted.
        /// </summary>
        public static _DBCardEvaluates Deserialize(byte[] buffer)
        {
            _DBCardEvaluates i = new _DBCardEvaluates();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, i);
            return i;
        }

        /// <summary>
        /// Merges the buffer into an existing instance rather than a fresh one, with the same rules
        /// as the stream overload below.
        /// </summary>
        public static _DBCardEvaluates Deserialize(byte[] buffer, _DBCardEvaluates instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Merges into the instance: guid, cardId and total are overwritten by the last occurrence,
        /// while repeated fields are appended after any items the lists already hold.
        /// </summary>
        public static _DBCardEvaluates Deserialize(Stream stream, _DBCardEvaluates instance)
        {
            // Restores lists a caller may have set to null, so the Add calls below cannot fail.
            // Assigning here also turns that list's has_ flag on.
            if (instance.evaluatesTop == null)
                instance.evaluatesTop = new List<ulong>();
            if (instance.evaluates == null)
                instance.evaluates = new List<ulong>();
            if (instance.allEvaluates == null)
                instance.allEvaluates = new List<_DBEvaluate>();
            while (true)
            {
                // Each case matches one byte, i.e. key = field number shifted left 3, ORed with
                // the wire type. -1 means the stream is exhausted, which is the normal exit for
                // this variant.
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        return instance;
                    // 8 = (1 << 3) | 0: field 1, varint wire type.
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The cast keeps the low 32 bits. For example, cardId -1 is written as
                        // 0xFFFFFFFFFFFFFFFF and comes back as -1.
                        instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 24 = (3 << 3) | 0. Each element arrives with its own key. A packed block for
                    // field 3 would carry key 26, land in default, and be skipped.
                    case 24:
                        instance.evaluatesTop.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.evaluates.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 42 = (5 << 3) | 2, the length-delimited wire type, so the nested reader
                    // consumes its own length prefix and stops at its end.
                    case 42:
                        instance.allEvaluates.Add(_DBEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    // 48 = (6 << 3) | 0, read as a 32-bit varint to match the uint property.
                    case 48:
                        instance.total = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            // The byte already read is handed to ReadKey as the first byte of the
                            // key. This lets keys for field numbers of 16 and up, which need more
                            // than one byte, be completed here. Field 0 cannot appear in valid
                            // protocol buffer data, so it signals a misaligned stream.
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            // SkipKey consumes the value according to its wire type so the next
                            // ReadByte lands on a key. Skipped data is dropped, not kept on the
                            // instance.
                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }

        /// <summary>
        /// Same field handling as Deserialize, but bounded by a leading length, so the message can
        /// be followed by other data in the same stream.
        /// </summary>
        public static _DBCardEvaluates DeserializeLengthDelimited(Stream stream, _DBCardEvaluates instance)
        {
            if (instance.evaluatesTop == null)
                instance.evaluatesTop = new List<ulong>();
            if (instance.evaluates == null)
                instance.evaluates = new List<ulong>();
            if (instance.allEvaluates == null)
                instance.allEvaluates = new List<_DBEvaluate>();
            // The prefix is read before limit is taken from Position, so the count starts at the
            // first field byte. With prefix 5 and Position 11 after it, limit is 16.
            long limit = ProtocolParser.ReadUInt32(stream);
            // Needs a stream whose Position can be read.
            limit += stream.Position;
            while (true)
            {
                // Checked before every key. A value that runs across the limit leaves Position
                // beyond it; this is caught on the next pass and thrown, while landing exactly on
                // the limit returns.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                switch (key)
                {
                    // End of stream before the limit means the stream is shorter than its prefix
                    // promised.
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.evaluatesTop.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.evaluates.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 42:
                        instance.allEvaluates.Add(_DBEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    case 48:
                        instance.total = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }


        /// <summary>
        /// Used when the byte count is already known from outside. A length of 0 returns the
        /// instance at once with nothing read; lists are only null-checked.
        /// </summary>
        public static _DBCardEvaluates DeserializeLength(Stream stream, int length, _DBCardEvaluates instance)
        {
            if (instance.evaluatesTop == null)
                instance.evaluatesTop = new List<ulong>();
            if (instance.evaluates == null)
                instance.evaluates = new List<ulong>();
            if (instance.allEvaluates == null)
                instance.allEvaluates = new List<_DBEvaluate>();
            // With Position 40 and length 12, fields are read until Position reaches 52.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.evaluatesTop.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.evaluates.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 42:
                        instance.allEvaluates.Add(_DBEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    case 48:
                        instance.total = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }


        #endregion Public Deserialize static Methods

        #region Public Serialize static Methods

        /// <summary>
        /// Writes fields in ascending number order. Scalars are gated by their has_ flags and lists
        /// by non-null, so an empty list writes nothing and reads back as an empty list.
        /// </summary>
        public static void Serialize(Stream stream, _DBCardEvaluates instance)
        {
            if (instance.has_guid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if (instance.has_cardId)
            {
                stream.WriteByte(16);
                // Widening a negative int sign-extends it, giving the 10-byte varint that the
                // reader's int cast turns back into the same value.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
            }
            if (instance.evaluatesTop != null)
            {
                // One key byte before every element (unpacked), matching the per-element cases in
                // the readers.
                foreach (ulong i in instance.evaluatesTop)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, i);
                }
            }
            if (instance.evaluates != null)
            {
                foreach (ulong i in instance.evaluates)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, i);
                }
            }
            if (instance.allEvaluates != null)
            {
                foreach (_DBEvaluate i in instance.allEvaluates)
                {
                    // The nested message is serialized into a scratch stream first because its
                    // byte count must be written before its bytes.
                    stream.WriteByte(42);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        _DBEvaluate.Serialize(ms, i);
                        uint keepSize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, keepSize);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only keepSize bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)keepSize);
                    }
                }
            }
            if (instance.has_total)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt32(stream, instance.total);
            }
        }


        /// <summary>
        /// ToArray copies exactly the bytes written, with no length prefix, ready for
        /// Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(_DBCardEvaluates instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                _DBCardEvaluates.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the payload length as a varint, then the payload. For example, a 7-byte message
        /// goes out as 0x07 followed by those 7 bytes, which is the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBCardEvaluates instance)
        {
            byte[] buffer = _DBCardEvaluates.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion Public Serialize static Methods
    }

    /// <summary>
    /// Message with fields 1 evs (nested _DBCardEvaluates, one length-delimited entry per item), 2
    /// modify and 3 del (repeated varints).
    /// </summary>
    [Serializable]
    public class _CardEvaluates_tf
    {
        private bool m_isHave_evs;
        public bool has_evs { get { return m_isHave_evs; } }
        /// <summary>
        /// Starts empty; the null checks in the readers recreate it if a caller assigns null.
        /// </summary>
        private List<_DBCardEvaluates> m_evs = new List<_DBCardEvaluates>();
        public List<_DBCardEvaluates> evs
        {
            set
            {
                m_evs = value;
                m_isHave_evs = true;
            }
            get { return m_evs; }
        }

        private bool m_isHave_modify;
        public bool has_modify { get { return m_isHave_modify; } }
        private List<ulong> m_modify = new List<ulong>();
        public List<ulong> modify
        {
            set
            {
                m_modify = value;
                m_isHave_modify = true;
            }
            get { return m_modify; }
        }

        private bool m_isHave_del;
        public bool has_del { get { return m_isHave_del; } }
        private List<ulong> m_del = new List<ulong>();
        public List<ulong> del
        {
            set
            {
                m_del = value;
                m_isHave_del = true;
            }
            get { return m_del; }
        }

        #region Public Deserialize static Methods

        public static _CardEvaluates_tf Deserialize(Stream stream)
        {
            _CardEvaluates_tf i = new _CardEvaluates_tf();
            Deserialize(stream, i);
            return i;
        }

        public static _CardEvaluates_tf DeserializeLengthDelimited(Stream stream)
        {
            _CardEvaluates_tf i = new _CardEvaluates_tf();
            DeserializeLengthDelimited(stream, i);
            return i;
        }

        public static _CardEvaluates_tf DeserializeLength(Stream stream, int length)
        {
            _CardEvaluates_tf i = new _CardEvaluates_tf();
            DeserializeLength(stream, length, i);
            return i;
        }

        public static _CardEvaluates_tf Deserialize(byte[] buffer)
        {
            _CardEvaluates_tf i = new _CardEvaluates_tf();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, i);
            return i;
        }

        public static _CardEvaluates_tf Deserialize(byte[] buffer, _CardEvaluates_tf instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Appends to evs, modify and del on the given instance, so reading into a reused instance
        /// accumulates items across calls.
        /// </summary>
        public static _CardEvaluates_tf Deserialize(Stream stream, _CardEvaluates_tf instance)
        {
            if (instance.evs == null)
                instance.evs = new List<_DBCardEvaluates>();
            if (instance.modify == null)
                instance.modify = new List<ulong>();
            if (instance.del == null)
                instance.del = new List<ulong>();
            // Runs until ReadByte returns -1, so the stream must hold nothing after this message.
            while (true)
            {
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        return instance;
                    // 10 = (1 << 3) | 2. Each occurrence adds one whole nested message, read
                    // through its own length prefix.
                    case 10:
                        instance.evs.Add(_DBCardEvaluates.DeserializeLengthDelimited(stream));
                        continue;
                    // 16 here means field 2 of this message. The same byte means cardId in
                    // _DBCardEvaluates, because keys are only meaningful within one message type.
                    case 16:
                        instance.modify.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 24 = (3 << 3) | 0, one varint per del entry.
                    case 24:
                        instance.del.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        {
                            // Keys for fields not listed above, or those longer than one byte, are
                            // finished and skipped here, so data carrying extra fields still
                            // reads.
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }

        /// <summary>
        /// Each nested evs entry is bounded by its own prefix, and this outer limit bounds the
        /// whole message.
        /// </summary>
        public static _CardEvaluates_tf DeserializeLengthDelimited(Stream stream, _CardEvaluates_tf instance)
        {
            if (instance.evs == null)
                instance.evs = new List<_DBCardEvaluates>();
            if (instance.modify == null)
                instance.modify = new List<ulong>();
            if (instance.del == null)
                instance.del = new List<ulong>();
            // A prefix of 0 makes limit equal to Position, so the loop returns an instance with
            // empty lists.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                switch (key)
                {
                    // The stream ended inside the promised byte range.
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.evs.Add(_DBCardEvaluates.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.modify.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.del.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        {
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }


        /// <summary>
        /// Caller-bounded variant: the limit comes from length rather than a prefix in the stream.
        /// </summary>
        public static _CardEvaluates_tf DeserializeLength(Stream stream, int length, _CardEvaluates_tf instance)
        {
            if (instance.evs == null)
                instance.evs = new List<_DBCardEvaluates>();
            if (instance.modify == null)
                instance.modify = new List<ulong>();
            if (instance.del == null)
                instance.del = new List<ulong>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    // A field value that overran the caller's length ends the read with an
                    // exception instead of returning a partial instance.
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        instance.evs.Add(_DBCardEvaluates.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.modify.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.del.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        {
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }


        #endregion Public Deserialize static Methods

        #region Public Serialize static Methods

        /// <summary>
        /// evs entries are written first, each framed by key 10 and a length. modify and del then
        /// follow as one key byte plus a varint per element.
        /// </summary>
        public static void Serialize(Stream stream, _CardEvaluates_tf instance)
        {
            if (instance.evs != null)
            {
                foreach (_DBCardEvaluates i in instance.evs)
                {
                    stream.WriteByte(10);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The nested Serialize gates its own scalars by has_ flags, so an entry
                        // with nothing assigned is written as key 10 followed by a zero length.
                        _DBCardEvaluates.Serialize(ms, i);
                        uint keepSize = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, keepSize);
                        // Copies only the written bytes of the scratch buffer, as the other nested
                        // writers do.
                        stream.Write(ms.GetBuffer(), 0, (int)keepSize);
                    }
                }
            }
            if (instance.modify != null)
            {
                foreach (ulong i in instance.modify)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, i);
                }
            }
            if (instance.del != null)
            {
                foreach (ulong i in instance.del)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, i);
                }
            }
        }


        /// <summary>
        /// Returns exactly the serialized bytes with no prefix. Prefixing is left to
        /// SerializeLengthDelimited.
        /// </summary>
        public static byte[] SerializeToBytes(_CardEvaluates_tf instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                _CardEvaluates_tf.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Length-prefixed form, matching what DeserializeLengthDelimited(Stream) on this type
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _CardEvaluates_tf instance)
        {
            byte[] buffer = _CardEvaluates_tf.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion Public Serialize static Methods
    }

    /// <summary>
    /// Message with fields 1 currency (repeated signed 64-bit values sent as varints) and 2
    /// drawCard (a single nested _DrawCard message).
    /// </summary>
    [Serializable]
    public class _DBCurrency
    {
        private bool m_isHave_currency;
        public bool has_currency { get { return m_isHave_currency; } }
        private List<long> m_currency = new List<long>();
        public List<long> currency
        {
            set
            {
                m_currency = value;
                m_isHave_currency = true;
            }
            get { return m_currency; }
        }

        private bool m_isHave_drawCard;
        public bool has_drawCard { get { return m_isHave_drawCard; } }
        /// <summary>
        /// Starts null, unlike the lists. Readers create it on the first field 2 they meet.
        /// </summary>
        private _DrawCard m_drawCard;
        public _DrawCard drawCard
        {
            set
            {
                m_drawCard = value;
                m_isHave_drawCard = true;
            }
            get { return m_drawCard; }
        }

        #region Public Deserialize static Methods

        public static _DBCurrency Deserialize(Stream stream)
        {
            _DBCurrency i = new _DBCurrency();
            Deserialize(stream, i);
            return i;
        }

        public static _DBCurrency DeserializeLengthDelimited(Stream stream)
        {
            _DBCurrency i = new _DBCurrency();
            DeserializeLengthDelimited(stream, i);
            return i;
        }

        public static _DBCurrency DeserializeLength(Stream stream, int length)
        {
            _DBCurrency i = new _DBCurrency();
            DeserializeLength(stream, length, i);
            return i;
        }

        public static _DBCurrency Deserialize(byte[] buffer)
        {
            _DBCurrency i = new _DBCurrency();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, i);
            return i;
        }

        public static _DBCurrency Deserialize(byte[] buffer, _DBCurrency instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Appends currency values to the existing list, and reads field 2 into the existing
        /// drawCard when there is one.
        /// </summary>
        public static _DBCurrency Deserialize(Stream stream, _DBCurrency instance)
        {
            if (instance.currency == null)
                instance.currency = new List<long>();
            // Ends at end of stream, the normal exit for this unbounded variant.
            while (true)
            {
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        return instance;
                    case 8:
                        // The ulong-to-long cast reinterprets the bits, so values written from
                        // negative longs come back negative. For example, 0xFFFFFFFFFFFFFFFF
                        // returns as -1.
                        instance.currency.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 18 = (2 << 3) | 2. A second occurrence of field 2 is read into the drawCard
                    // already there rather than replacing it, so both occurrences combine. Only
                    // the first branch goes through the setter and sets has_drawCard.
                    case 18:
                        if (instance.drawCard == null)
                            instance.drawCard = _DrawCard.DeserializeLengthDelimited(stream);
                        else
                            _DrawCard.DeserializeLengthDelimited(stream, instance.drawCard);
                        continue;
                    default:
                        {
                            // Unknown fields are consumed and discarded so the loop can reach the
                            // keys that follow.
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }

        /// <summary>
        /// Bounded by the leading varint length; drawCard data inside is bounded again by its own
        /// prefix.
        /// </summary>
        public static _DBCurrency DeserializeLengthDelimited(Stream stream, _DBCurrency instance)
        {
            if (instance.currency == null)
                instance.currency = new List<long>();
            // Taken as a 32-bit length, then turned into an absolute stream position on the next
            // line.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    // Reached when the last value read ran past the prefix's range.
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.currency.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        if (instance.drawCard == null)
                            instance.drawCard = _DrawCard.DeserializeLengthDelimited(stream);
                        else
                            _DrawCard.DeserializeLengthDelimited(stream, instance.drawCard);
                        continue;
                    default:
                        {
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }


        /// <summary>
        /// Same as the prefixed reader, except the caller passes the byte count. With Position 0
        /// and length 3, reading stops at Position 3.
        /// </summary>
        public static _DBCurrency DeserializeLength(Stream stream, int length, _DBCurrency instance)
        {
            if (instance.currency == null)
                instance.currency = new List<long>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int key = stream.ReadByte();
                switch (key)
                {
                    case -1:
                        // The stream ended before length bytes were consumed.
                        throw new EndOfStreamException();
                    case 8:
                        instance.currency.Add((long)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        if (instance.drawCard == null)
                            instance.drawCard = _DrawCard.DeserializeLengthDelimited(stream);
                        else
                            _DrawCard.DeserializeLengthDelimited(stream, instance.drawCard);
                        continue;
                    default:
                        {
                            Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = keyObj.Field;
                            if (field == 0)
                                throw new Exception(
                                    "Invalid field id: 0, something went wrong in the stream");

                            ProtocolParser.SkipKey(stream, keyObj);
                            continue;
                        }
                }
            }
        }


        #endregion Public Deserialize static Methods

        #region Public Serialize static Methods

        /// <summary>
        /// currency elements are written before drawCard, matching field order. drawCard is gated
        /// by null, not by has_drawCard.
        /// </summary>
        public static void Serialize(Stream stream, _DBCurrency instance)
        {
            if (instance.currency != null)
            {
                foreach (long i in instance.currency)
                {
                    stream.WriteByte(8);
                    // A negative long reinterpreted as ulong gives a 10-byte varint. For example,
                    // -1 becomes 0xFFFFFFFFFFFFFFFF.
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.drawCard != null)
            {
                stream.WriteByte(18);
                // The nested _DrawCard is staged in a scratch stream so its length can be written
                // ahead of it.
                using (MemoryStream ms = new MemoryStream())
                {
                    _DrawCard.Serialize(ms, instance.drawCard);
                    uint keepSize = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, keepSize);
                    stream.Write(ms.GetBuffer(), 0, (int)keepSize);
                }
            }
        }


        /// <summary>
        /// Unprefixed bytes of the whole message, the form read back by Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(_DBCurrency instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                _DBCurrency.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefix then payload. The reader on the other side must use DeserializeLengthDelimited,
        /// since the unbounded Deserialize would treat the prefix byte as a key.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBCurrency instance)
        {
            byte[] buffer = _DBCurrency.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion Public Serialize static Methods
    }

    #endregion PBMessage
}
