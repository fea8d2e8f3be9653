/*
 * Defines three protocol-buffer message classes that convert themselves to and from the standard
 * wire format through the ProtocolParser helpers. Two of them are containers whose repeated field
 * 2 holds embedded rank items. Every value has a presence flag that its property setter raises.
 * Serialize writes a scalar only when its flag is set, but writes strings and lists whenever they
 * are non-null. Parsing reads one key at a time, matches known single-byte keys directly, and
 * decodes and skips any other key. The container classes hand each list element to the item
 * class's DeserializeLengthDelimited and Serialize, so both directions pass through the item code
 * once per entry.
 */
namespace ProtobufPacket
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Message with field 1, a long sent as a varint, and repeated field 2, where each
    /// _FairRankItem is written as a length-prefixed embedded message.
    /// </summary>
    [global::System.Serializable]
    public class _DBFairRoutineData
    {
        /// <summary>
        /// Only the lastResetWeekTime setter raises this flag and nothing in the class lowers it,
        /// so once any value is assigned the field stays marked present.
        /// </summary>
        private bool m_isHave_lastResetWeekTime;
        /// <summary>
        /// Zero on a fresh instance, but every parse path first assigns -1 through the property.
        /// </summary>
        private long m_lastResetWeekTime;
        /// <summary>
        /// Only the ranks setter raises this flag. The field initializer leaves it false and
        /// Serialize never reads it, so it tells whether the list was ever replaced, not whether it
        /// holds items.
        /// </summary>
        private bool m_isHave_ranks;
        /// <summary>
        /// Starts as an empty list, so a fresh instance serializes no rank entries and the parsers
        /// can append without allocating.
        /// </summary>
        private List<_FairRankItem> m_ranks = new List<_FairRankItem>();
        #region Stream
        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold exactly one bare message
        /// with nothing after it; a length-prefixed message needs DeserializeLengthDelimited
        /// instead.
        /// </summary>
        public static _DBFairRoutineData Deserialize(Stream stream)
        {
            _DBFairRoutineData instance = new _DBFairRoutineData();
            _DBFairRoutineData.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the body and stops at that count, leaving the stream
        /// positioned just after this message.
        /// </summary>
        public static _DBFairRoutineData DeserializeLengthDelimited(Stream stream)
        {
            _DBFairRoutineData instance = new _DBFairRoutineData();
            _DBFairRoutineData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, for cases where the prefix has already been
        /// consumed or the size is known some other way.
        /// </summary>
        public static _DBFairRoutineData DeserializeLength(Stream stream, int length)
        {
            _DBFairRoutineData instance = new _DBFairRoutineData();
            _DBFairRoutineData.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream and parses all of it as one message; an empty buffer
        /// yields an instance carrying only the parse defaults.
        /// </summary>
        public static _DBFairRoutineData Deserialize(byte[] buffer)
        {
            _DBFairRoutineData instance = new _DBFairRoutineData();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _DBFairRoutineData.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses into an existing instance; ranks already in its list are kept and new entries are
        /// appended after them.
        /// </summary>
        public static _DBFairRoutineData Deserialize(byte[] buffer, _DBFairRoutineData instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _DBFairRoutineData.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parser for an unbounded stream: each pass reads one key byte, and ReadByte returning -1
        /// between fields is the normal end.
        /// </summary>
        public static _DBFairRoutineData Deserialize(Stream stream, _DBFairRoutineData instance)
        {
            // Because this goes through the setter, has_lastResetWeekTime is true after every
            // parse, and Serialize will write field 1 even when the input lacked it.
            instance.lastResetWeekTime = -1L;  // default value assignment
            // Only a null list is replaced, which also raises has_ranks; a non-null list is reused
            // as is, not cleared.
            if (instance.ranks == null)
                instance.ranks = new List<_FairRankItem>();
            while (true)
            {
                // Keys for field numbers 1 to 15 fit in one byte, which is why the single-byte
                // cases below can match before any varint decoding.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 with varint wire type (1 << 3 | 0). The unsigned value
                    // casts back to long, so -1, written as 0xFFFFFFFFFFFFFFFF, reads back as -1.
                    case 8:
                        instance.lastResetWeekTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2, length-delimited (2 << 3 | 2). Each occurrence appends
                    // one item, so the list is built in stream order.
                    case 18:
                        instance.ranks.Add(_FairRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Every other key byte is decoded in full here, including a known field
                        // with an unexpected wire type such as key 10 for field 1; the key may
                        // span further bytes.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid in protocol buffers, so it is treated as a
                        // corrupt stream instead of being skipped.
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint length, then parses up to that many bytes. The stream's Position must be
        /// readable, since it is used for the bound.
        /// </summary>
        public static _DBFairRoutineData DeserializeLengthDelimited(Stream stream, _DBFairRoutineData instance)
        {
            instance.lastResetWeekTime = -1L;  // default value assignment
            if (instance.ranks == null)
                instance.ranks = new List<_FairRankItem>();
            // The prefix becomes an absolute end position. Example: a prefix of 5 read from
            // position 9 leaves Position at 10, so limit is 15 and bytes 10 to 14 are parsed.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message. Landing past it means the last field
                // ran beyond the declared length, and that is reported instead of returning a
                // half-read result.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                // Within a declared length, reaching end of stream means the input is truncated,
                // unlike the unbounded parser where -1 is a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.lastResetWeekTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.ranks.Add(_FairRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        } // method: DeserializeLengthDelimited

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, but the bound comes from the caller; a length
        /// of 0 returns at once with only the defaults applied.
        /// </summary>
        public static _DBFairRoutineData DeserializeLength(Stream stream, int length, _DBFairRoutineData instance)
        {
            instance.lastResetWeekTime = -1L;  // default value assignment
            if (instance.ranks == null)
                instance.ranks = new List<_FairRankItem>();
            // The limit is measured from the current position, so the caller must place the stream
            // at the start of the body.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.lastResetWeekTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.ranks.Add(_FairRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        } // method: DeserializeLength

        /// <summary>
        /// Writes field 1 only when its flag is set, then one field 2 per list entry in list order;
        /// a null ranks list contributes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _DBFairRoutineData instance)
        {
            if (instance.has_lastResetWeekTime != false)
            {
                stream.WriteByte((byte)8);
                // The cast sign-extends negatives, so -1 becomes the maximum ulong and takes ten
                // varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.lastResetWeekTime);
            }
            if (instance.ranks != null)
            {
                foreach (_FairRankItem i2 in instance.ranks)
                {
                    stream.WriteByte((byte)18);
                    // Each item goes into a scratch stream first because its byte count must be
                    // written before its bytes.
                    using (MemoryStream data_ms2 = new MemoryStream())
                    {
                        _FairRankItem.Serialize(data_ms2, i2);
                        uint dataLen2 = (uint)data_ms2.Length;
                        ProtocolParser.WriteUInt32(stream, dataLen2);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so the write is bounded by dataLen2; this avoids the copy ToArray would
                        // make.
                        stream.Write(data_ms2.GetBuffer(), 0, (int)dataLen2);
                    }
                } // foreach
            } // if
        }

        /// <summary>
        /// Produces the body without a length prefix, the form Deserialize(byte[]) reads back.
        /// </summary>
        public static byte[] SerializeToBytes(_DBFairRoutineData instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                _DBFairRoutineData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole body in memory to learn its size, then writes the varint size followed
        /// by the body, the form DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBFairRoutineData instance)
        {
            byte[] bytes = _DBFairRoutineData.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        #endregion Stream

        /// <summary>
        /// True once lastResetWeekTime has been assigned, including the -1 that every parse
        /// assigns.
        /// </summary>
        public bool has_lastResetWeekTime
        {
            get { return m_isHave_lastResetWeekTime; }
        }
        public long lastResetWeekTime
        {
            get { return this.m_lastResetWeekTime; }
            // Every assignment marks the field present, even one repeating the current value.
            set
            {
                this.m_lastResetWeekTime = value;
                m_isHave_lastResetWeekTime = true;
            }
        }

        public bool has_ranks
        {
            get { return m_isHave_ranks; }
        }
        /// <summary>
        /// The setter accepts null; Serialize then writes no entries, and the next parse replaces
        /// the null with a new list.
        /// </summary>
        public List<_FairRankItem> ranks
        {
            get { return this.m_ranks; }
            set
            {
                this.m_ranks = value;
                m_isHave_ranks = true;
            }
        }
    } // message: _DBFairRoutineData


    /// <summary>
    /// 数据库跨服排行榜
    /// </summary>
    [global::System.Serializable]
    public class _MasterRankItem
    {
        /// <summary>
        /// Each m_isHave_ flag below is raised by its property setter and never cleared. Serialize
        /// tests these flags for every field except PlayerName, which it tests for null.
        /// </summary>
        private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
        private bool m_isHave_Score;
        /// <summary>
        /// Score, PlayerLevel, HeadFrame, PlatId and QQSVipEndTime are ints sent as plain 64-bit
        /// varints without zigzag, so a negative value takes ten bytes on the wire.
        /// </summary>
        private int m_Score;
        private bool m_isHave_PlayerName;
        /// <summary>
        /// Written whenever non-null, so an empty string still produces key 26 followed by a zero
        /// length.
        /// </summary>
        private string m_PlayerName;
        private bool m_isHave_PlayerLevel;
        private int m_PlayerLevel;
        private bool m_isHave_HeadIcon;
        private ulong m_HeadIcon;
        private bool m_isHave_HeadFrame;
        private int m_HeadFrame;
        private bool m_isHave_PlatId;
        /// <summary>
        /// Set to -1 at the start of every parse, so it reads -1 when field 7 is absent from the
        /// input.
        /// </summary>
        private int m_PlatId;
        private bool m_isHave_IsTodayMSDKLoginPlat;
        private bool m_IsTodayMSDKLoginPlat;
        private bool m_isHave_QQSVipEndTime;
        private int m_QQSVipEndTime;
        #region Stream
        /// <summary>
        /// Unbounded parse that reads to end of stream, suited only to a stream holding one bare
        /// message.
        /// </summary>
        public static _MasterRankItem Deserialize(Stream stream)
        {
            _MasterRankItem instance = new _MasterRankItem();
            _MasterRankItem.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// This is the overload _DBMasterRankItems uses for each entry of its ranks list.
        /// </summary>
        public static _MasterRankItem DeserializeLengthDelimited(Stream stream)
        {
            _MasterRankItem instance = new _MasterRankItem();
            _MasterRankItem.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _MasterRankItem DeserializeLength(Stream stream, int length)
        {
            _MasterRankItem instance = new _MasterRankItem();
            _MasterRankItem.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole buffer as one message into a new instance.
        /// </summary>
        public static _MasterRankItem Deserialize(byte[] buffer)
        {
            _MasterRankItem instance = new _MasterRankItem();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _MasterRankItem.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When an instance is reused, fields missing from the new data keep their old values and
        /// flags, since only PlatId is reset before parsing.
        /// </summary>
        public static _MasterRankItem Deserialize(byte[] buffer, _MasterRankItem instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _MasterRankItem.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields may arrive in any order, and a repeated key overwrites the earlier value, so the
        /// last occurrence wins.
        /// </summary>
        public static _MasterRankItem Deserialize(Stream stream, _MasterRankItem instance)
        {
            // Goes through the setter, so has_PlatId is true after every parse.
            instance.PlatId = -1;  // default value assignment
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Keys follow field << 3 | wire type: 8, 16, 32, 40, 48, 56, 64 and 72 are
                    // fields 1, 2, 4, 5, 6, 7, 8 and 9 as varints, and 26 is field 3,
                    // length-delimited.
                    case 8:
                        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The cast keeps the low 32 bits. Example: a Score of -5 is written as
                        // 18446744073709551611 and casts back to -5.
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // Reads a length-prefixed string, the counterpart of the UTF-8 WriteBytes
                        // call in Serialize.
                        instance.PlayerName = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.IsTodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown fields and mismatched wire types are skipped, so data with extra
                        // fields still parses.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Length-prefixed parse that stops exactly at its limit, so an enclosing parser can
        /// continue with its next key.
        /// </summary>
        public static _MasterRankItem DeserializeLengthDelimited(Stream stream, _MasterRankItem instance)
        {
            instance.PlatId = -1;  // default value assignment
            // The prefix is read as a 32-bit varint and then turned into an absolute end position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reading past limit means a field overran the declared length, and this throws
                // instead of returning.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the input is truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.PlayerName = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.IsTodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        } // method: DeserializeLengthDelimited

        /// <summary>
        /// Same bounded loop, with the body length supplied by the caller instead of read from a
        /// prefix.
        /// </summary>
        public static _MasterRankItem DeserializeLength(Stream stream, int length, _MasterRankItem instance)
        {
            instance.PlatId = -1;  // default value assignment
            // Measured from the current position, so the stream must sit at the first byte of the
            // body.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.PlayerName = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.IsTodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
                        continue;
                    case 72:
                        instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        } // method: DeserializeLength

        /// <summary>
        /// Writes fields in number order, 1 to 9. Unset scalars are omitted, so a later parse
        /// leaves them unset, except PlatId, which the parse sets to -1.
        /// </summary>
        public static void Serialize(Stream stream, _MasterRankItem instance)
        {
            if (instance.has_PlayerGuid != false)
            {
                stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            }
            if (instance.has_Score != false)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
            // Tests for null, not has_PlayerName, so a name assigned null is omitted even though
            // its flag is raised.
            if (instance.PlayerName != null)
            {
                stream.WriteByte((byte)26);
                // The string goes out as UTF-8 bytes preceded by their varint length.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.PlayerName));
            }
            if (instance.has_PlayerLevel != false)
            {
                stream.WriteByte((byte)32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
            }
            if (instance.has_HeadIcon != false)
            {
                stream.WriteByte((byte)40);
                ProtocolParser.WriteUInt64(stream, instance.HeadIcon);
            }
            if (instance.has_HeadFrame != false)
            {
                stream.WriteByte((byte)48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if (instance.has_PlatId != false)
            {
                stream.WriteByte((byte)56);
                // A -1 left by the parse default is written back as a ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlatId);
            }
            if (instance.has_IsTodayMSDKLoginPlat != false)
            {
                stream.WriteByte((byte)64);
                ProtocolParser.WriteBool(stream, instance.IsTodayMSDKLoginPlat);
            }
            if (instance.has_QQSVipEndTime != false)
            {
                stream.WriteByte((byte)72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
        }

        /// <summary>
        /// Produces the body without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_MasterRankItem instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                _MasterRankItem.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array to learn its length, then writes the varint length and
        /// the bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _MasterRankItem instance)
        {
            byte[] bytes = _MasterRankItem.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        #endregion Stream

        /// <summary>
        /// Each has_ property is read-only and reports whether the matching setter has run, so a
        /// field cannot be marked absent again without a new instance.
        /// </summary>
        public bool has_PlayerGuid
        {
            get { return m_isHave_PlayerGuid; }
        }
        public ulong PlayerGuid
        {
            get { return this.m_PlayerGuid; }
            set
            {
                this.m_PlayerGuid = value;
                m_isHave_PlayerGuid = true;
            }
        }

        public bool has_Score
        {
            get { return m_isHave_Score; }
        }
        public int Score
        {
            get { return this.m_Score; }
            set
            {
                this.m_Score = value;
                m_isHave_Score = true;
            }
        }

        public bool has_PlayerName
        {
            get { return m_isHave_PlayerName; }
        }

        public string PlayerName
        {
            get { return this.m_PlayerName; }
            set
            {
                this.m_PlayerName = value;
                m_isHave_PlayerName = true;
            }
        }

        public bool has_PlayerLevel
        {
            get { return m_isHave_PlayerLevel; }
        }
        public int PlayerLevel
        {
            get { return this.m_PlayerLevel; }
            set
            {
                this.m_PlayerLevel = value;
                m_isHave_PlayerLevel = true;
            }
        }

        public bool has_HeadIcon
        {
            get { return m_isHave_HeadIcon; }
        }
        public ulong HeadIcon
        {
            get { return this.m_HeadIcon; }
            set
            {
                this.m_HeadIcon = value;
                m_isHave_HeadIcon = true;
            }
        }

        public bool has_HeadFrame
        {
            get { return m_isHave_HeadFrame; }
        }
        public int HeadFrame
        {
            get { return this.m_HeadFrame; }
            set
            {
                this.m_HeadFrame = value;
                m_isHave_HeadFrame = true;
            }
        }

        public bool has_PlatId
        {
            get { return m_isHave_PlatId; }
        }
        /// <summary>
        /// After any parse this holds -1 unless field 7 was present.
        /// </summary>
        public int PlatId
        {
            get { return this.m_PlatId; }
            set
            {
                this.m_PlatId = value;
                m_isHave_PlatId = true;
            }
        }

        public bool has_IsTodayMSDKLoginPlat
        {
            get { return m_isHave_IsTodayMSDKLoginPlat; }
        }
        public bool IsTodayMSDKLoginPlat
        {
            get { return this.m_IsTodayMSDKLoginPlat; }
            set
            {
                this.m_IsTodayMSDKLoginPlat = value;
                m_isHave_IsTodayMSDKLoginPlat = true;
            }
        }

        public bool has_QQSVipEndTime
        {
            get { return m_isHave_QQSVipEndTime; }
        }
        public int QQSVipEndTime
        {
            get { return this.m_QQSVipEndTime; }
            set
            {
                this.m_QQSVipEndTime = value;
                m_isHave_QQSVipEndTime = true;
            }
        }
    } // message: _MasterRankItem


    /// <summary>
    /// 数据库跨服排行榜
    /// </summary>
    [global::System.Serializable]
    public class _DBMasterRankItems
    {
        /// <summary>
        /// Raised only by the ranks setter, which the parsers call only when the list is null;
        /// Serialize never reads it.
        /// </summary>
        private bool m_isHave_ranks;
        /// <summary>
        /// Starts empty, so a fresh instance serializes to zero bytes.
        /// </summary>
        private List<_MasterRankItem> m_ranks = new List<_MasterRankItem>();
        #region Stream

        /// <summary>
        /// Reads until end of stream, so the stream must contain exactly one bare message.
        /// </summary>
        public static _DBMasterRankItems Deserialize(Stream stream)
        {
            _DBMasterRankItems instance = new _DBMasterRankItems();
            _DBMasterRankItems.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length first and stops there.
        /// </summary>
        public static _DBMasterRankItems DeserializeLengthDelimited(Stream stream)
        {
            _DBMasterRankItems instance = new _DBMasterRankItems();
            _DBMasterRankItems.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length; the stream must sit at the start of the body.
        /// </summary>
        public static _DBMasterRankItems DeserializeLength(Stream stream, int length)
        {
            _DBMasterRankItems instance = new _DBMasterRankItems();
            _DBMasterRankItems.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole buffer; an empty buffer gives an empty ranks list.
        /// </summary>
        public static _DBMasterRankItems Deserialize(byte[] buffer)
        {
            _DBMasterRankItems instance = new _DBMasterRankItems();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _DBMasterRankItems.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends to whatever ranks the given instance already holds.
        /// </summary>
        public static _DBMasterRankItems Deserialize(byte[] buffer, _DBMasterRankItems instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                _DBMasterRankItems.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Key 18, field 2 as an embedded message, is the only recognised key; any other field is
        /// skipped like an unknown one.
        /// </summary>
        public static _DBMasterRankItems Deserialize(Stream stream, _DBMasterRankItems instance)
        {
            // A non-null list is kept and appended to, not cleared.
            if (instance.ranks == null)
                instance.ranks = new List<_MasterRankItem>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 18:
                        // Each entry is read by _MasterRankItem.DeserializeLengthDelimited, which
                        // consumes its own length prefix and stops at its end, leaving this loop
                        // at the next key.
                        instance.ranks.Add(_MasterRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded by a varint length read first; the stream's Position must be readable.
        /// </summary>
        public static _DBMasterRankItems DeserializeLengthDelimited(Stream stream, _DBMasterRankItems instance)
        {
            if (instance.ranks == null)
                instance.ranks = new List<_MasterRankItem>();
            // The relative length becomes an absolute end position by adding the position after
            // the prefix.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Hitting the limit exactly ends the list; overshooting means an entry ran
                    // past the declared length.
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                // A missing byte inside the declared length means the input is truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 18:
                        instance.ranks.Add(_MasterRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        } // method: DeserializeLengthDelimited

        /// <summary>
        /// Same loop with a caller-supplied length; 0 returns an empty or unchanged list.
        /// </summary>
        public static _DBMasterRankItems DeserializeLength(Stream stream, int length, _DBMasterRankItems instance)
        {
            if (instance.ranks == null)
                instance.ranks = new List<_MasterRankItem>();
            // Measured from the current position, which must be the first byte of the body.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 18:
                        instance.ranks.Add(_MasterRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field != 0U)
                            ProtocolParser.SkipKey(stream, key);
                        else
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        continue;
                }
            }
            return instance;
        } // method: DeserializeLength

        /// <summary>
        /// One field 2 per entry in list order: key 18, the entry's varint length, then its bytes.
        /// A null list writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _DBMasterRankItems instance)
        {
            if (instance.ranks != null)
            {
                foreach (_MasterRankItem i2 in instance.ranks)
                {
                    stream.WriteByte((byte)18);
                    // The scratch stream exists so the entry's length is known before its bytes
                    // are written.
                    using (MemoryStream data_ms2 = new MemoryStream())
                    {
                        _MasterRankItem.Serialize(data_ms2, i2);
                        uint dataLen2 = (uint)data_ms2.Length;
                        ProtocolParser.WriteUInt32(stream, dataLen2);
                        // The count is bounded by dataLen2 because GetBuffer's array can be longer
                        // than the data written.
                        stream.Write(data_ms2.GetBuffer(), 0, (int)dataLen2);
                    }
                } // foreach
            } // if
        }

        /// <summary>
        /// Produces the body without a length prefix, readable by Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(_DBMasterRankItems instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                _DBMasterRankItems.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint length and then the body, the form DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBMasterRankItems instance)
        {
            byte[] bytes = _DBMasterRankItems.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        #endregion Stream
        /// <summary>
        /// Reports only whether the ranks setter has run, not whether the list has entries.
        /// </summary>
        public bool has_ranks
        {
            get { return m_isHave_ranks; }
        }
        /// <summary>
        /// The setter accepts null; Serialize then writes nothing, and the next parse replaces the
        /// null with a new list.
        /// </summary>
        public List<_MasterRankItem> ranks
        {
            get { return this.m_ranks; }
            set
            {
                this.m_ranks = value;
                m_isHave_ranks = true;
            }
        }


    } // message: _DBMasterRankItems
}
