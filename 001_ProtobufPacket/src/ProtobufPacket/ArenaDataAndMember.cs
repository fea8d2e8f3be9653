/*
 * Converts two records, _ArenaData and _ArenaMember, between objects and Protocol Buffers wire
 * bytes, with SilentOrbit's ProtocolParser doing the varint, key, string and skip work. Each class
 * stores every field as a value paired with a presence flag; only a property setter raises that
 * flag. Serialize writes just the flagged fields, in ascending field order. The Deserialize loops
 * fill an instance by switching on each key byte. The reading entry points differ only in how the
 * message end is found: end of stream, a varint length prefix, or a length given by the caller.
 * SerializeLengthDelimited writes the form that DeserializeLengthDelimited reads.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Record of thirteen optional fields numbered 1 to 13, all sent as varints: field 7 is a bool,
    /// field 12 a ulong and the rest are ints. Each property setter stores the value and raises a
    /// matching m_isHave_ flag. Serialize reads that flag to decide whether to emit the field, so
    /// presence is tracked apart from the value itself.
    /// </summary>
    [Serializable]
    public class _ArenaData
    {
        /// <summary>
        /// Presence flags start false and are only ever set to true, by the property setters. No
        /// member clears them, so once a field has been assigned it is emitted by every later
        /// Serialize call. They also let a value of 0 that was actually sent be told apart from a
        /// field that was never present, since both leave the int at 0.
        /// </summary>
        private bool m_isHave_Season;
        private int m_Season;
        private bool m_isHave_Score;
        private int m_Score;
        private bool m_isHave_WeekBadge;
        private int m_WeekBadge;
        private bool m_isHave_WeekPlay;
        private int m_WeekPlay;
        private bool m_isHave_SeasonPlay;
        private int m_SeasonPlay;
        private bool m_isHave_Combo;
        private int m_Combo;
        private bool m_isHave_IsSeasonAward;
        private bool m_IsSeasonAward;
        private bool m_isHave_ProvisionalWin;
        private int m_ProvisionalWin;
        private bool m_isHave_ProvisionalCombo;
        private int m_ProvisionalCombo;
        private bool m_isHave_ProvisionalComboMax;
        private int m_ProvisionalComboMax;
        private bool m_isHave_SeasonWin;
        private int m_SeasonWin;
        private bool m_isHave_MatchPlayerGuid;
        private ulong m_MatchPlayerGuid;
        private bool m_isHave_MatchCount;
        private int m_MatchCount;
        /// <summary>
        /// Reads a whole message from the stream's current position to its end into a new instance.
        /// Any fields not on the wire keep their defaults, with their has_ flags false.
        /// </summary>
        public static _ArenaData Deserialize(Stream stream)
        {
            _ArenaData _ArenaData = new _ArenaData();
            ProtobufPacket._ArenaData.Deserialize(stream, _ArenaData);
            return _ArenaData;
        }
        /// <summary>
        /// Reads a varint byte count first and then exactly that many bytes of fields into a new
        /// instance. This is the counterpart of SerializeLengthDelimited.
        /// </summary>
        public static _ArenaData DeserializeLengthDelimited(Stream stream)
        {
            _ArenaData _ArenaData = new _ArenaData();
            ProtobufPacket._ArenaData.DeserializeLengthDelimited(stream, _ArenaData);
            return _ArenaData;
        }
        /// <summary>
        /// Reads exactly length bytes of fields into a new instance; no length prefix is read from
        /// the stream.
        /// </summary>
        public static _ArenaData DeserializeLength(Stream stream, int length)
        {
            _ArenaData _ArenaData = new _ArenaData();
            ProtobufPacket._ArenaData.DeserializeLength(stream, length, _ArenaData);
            return _ArenaData;
        }
        /// <summary>
        /// Treats the whole buffer as one message. The MemoryStream wrapper is disposed before the
        /// instance is returned, and the instance holds no reference to it.
        /// </summary>
        public static _ArenaData Deserialize(byte[] buffer)
        {
            _ArenaData _ArenaData = new _ArenaData();
            using (MemoryStream _MemoryStream = new MemoryStream(buffer))
            {
                ProtobufPacket._ArenaData.Deserialize(_MemoryStream, _ArenaData);
            }
            return _ArenaData;
        }
        /// <summary>
        /// Merges the buffer into an existing instance. Fields absent from the buffer keep whatever
        /// values and has_ flags the instance already had.
        /// </summary>
        public static _ArenaData Deserialize(byte[] buffer, _ArenaData instance)
        {
            using (MemoryStream _MemoryStream = new MemoryStream(buffer))
            {
                ProtobufPacket._ArenaData.Deserialize(_MemoryStream, instance);
            }
            return instance;
        }
        /// <summary>
        /// Core read loop that stops only at end of stream. Because it assigns through the setters,
        /// every field it meets has its flag raised. Fields it does not meet are left untouched, so
        /// a call on a populated instance merges rather than replaces. If a key appears twice, the
        /// later value overwrites the earlier one.
        /// </summary>
        public static _ArenaData Deserialize(Stream stream, _ArenaData instance)
        {
            while (true)
            {
                int _tmp;
                // A key byte is (field number << 3) | wire type. Single-byte keys cover fields 1
                // to 15, which is why these cases can match a raw byte. For example, 8 = 1<<3|0
                // means field 1 as a varint, and 104 = 13<<3|0 means field 13.
                _tmp = stream.ReadByte();
                switch (_tmp)
                {
                    case 8:
                        {
                            // The varint is read as a ulong and narrowed to int, which keeps the
                            // low 32 bits in the default unchecked context. Serialize sign-extends
                            // negative ints, so they round-trip: -1 is written as
                            // 0xFFFFFFFFFFFFFFFF, and on reading its low 32 bits are again -1.
                            instance.Season = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.WeekBadge = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.WeekPlay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.SeasonPlay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.Combo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            // 56 = 7<<3|0, so field 7 is a varint read as a bool; assigning it
                            // raises the flag even when the value is false.
                            instance.IsSeasonAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.ProvisionalWin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.ProvisionalCombo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.ProvisionalComboMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.SeasonWin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 96:
                        {
                            // 96 = 12<<3|0. This field is kept as the full 64-bit ulong, so no
                            // narrowing cast applies, unlike the int fields.
                            instance.MatchPlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 104:
                        {
                            instance.MatchCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // ReadByte returns -1 once no bytes remain. For this overload that is the
                    // normal end of a message: the break leaves the switch, and the break after
                    // the switch then leaves the loop.
                    case -1:
                        break;
                    default:
                        {
                            // Any other byte starts a key this class does not map. That covers a
                            // known field with another wire type (10 = 1<<3|2 lands here, not on
                            // field 1), fields 16 and up whose keys span more bytes, and unknown
                            // fields. ReadKey finishes decoding the key from this first byte, and
                            // SkipKey consumes the value according to its wire type.
                            SilentOrbit.ProtocolBuffers.Key _key;
                            _key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_tmp, stream);
                            uint _field;
                            _field = _key.Field;
                            // Field number 0 is never valid in Protocol Buffers, so a key decoding
                            // to it (such as byte 0) means the reader is out of step with the
                            // data. It throws rather than guess how much to skip.
                            if (_field != 0u)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, _key);
                                continue;
                            }
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                }
                // Reached only through the -1 case; every field case and every skip jumps straight
                // back to the top of the loop with continue.
                break;
            }
            return instance;
        }
        /// <summary>
        /// Reads a varint byte count and then fields up to that boundary, leaving the stream just
        /// past this message. That lets it be followed by more data, for example several messages
        /// written one after another with SerializeLengthDelimited.
        /// </summary>
        public static _ArenaData DeserializeLengthDelimited(Stream stream, _ArenaData instance)
        {
            long _end;
            // The prefix is turned into an absolute end position by adding the position after the
            // prefix. For example, a one-byte prefix of 5 read starting at position 9 leaves
            // Position at 10, so _end = 15. The stream must report Position for this to work.
            _end = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            _end += stream.Position;
            while (true)
            {
                // The bound is checked only before each key. Stopping exactly on _end ends the
                // message normally. Being beyond it means the last field's value crossed the
                // boundary and has already been consumed, and that is reported as an error.
                if (stream.Position >= _end)
                {
                    if (stream.Position == _end)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }
                int _tmp;
                // Key dispatch here matches Deserialize(Stream, _ArenaData); only the handling of
                // end of stream differs.
                _tmp = stream.ReadByte();
                switch (_tmp)
                {
                    case 8:
                        {
                            instance.Season = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.WeekBadge = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.WeekPlay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.SeasonPlay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.Combo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.IsSeasonAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.ProvisionalWin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.ProvisionalCombo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.ProvisionalComboMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.SeasonWin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 96:
                        {
                            instance.MatchPlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 104:
                        {
                            instance.MatchCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Running out of bytes before reaching _end means the stream is shorter than
                    // the prefix said, so this throws instead of ending quietly as the unbounded
                    // overload does.
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key _key;
                            _key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_tmp, stream);
                            uint _field;
                            _field = _key.Field;
                            if (_field != 0u)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, _key);
                                continue;
                            }
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the
        /// caller instead of the stream. A length of 0 returns at once and leaves the instance
        /// unchanged.
        /// </summary>
        public static _ArenaData DeserializeLength(Stream stream, int length, _ArenaData instance)
        {
            long _end;
            // The end is taken relative to the current position, so the caller must have placed
            // the stream at the first key byte of the message.
            _end = stream.Position + length;
            while (true)
            {
                if (stream.Position >= _end)
                {
                    if (stream.Position == _end)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }
                int _tmp;
                _tmp = stream.ReadByte();
                switch (_tmp)
                {
                    case 8:
                        {
                            instance.Season = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.WeekBadge = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.WeekPlay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.SeasonPlay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.Combo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.IsSeasonAward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.ProvisionalWin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.ProvisionalCombo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.ProvisionalComboMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.SeasonWin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 96:
                        {
                            instance.MatchPlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 104:
                        {
                            instance.MatchCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key _key;
                            _key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_tmp, stream);
                            uint _field;
                            _field = _key.Field;
                            if (_field != 0u)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, _key);
                                continue;
                            }
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// Emits a key byte and a varint for each flagged field, in ascending field number, and
        /// skips unflagged fields entirely. An instance with no flags set produces zero bytes, and
        /// reading zero bytes gives back an instance with no flags set. Only wire types 0 are used,
        /// so each key fits in one byte.
        /// </summary>
        public static void Serialize(Stream stream, _ArenaData instance)
        {
            if (instance.has_Season)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends, so a negative value becomes a ten-byte varint
                // while small positive values stay short. For example, 1 takes one byte and 300
                // takes two (0xAC 0x02).
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Season);
            }
            if (instance.has_Score)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
            if (instance.has_WeekBadge)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WeekBadge);
            }
            if (instance.has_WeekPlay)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WeekPlay);
            }
            if (instance.has_SeasonPlay)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SeasonPlay);
            }
            if (instance.has_Combo)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Combo);
            }
            if (instance.has_IsSeasonAward)
            {
                stream.WriteByte(56);
                // Field 7 goes out through WriteBool under key 56 and is read back by ReadBool.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsSeasonAward);
            }
            if (instance.has_ProvisionalWin)
            {
                stream.WriteByte(64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProvisionalWin);
            }
            if (instance.has_ProvisionalCombo)
            {
                stream.WriteByte(72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProvisionalCombo);
            }
            if (instance.has_ProvisionalComboMax)
            {
                stream.WriteByte(80);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProvisionalComboMax);
            }
            if (instance.has_SeasonWin)
            {
                stream.WriteByte(88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SeasonWin);
            }
            if (instance.has_MatchPlayerGuid)
            {
                stream.WriteByte(96);
                // The ulong is written as-is; its varint takes up to ten bytes depending on how
                // many high bits are set.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.MatchPlayerGuid);
            }
            if (instance.has_MatchCount)
            {
                stream.WriteByte(104);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MatchCount);
            }
        }
        /// <summary>
        /// Serializes into a temporary MemoryStream and returns ToArray, which copies the written
        /// bytes into a new array. The array therefore stays valid after the stream is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(_ArenaData instance)
        {
            using (MemoryStream _MemoryStream = new MemoryStream())
            {
                ProtobufPacket._ArenaData.Serialize(_MemoryStream, instance);
                return _MemoryStream.ToArray();
            }
        }
        /// <summary>
        /// The length prefix must be known before the body is written, so the body is first
        /// serialized to a byte array. Its length is then written as a varint, followed by the
        /// bytes. For example, a 4-byte body goes out as 0x04 followed by those 4 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _ArenaData instance)
        {
            byte[] _ProtoBytes;
            _ProtoBytes = ProtobufPacket._ArenaData.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)_ProtoBytes.Length);
            stream.Write(_ProtoBytes, 0, _ProtoBytes.Length);
        }
        /// <summary>
        /// True once the Season setter has run, whether from caller code or from a Deserialize call
        /// that met field 1.
        /// </summary>
        public bool has_Season
        {
            get
            {
                return this.m_isHave_Season;
            }
        }
        /// <summary>
        /// Assigning any value, including 0, marks the field present, so Serialize will send it.
        /// Reading the getter never changes the flag.
        /// </summary>
        public int Season
        {
            get
            {
                return this.m_Season;
            }
            set
            {
                this.m_Season = value;
                this.m_isHave_Season = true;
            }
        }
        public bool has_Score
        {
            get
            {
                return this.m_isHave_Score;
            }
        }
        /// <summary>
        /// The same value-plus-flag pattern repeats for every property below; Serialize consults
        /// only the has_ side.
        /// </summary>
        public int Score
        {
            get
            {
                return this.m_Score;
            }
            set
            {
                this.m_Score = value;
                this.m_isHave_Score = true;
            }
        }
        public bool has_WeekBadge
        {
            get
            {
                return this.m_isHave_WeekBadge;
            }
        }
        public int WeekBadge
        {
            get
            {
                return this.m_WeekBadge;
            }
            set
            {
                this.m_WeekBadge = value;
                this.m_isHave_WeekBadge = true;
            }
        }
        public bool has_WeekPlay
        {
            get
            {
                return this.m_isHave_WeekPlay;
            }
        }
        public int WeekPlay
        {
            get
            {
                return this.m_WeekPlay;
            }
            set
            {
                this.m_WeekPlay = value;
                this.m_isHave_WeekPlay = true;
            }
        }
        public bool has_SeasonPlay
        {
            get
            {
                return this.m_isHave_SeasonPlay;
            }
        }
        public int SeasonPlay
        {
            get
            {
                return this.m_SeasonPlay;
            }
            set
            {
                this.m_SeasonPlay = value;
                this.m_isHave_SeasonPlay = true;
            }
        }
        public bool has_Combo
        {
            get
            {
                return this.m_isHave_Combo;
            }
        }
        public int Combo
        {
            get
            {
                return this.m_Combo;
            }
            set
            {
                this.m_Combo = value;
                this.m_isHave_Combo = true;
            }
        }
        public bool has_IsSeasonAward
        {
            get
            {
                return this.m_isHave_IsSeasonAward;
            }
        }
        /// <summary>
        /// Setting false still raises has_IsSeasonAward, so an explicit false is written under key
        /// 56 rather than omitted.
        /// </summary>
        public bool IsSeasonAward
        {
            get
            {
                return this.m_IsSeasonAward;
            }
            set
            {
                this.m_IsSeasonAward = value;
                this.m_isHave_IsSeasonAward = true;
            }
        }
        public bool has_ProvisionalWin
        {
            get
            {
                return this.m_isHave_ProvisionalWin;
            }
        }
        public int ProvisionalWin
        {
            get
            {
                return this.m_ProvisionalWin;
            }
            set
            {
                this.m_ProvisionalWin = value;
                this.m_isHave_ProvisionalWin = true;
            }
        }
        public bool has_ProvisionalCombo
        {
            get
            {
                return this.m_isHave_ProvisionalCombo;
            }
        }
        public int ProvisionalCombo
        {
            get
            {
                return this.m_ProvisionalCombo;
            }
            set
            {
                this.m_ProvisionalCombo = value;
                this.m_isHave_ProvisionalCombo = true;
            }
        }
        public bool has_ProvisionalComboMax
        {
            get
            {
                return this.m_isHave_ProvisionalComboMax;
            }
        }
        public int ProvisionalComboMax
        {
            get
            {
                return this.m_ProvisionalComboMax;
            }
            set
            {
                this.m_ProvisionalComboMax = value;
                this.m_isHave_ProvisionalComboMax = true;
            }
        }
        public bool has_SeasonWin
        {
            get
            {
                return this.m_isHave_SeasonWin;
            }
        }
        public int SeasonWin
        {
            get
            {
                return this.m_SeasonWin;
            }
            set
            {
                this.m_SeasonWin = value;
                this.m_isHave_SeasonWin = true;
            }
        }
        public bool has_MatchPlayerGuid
        {
            get
            {
                return this.m_isHave_MatchPlayerGuid;
            }
        }
        /// <summary>
        /// Holds the field 12 value untouched in both directions; no narrowing is applied on read
        /// or write.
        /// </summary>
        public ulong MatchPlayerGuid
        {
            get
            {
                return this.m_MatchPlayerGuid;
            }
            set
            {
                this.m_MatchPlayerGuid = value;
                this.m_isHave_MatchPlayerGuid = true;
            }
        }
        public bool has_MatchCount
        {
            get
            {
                return this.m_isHave_MatchCount;
            }
        }
        /// <summary>
        /// Field 13, the last in this record, sent under key 104.
        /// </summary>
        public int MatchCount
        {
            get
            {
                return this.m_MatchCount;
            }
            set
            {
                this.m_MatchCount = value;
                this.m_isHave_MatchCount = true;
            }
        }
    }
    /// <summary>
    /// Record of eight optional fields numbered 1 to 8. Fields 1 and 2 are ulongs, field 3 is a
    /// UTF-8 string sent length-delimited, and the others are ints. It uses the same presence-flag
    /// and read-loop scheme as _ArenaData, except for how Name decides whether it is written.
    /// </summary>
    [Serializable]
    public class _ArenaMember
    {
        private bool m_isHave_Guid;
        private ulong m_Guid;
        private bool m_isHave_Head;
        private ulong m_Head;
        /// <summary>
        /// Raised by the Name setter. Serialize decides whether to write Name by checking it for
        /// null rather than by reading this flag.
        /// </summary>
        private bool m_isHave_Name;
        /// <summary>
        /// Null until assigned. Serialize writes the field only while it is non-null.
        /// </summary>
        private string m_Name;
        private bool m_isHave_HeadFrame;
        private int m_HeadFrame;
        private bool m_isHave_Level;
        private int m_Level;
        private bool m_isHave_HeroCharModel;
        private int m_HeroCharModel;
        private bool m_isHave_Score;
        private int m_Score;
        private bool m_isHave_Combo;
        private int m_Combo;
        /// <summary>
        /// Reads the rest of the stream as one message into a new instance.
        /// </summary>
        public static _ArenaMember Deserialize(Stream stream)
        {
            _ArenaMember _ArenaMember = new _ArenaMember();
            ProtobufPacket._ArenaMember.Deserialize(stream, _ArenaMember);
            return _ArenaMember;
        }
        public static _ArenaMember DeserializeLengthDelimited(Stream stream)
        {
            _ArenaMember _ArenaMember = new _ArenaMember();
            ProtobufPacket._ArenaMember.DeserializeLengthDelimited(stream, _ArenaMember);
            return _ArenaMember;
        }
        public static _ArenaMember DeserializeLength(Stream stream, int length)
        {
            _ArenaMember _ArenaMember = new _ArenaMember();
            ProtobufPacket._ArenaMember.DeserializeLength(stream, length, _ArenaMember);
            return _ArenaMember;
        }
        /// <summary>
        /// The whole buffer is one message; the wrapping MemoryStream is disposed before the
        /// instance is returned.
        /// </summary>
        public static _ArenaMember Deserialize(byte[] buffer)
        {
            _ArenaMember _ArenaMember = new _ArenaMember();
            using (MemoryStream _MemoryStream = new MemoryStream(buffer))
            {
                ProtobufPacket._ArenaMember.Deserialize(_MemoryStream, _ArenaMember);
            }
            return _ArenaMember;
        }
        /// <summary>
        /// Merges into the given instance, leaving fields the buffer does not carry as they were.
        /// </summary>
        public static _ArenaMember Deserialize(byte[] buffer, _ArenaMember instance)
        {
            using (MemoryStream _MemoryStream = new MemoryStream(buffer))
            {
                ProtobufPacket._ArenaMember.Deserialize(_MemoryStream, instance);
            }
            return instance;
        }
        /// <summary>
        /// Unbounded read loop that ends only when ReadByte returns -1. It assigns through the
        /// setters, so each field read also raises its flag, and repeated keys overwrite earlier
        /// values.
        /// </summary>
        public static _ArenaMember Deserialize(Stream stream, _ArenaMember instance)
        {
            while (true)
            {
                int _tmp;
                _tmp = stream.ReadByte();
                switch (_tmp)
                {
                    case 8:
                        {
                            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Head = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // 26 = 3<<3|2, so field 3 uses wire type 2 (length-delimited). ReadString
                    // reads a varint byte count and then that many UTF-8 bytes. A varint key for
                    // field 3 (byte 24) does not match here and is skipped by the default case.
                    case 26:
                        {
                            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 32:
                        {
                            // The varint is narrowed to int, keeping the low 32 bits; negative
                            // values written sign-extended by Serialize come back unchanged.
                            instance.HeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.HeroCharModel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.Combo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // End of stream is the normal end for this overload; the break after the
                    // switch then leaves the loop.
                    case -1:
                        break;
                    default:
                        {
                            // Handles unmapped keys: multi-byte keys for fields 16 and up, known
                            // fields with an unexpected wire type, and unknown fields. Each one's
                            // value is skipped so the next key lines up.
                            SilentOrbit.ProtocolBuffers.Key _key;
                            _key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_tmp, stream);
                            uint _field;
                            _field = _key.Field;
                            // A key that decodes to field 0 cannot be valid, so the stream is
                            // treated as misaligned and an exception is thrown.
                            if (_field != 0u)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, _key);
                                continue;
                            }
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                }
                break;
            }
            return instance;
        }
        /// <summary>
        /// Reads a varint byte count, then fields until Position reaches that boundary; the stream
        /// must report Position.
        /// </summary>
        public static _ArenaMember DeserializeLengthDelimited(Stream stream, _ArenaMember instance)
        {
            long _end;
            _end = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            _end += stream.Position;
            while (true)
            {
                // Equal to _end ends cleanly. Past _end means a field value, such as a long Name,
                // ran over the prefix's boundary, and this is only noticed after that value was
                // fully read.
                if (stream.Position >= _end)
                {
                    if (stream.Position == _end)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }
                int _tmp;
                _tmp = stream.ReadByte();
                switch (_tmp)
                {
                    case 8:
                        {
                            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Head = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.HeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.HeroCharModel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.Combo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // The data ended before the prefixed length was reached, so the message is
                    // incomplete.
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key _key;
                            _key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_tmp, stream);
                            uint _field;
                            _field = _key.Field;
                            if (_field != 0u)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, _key);
                                continue;
                            }
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// Bounded by the caller-supplied length instead of a prefix. A length of 0 leaves the
        /// instance untouched.
        /// </summary>
        public static _ArenaMember DeserializeLength(Stream stream, int length, _ArenaMember instance)
        {
            long _end;
            _end = stream.Position + length;
            while (true)
            {
                if (stream.Position >= _end)
                {
                    if (stream.Position == _end)
                    {
                        break;
                    }
                    else
                    {
                        throw new InvalidOperationException("Read past max limit");
                    }
                }
                int _tmp;
                _tmp = stream.ReadByte();
                switch (_tmp)
                {
                    case 8:
                        {
                            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Head = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.HeadFrame = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.HeroCharModel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64:
                        {
                            instance.Combo = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key _key;
                            _key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_tmp, stream);
                            uint _field;
                            _field = _key.Field;
                            if (_field != 0u)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, _key);
                                continue;
                            }
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// Writes flagged fields in ascending field order. Name is the exception: it follows its
        /// null check instead of has_Name, so assigning null marks it present yet writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _ArenaMember instance)
        {
            if (instance.has_Guid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
            if (instance.has_Head)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Head);
            }
            if (instance.Name != null)
            {
                stream.WriteByte(26);
                // The string is encoded as UTF-8, and WriteBytes puts a varint byte count ahead of
                // the bytes. The count is in bytes, not characters, so a character taking two
                // UTF-8 bytes adds 2.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
            }
            if (instance.has_HeadFrame)
            {
                stream.WriteByte(32);
                // The int is widened to ulong with sign extension, so negatives take ten bytes
                // while small non-negative values take one or two.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if (instance.has_Level)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            }
            if (instance.has_HeroCharModel)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroCharModel);
            }
            if (instance.has_Score)
            {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
            if (instance.has_Combo)
            {
                stream.WriteByte(64);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Combo);
            }
        }
        /// <summary>
        /// Returns a fresh copy of the serialized bytes that remains valid after the MemoryStream
        /// is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(_ArenaMember instance)
        {
            using (MemoryStream _MemoryStream = new MemoryStream())
            {
                ProtobufPacket._ArenaMember.Serialize(_MemoryStream, instance);
                return _MemoryStream.ToArray();
            }
        }
        /// <summary>
        /// Serializes to an array first so the varint byte count can be written ahead of the body.
        /// DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _ArenaMember instance)
        {
            byte[] _ProtoBytes;
            _ProtoBytes = ProtobufPacket._ArenaMember.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)_ProtoBytes.Length);
            stream.Write(_ProtoBytes, 0, _ProtoBytes.Length);
        }
        public bool has_Guid
        {
            get
            {
                return this.m_isHave_Guid;
            }
        }
        public ulong Guid
        {
            get
            {
                return this.m_Guid;
            }
            set
            {
                this.m_Guid = value;
                this.m_isHave_Guid = true;
            }
        }
        public bool has_Head
        {
            get
            {
                return this.m_isHave_Head;
            }
        }
        public ulong Head
        {
            get
            {
                return this.m_Head;
            }
            set
            {
                this.m_Head = value;
                this.m_isHave_Head = true;
            }
        }
        /// <summary>
        /// True after any Name assignment, including null and including one made by Deserialize on
        /// key 26.
        /// </summary>
        public bool has_Name
        {
            get
            {
                return this.m_isHave_Name;
            }
        }
        /// <summary>
        /// Setting this raises has_Name, but only a non-null value is written by Serialize.
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
                this.m_isHave_Name = true;
            }
        }
        public bool has_HeadFrame
        {
            get
            {
                return this.m_isHave_HeadFrame;
            }
        }
        public int HeadFrame
        {
            get
            {
                return this.m_HeadFrame;
            }
            set
            {
                this.m_HeadFrame = value;
                this.m_isHave_HeadFrame = true;
            }
        }
        public bool has_Level
        {
            get
            {
                return this.m_isHave_Level;
            }
        }
        public int Level
        {
            get
            {
                return this.m_Level;
            }
            set
            {
                this.m_Level = value;
                this.m_isHave_Level = true;
            }
        }
        public bool has_HeroCharModel
        {
            get
            {
                return this.m_isHave_HeroCharModel;
            }
        }
        public int HeroCharModel
        {
            get
            {
                return this.m_HeroCharModel;
            }
            set
            {
                this.m_HeroCharModel = value;
                this.m_isHave_HeroCharModel = true;
            }
        }
        public bool has_Score
        {
            get
            {
                return this.m_isHave_Score;
            }
        }
        /// <summary>
        /// Field 7 in this record, key 56, narrowed to int on read like the other int fields.
        /// </summary>
        public int Score
        {
            get
            {
                return this.m_Score;
            }
            set
            {
                this.m_Score = value;
                this.m_isHave_Score = true;
            }
        }
        public bool has_Combo
        {
            get
            {
                return this.m_isHave_Combo;
            }
        }
        /// <summary>
        /// Field 8, the last in this record, sent under key 64; setting it, even to 0, makes
        /// Serialize emit it.
        /// </summary>
        public int Combo
        {
            get
            {
                return this.m_Combo;
            }
            set
            {
                this.m_Combo = value;
                this.m_isHave_Combo = true;
            }
        }
    }
}
