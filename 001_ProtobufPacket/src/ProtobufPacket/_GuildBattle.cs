/*
 * Holds guild battle records as two Protocol Buffers message classes: a per-guild record, and a
 * group that nests lists of those records. Each class has static methods that read and write the
 * protobuf wire format through the SilentOrbit ProtocolParser helpers. Every property pairs a
 * value with a has_ flag that its setter turns on. The writers use those flags, or a null or
 * default check, to decide which fields go onto the wire. Reading has whole-stream,
 * length-prefixed and caller-sized entry points, and each fills an instance field by field by
 * matching key bytes; the group reader hands each nested guild to the guild's length-prefixed
 * reader. Writing mirrors this: each nested guild, member or event is first written to a scratch
 * memory stream so that its byte length can be written before it.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace ProtobufPacket{
    /// <summary>
    /// One guild's battle record. The Serializable attribute only opts the class into .NET runtime
    /// serialization; none of the protobuf methods below refer to it. Each field is kept as a value
    /// plus an assigned flag, so callers can tell an explicit zero from a field that was never set.
    /// The flag turns on only through a setter. Changing a list in place, for example member.Add,
    /// leaves its has_ flag false.
    /// </summary>
    [global::System.Serializable]
    public class _DBGuildBattle_Guild
    {
        /// <summary>
        /// Everything comes from the field initializers: all flags start false, every list starts
        /// empty, and state starts at NONE (0). NONE is not the NOT_JOIN value that the readers
        /// preset, so a new instance and a freshly read one differ in state.
        /// </summary>
        public _DBGuildBattle_Guild(){}
        /// <summary>
        /// Protobuf field 1, a varint with key byte 8, which is (1 &lt;&lt; 3) | 0. Serialize
        /// writes it only when has_guild is true, so a guild id of 0 is still sent if it was
        /// assigned.
        /// </summary>
        private bool m_isHave_guild = false;
        private ulong m_guild = default(ulong);
        public bool has_guild{get{ return m_isHave_guild; } }
        public ulong guild{
            get{ return m_guild; }
            set{
                m_guild = value;
                m_isHave_guild = true;
            }
        }

        /// <summary>
        /// Protobuf field 2, a repeated nested message with key byte 18, which is (2 &lt;&lt; 3) |
        /// 2 for the length-delimited wire type. Serialize checks this list for null rather than
        /// checking has_member, so members added in place are still written.
        /// </summary>
        private bool m_isHave_member = false;
        private System.Collections.Generic.List<_DBGuildBattle_Member> m_member = new System.Collections.Generic.List<_DBGuildBattle_Member>();
        public bool has_member{get{ return m_isHave_member; } }
        public System.Collections.Generic.List<_DBGuildBattle_Member> member{
            get{ return m_member; }
            set{
                m_member = value;
                m_isHave_member = true;
            }
        }

        /// <summary>
        /// Protobuf field 3. Every reader presets this to 1000 before parsing, so a stream without
        /// field 3 yields 1000 rather than 0.
        /// </summary>
        private bool m_isHave_point = false;
        private int m_point = default(int);
        public bool has_point{get{ return m_isHave_point; } }
        public int point{
            get{ return m_point; }
            set{
                m_point = value;
                m_isHave_point = true;
            }
        }

        /// <summary>
        /// Protobuf field 4. The readers preset it to -1, which stands in for no rank when the
        /// stream carries none. A negative value costs ten bytes on the wire, because it is written
        /// as a sign-extended 64-bit varint.
        /// </summary>
        private bool m_isHave_rank = false;
        private int m_rank = default(int);
        public bool has_rank{get{ return m_isHave_rank; } }
        public int rank{
            get{ return m_rank; }
            set{
                m_rank = value;
                m_isHave_rank = true;
            }
        }

        /// <summary>
        /// Protobuf field 5, key byte 40. The readers preset NOT_JOIN, and Serialize omits the
        /// field when the value is NOT_JOIN, so that value round-trips without any bytes being
        /// written.
        /// </summary>
        private bool m_isHave_state = false;
        private _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE m_state = default(_DBGuildBattle_Guild.GUILD_BATTLE_GSTATE);
        //// 参加状態
        public bool has_state{get{ return m_isHave_state; } }
        //// 参加状態
        public _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE state{
            get{ return m_state; }
            set{
                m_state = value;
                m_isHave_state = true;
            }
        }

        /// <summary>
        /// Protobuf field 6, key byte 50. Each event is written as its own length-prefixed entry,
        /// and the readers append entries in stream order.
        /// </summary>
        private bool m_isHave_eventLog = false;
        private System.Collections.Generic.List<GuildBattle_Event> m_eventLog = new System.Collections.Generic.List<GuildBattle_Event>();
        //// 対戦イベントログ
        public bool has_eventLog{get{ return m_isHave_eventLog; } }
        //// 対戦イベントログ
        public System.Collections.Generic.List<GuildBattle_Event> eventLog{
            get{ return m_eventLog; }
            set{
                m_eventLog = value;
                m_isHave_eventLog = true;
            }
        }

        /// <summary>
        /// Protobuf field 7, key byte 56. Each id is written with its own key, one after another,
        /// rather than as a single packed block. A field-7 entry in another wire type, such as key
        /// 58, is not matched by the readers and is skipped by the generic path.
        /// </summary>
        private bool m_isHave_alreadyMatchList = false;
        private System.Collections.Generic.List<long> m_alreadyMatchList = new System.Collections.Generic.List<long>();
        //// すでに一度戦ったことのある公会
        public bool has_alreadyMatchList{get{ return m_isHave_alreadyMatchList; } }
        //// すでに一度戦ったことのある公会
        public System.Collections.Generic.List<long> alreadyMatchList{
            get{ return m_alreadyMatchList; }
            set{
                m_alreadyMatchList = value;
                m_isHave_alreadyMatchList = true;
            }
        }

        /// <summary>
        /// Protobuf field 8, key byte 64. It is read and written as a full ulong, so unlike the int
        /// fields it is never truncated on read.
        /// </summary>
        private bool m_isHave_finallyTimer = false;
        private ulong m_finallyTimer = default(ulong);
        public bool has_finallyTimer{get{ return m_isHave_finallyTimer; } }
        public ulong finallyTimer{
            get{ return m_finallyTimer; }
            set{
                m_finallyTimer = value;
                m_isHave_finallyTimer = true;
            }
        }

        /// <summary>
        /// Protobuf field 9, key byte 74, a UTF-8 string with a length prefix. Serialize tests for
        /// null, not has_guildName. Assigning null sets the flag but writes nothing, while an empty
        /// string writes the key and a zero length.
        /// </summary>
        private bool m_isHave_guildName = false;
        private string m_guildName = default(string);
        public bool has_guildName{get{ return m_isHave_guildName; } }
        public string guildName{
            get{ return m_guildName; }
            set{
                m_guildName = value;
                m_isHave_guildName = true;
            }
        }

        /// <summary>
        /// Protobuf field 10, key byte 82. It is encoded exactly like eventLog, but under its own
        /// field number, so the two lists never mix when read back.
        /// </summary>
        private bool m_isHave_defendLog = false;
        private System.Collections.Generic.List<GuildBattle_Event> m_defendLog = new System.Collections.Generic.List<GuildBattle_Event>();
        //// ディフェンスログ
        public bool has_defendLog{get{ return m_isHave_defendLog; } }
        //// ディフェンスログ
        public System.Collections.Generic.List<GuildBattle_Event> defendLog{
            get{ return m_defendLog; }
            set{
                m_defendLog = value;
                m_isHave_defendLog = true;
            }
        }

        /// <summary>
        /// Protobuf field 11. Fields 11 to 14 use key bytes 88, 96, 104 and 112; the keys step by 8
        /// because the field number is shifted left by 3 bits. Each is written only when its has_
        /// flag is set.
        /// </summary>
        private bool m_isHave_day0RankHistory = false;
        private int m_day0RankHistory = default(int);
        public bool has_day0RankHistory{get{ return m_isHave_day0RankHistory; } }
        public int day0RankHistory{
            get{ return m_day0RankHistory; }
            set{
                m_day0RankHistory = value;
                m_isHave_day0RankHistory = true;
            }
        }

        /// <summary>
        /// Protobuf field 12, key byte 96. It follows the same int rules as day0RankHistory.
        /// </summary>
        private bool m_isHave_day1RankHistory = false;
        private int m_day1RankHistory = default(int);
        public bool has_day1RankHistory{get{ return m_isHave_day1RankHistory; } }
        public int day1RankHistory{
            get{ return m_day1RankHistory; }
            set{
                m_day1RankHistory = value;
                m_isHave_day1RankHistory = true;
            }
        }

        /// <summary>
        /// Protobuf field 13, key byte 104. It follows the same int rules as day0RankHistory.
        /// </summary>
        private bool m_isHave_day2RankHistory = false;
        private int m_day2RankHistory = default(int);
        public bool has_day2RankHistory{get{ return m_isHave_day2RankHistory; } }
        public int day2RankHistory{
            get{ return m_day2RankHistory; }
            set{
                m_day2RankHistory = value;
                m_isHave_day2RankHistory = true;
            }
        }

        /// <summary>
        /// Protobuf field 14, key byte 112. It is the highest field number here, and still fits a
        /// single-byte key because 14 is at most 15.
        /// </summary>
        private bool m_isHave_day3RankHistory = false;
        private int m_day3RankHistory = default(int);
        public bool has_day3RankHistory{get{ return m_isHave_day3RankHistory; } }
        public int day3RankHistory{
            get{ return m_day3RankHistory; }
            set{
                m_day3RankHistory = value;
                m_isHave_day3RankHistory = true;
            }
        }



        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //========================================
        public static _DBGuildBattle_Guild Deserialize(global::System.IO.Stream stream)
        {
            // Reads into a fresh instance until the stream ends, so the stream must hold exactly
            // this one message and nothing after it.
            _DBGuildBattle_Guild instance = new _DBGuildBattle_Guild();
            Deserialize(stream, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //========================================
        public static _DBGuildBattle_Guild DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            // Reads a varint length prefix and then exactly that many bytes into a fresh instance.
            // It is the counterpart of SerializeLengthDelimited.
            _DBGuildBattle_Guild instance = new _DBGuildBattle_Guild();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="length">長さ</param>
        //========================================
        public static _DBGuildBattle_Guild DeserializeLength(global::System.IO.Stream stream, int length)
        {
            // Reads exactly length bytes into a fresh instance, with no prefix. The caller must
            // already know the message size.
            _DBGuildBattle_Guild instance = new _DBGuildBattle_Guild();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="buffer">バイト列</param>
        //========================================
        public static _DBGuildBattle_Guild Deserialize(byte[] buffer)
        {
            // Treats the whole buffer as one message. The MemoryStream is disposed once parsing
            // finishes, and the buffer itself is left unchanged.
            _DBGuildBattle_Guild instance = new _DBGuildBattle_Guild();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="buffer">バイト列</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Guild Deserialize(byte[] buffer, _DBGuildBattle_Guild instance)
        {
            // Fills a caller-supplied instance instead of a new one. Scalar fields are
            // overwritten, but lists already holding entries keep them and gain the parsed ones.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Guild Deserialize(global::System.IO.Stream stream, _DBGuildBattle_Guild instance)
        {
            // Any null list is replaced so that the Add calls below cannot throw. A non-null list
            // is kept as it is, so a reused instance accumulates entries across reads instead of
            // being reset.
            if(instance.member == null)
                instance.member = new System.Collections.Generic.List<_DBGuildBattle_Member>();
            // The defaults are assigned before parsing, so fields missing from the stream read
            // back as point 1000, rank -1 and state NOT_JOIN. Because the defaults go through the
            // setters, has_point, has_rank and has_state are true after every read, and Serialize
            // will then always emit point and rank.
            instance.point = 1000;
            instance.rank = -1;
            instance.state = _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.NOT_JOIN;
            if(instance.eventLog == null)
                instance.eventLog = new System.Collections.Generic.List<GuildBattle_Event>();
            if(instance.alreadyMatchList == null)
                instance.alreadyMatchList = new System.Collections.Generic.List<long>();
            if(instance.defendLog == null)
                instance.defendLog = new System.Collections.Generic.List<GuildBattle_Event>();
            // ReadByte returning -1 is the only way out of this loop, so end of stream is the
            // normal end of the message. Any trailing bytes would be parsed as more fields.
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                // The switch has only a default branch, and dispatch is done by the if chain that
                // follows. Each key byte is (field << 3) | wire type. All fields here are numbered
                // 15 or below, so each key fits in one byte and can be matched directly.
                switch (i)
                {
                    
                    default:
                    
                        if (i == 8)
                        {
                            // ReadUInt64 decodes a base-128 varint. For example, the bytes E8 07
                            // give 0x68 + (7 << 7) = 1000.
                            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 18)
                        {
                            // The nested member reader consumes its own length prefix and body,
                            // leaving the stream at the next key.
                            instance.member.Add(_DBGuildBattle_Member.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 24)
                        {
                            // The cast keeps only the low 32 bits. A value written as (ulong)(-5)
                            // comes back as 0xFFFFFFFFFFFFFFFB, and its low 32 bits give -5 again,
                            // so negative ints round-trip.
                            instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 32)
                        {
                            instance.rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 40)
                        {
                            // The value is cast through int with no range check, so a stored 7
                            // becomes an unnamed enum value rather than an error.
                            instance.state = (_DBGuildBattle_Guild.GUILD_BATTLE_GSTATE)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 50)
                        {
                            // Each key-50 occurrence adds one event. The order in the list follows
                            // the order in the stream.
                            instance.eventLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 56)
                        {
                            // The cast to long reverses the writer's (ulong) cast, so negative ids
                            // survive the round trip.
                            instance.alreadyMatchList.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }

                        if (i == 64)
                        {
                            instance.finallyTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 74)
                        {
                            // ReadString reads a varint byte count followed by that many UTF-8
                            // bytes.
                            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }

                        if (i == 82)
                        {
                            // This is handled like eventLog, but under field 10, so entries go to
                            // the defense list instead.
                            instance.defendLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 88)
                        {
                            // Fields 11 to 14 use the same truncating int cast as point and rank.
                            instance.day0RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 96)
                        {
                            instance.day1RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 104)
                        {
                            instance.day2RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 112)
                        {
                            instance.day3RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        // Any byte not matched above is treated as the first byte of a possibly
                        // multi-byte key. ReadKey decodes the field number and wire type. Field 0
                        // is never valid in protobuf and usually means parsing has fallen out of
                        // step. SkipKey then skips the value according to its wire type, so fields
                        // this class does not know are ignored.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Guild DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_Guild instance)
        {
            // The defaults and list preparation are the same as in the whole-stream reader, so all
            // three readers give the same result for the same bytes.
            if(instance.member == null)
                instance.member = new System.Collections.Generic.List<_DBGuildBattle_Member>();
            instance.point = 1000;
            instance.rank = -1;
            instance.state = _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.NOT_JOIN;
            if(instance.eventLog == null)
                instance.eventLog = new System.Collections.Generic.List<GuildBattle_Event>();
            if(instance.alreadyMatchList == null)
                instance.alreadyMatchList = new System.Collections.Generic.List<long>();
            if(instance.defendLog == null)
                instance.defendLog = new System.Collections.Generic.List<GuildBattle_Event>();
            // The body's length is read as a varint prefix, and the end position is computed from
            // where the body starts. For example, a prefix byte 05 read at position 10 leaves the
            // stream at 11, giving a limit of 16. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message. Being past it means a value or
                // nested message ran over the declared size, and that is reported instead of
                // silently reading into the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                // Here end of stream is an error, unlike in the whole-stream reader, because the
                // prefix promised more bytes than the stream had.
                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    default:

                        // Key handling matches the whole-stream reader field for field. A change
                        // to any field has to be made in all three readers and in Serialize.
                        if (i == 8)
                        {
                            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 18)
                        {
                            instance.member.Add(_DBGuildBattle_Member.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 24)
                        {
                            instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 32)
                        {
                            instance.rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 40)
                        {
                            instance.state = (_DBGuildBattle_Guild.GUILD_BATTLE_GSTATE)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 50)
                        {
                            instance.eventLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 56)
                        {
                            instance.alreadyMatchList.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }

                        if (i == 64)
                        {
                            instance.finallyTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 74)
                        {
                            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }

                        if (i == 82)
                        {
                            instance.defendLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 88)
                        {
                            instance.day0RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 96)
                        {
                            instance.day1RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 104)
                        {
                            instance.day2RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 112)
                        {
                            instance.day3RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        // Bytes skipped for unknown fields still count toward the limit, so an
                        // oversized unknown value triggers the past-limit check.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="length">長さ</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Guild DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_Guild instance)
        {
            // The defaults are the same as in the other readers, so a zero-length body yields
            // point 1000, rank -1 and state NOT_JOIN.
            if(instance.member == null)
                instance.member = new System.Collections.Generic.List<_DBGuildBattle_Member>();
            instance.point = 1000;
            instance.rank = -1;
            instance.state = _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.NOT_JOIN;
            if(instance.eventLog == null)
                instance.eventLog = new System.Collections.Generic.List<GuildBattle_Event>();
            if(instance.alreadyMatchList == null)
                instance.alreadyMatchList = new System.Collections.Generic.List<long>();
            if(instance.defendLog == null)
                instance.defendLog = new System.Collections.Generic.List<GuildBattle_Event>();
            // The end position comes from the caller's length, and no prefix is read. For example,
            // a length of 0 ends the loop at once.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    default:

                        // The dispatch is identical to the two readers above, so all three parse
                        // the same bytes into the same values.
                        if (i == 8)
                        {
                            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 18)
                        {
                            instance.member.Add(_DBGuildBattle_Member.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 24)
                        {
                            instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 32)
                        {
                            instance.rank = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 40)
                        {
                            instance.state = (_DBGuildBattle_Guild.GUILD_BATTLE_GSTATE)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 50)
                        {
                            instance.eventLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 56)
                        {
                            instance.alreadyMatchList.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }

                        if (i == 64)
                        {
                            instance.finallyTimer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 74)
                        {
                            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }

                        if (i == 82)
                        {
                            instance.defendLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 88)
                        {
                            instance.day0RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 96)
                        {
                            instance.day1RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 104)
                        {
                            instance.day2RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        if (i == 112)
                        {
                            instance.day3RankHistory = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        //========================================
        //<summary>
        //シリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_Guild instance)
        {
            // Fields are written in ascending field-number order, from 1 to 14. A reader matching
            // by key does not depend on this order.
            if (instance.has_guild)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
            }

            // A null list is skipped and an empty list writes nothing. Each element gets its own
            // key, and has_member is not consulted.
            if (instance.member != null)
            {
                foreach (var element in instance.member)
                {
                    stream.WriteByte(18);
                    // The element is first written to a scratch stream because its length must
                    // come before its bytes.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBGuildBattle_Member.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the scratch stream's internal array, which can be
                        // larger than the data written. Only length bytes are copied, which also
                        // avoids the extra copy that ToArray would make.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }

                }
            }
            // After any read, has_point is true because of the preset, so point is written even
            // when it is still the default 1000.
            if (instance.has_point)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.point);
            }

            if (instance.has_rank)
            {
                stream.WriteByte(32);
                // Casting -1 to ulong sign-extends to 0xFFFFFFFFFFFFFFFF, which is written as ten
                // varint bytes. Readers cast it back to int and recover -1.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.rank);
            }

            // State is tested against NOT_JOIN, not with a has_ flag. A new instance's NONE (0) is
            // still written, as the key byte 40 followed by the value byte 0.
            if (instance.state != _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.NOT_JOIN)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.state);
            }

            if (instance.eventLog != null)
            {
                foreach (var element in instance.eventLog)
                {
                    // Each event uses the same scratch-stream and length-prefix steps as the
                    // member entries, under key 50.
                    stream.WriteByte(50);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        GuildBattle_Event.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }

                }
            }
            if (instance.alreadyMatchList != null)
            {
                // Each id gets its own key byte 56. A negative long is cast to ulong and takes ten
                // bytes.
                foreach (var element in instance.alreadyMatchList)
                {
                    stream.WriteByte(56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if (instance.has_finallyTimer)
            {
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.finallyTimer);
            }

            // WriteBytes writes the byte count as a varint and then the UTF-8 bytes. This matches
            // the ReadString call in the readers.
            if (instance.guildName != null)
            {
                stream.WriteByte(74);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
            }

            if (instance.defendLog != null)
            {
                foreach (var element in instance.defendLog)
                {
                    // This is the same element encoding as eventLog, but under key 82, so readers
                    // put the entries in defendLog.
                    stream.WriteByte(82);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        GuildBattle_Event.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }

                }
            }
            // Each day history is written only when assigned. A negative value is sign-extended to
            // ten bytes, just as rank is.
            if (instance.has_day0RankHistory)
            {
                stream.WriteByte(88);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day0RankHistory);
            }

            if (instance.has_day1RankHistory)
            {
                stream.WriteByte(96);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day1RankHistory);
            }

            if (instance.has_day2RankHistory)
            {
                stream.WriteByte(104);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day2RankHistory);
            }

            if (instance.has_day3RankHistory)
            {
                stream.WriteByte(112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.day3RankHistory);
            }

        }

        //========================================
        //<summary>
        //シリアライズ
        //</summary>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static byte[] SerializeToBytes(_DBGuildBattle_Guild instance)
        {
            // ToArray returns only the bytes actually written, unlike GetBuffer.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        //========================================
        //<summary>
        //シリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_Guild instance)
        {
            // Writes a varint byte count and then the body, the form DeserializeLengthDelimited
            // expects. For example, a new instance with only point = 1000 serializes to the five
            // bytes 18 E8 07 28 00, where state NONE adds 28 00. The output is therefore 05
            // followed by those five bytes.
            var bytes = _DBGuildBattle_Guild.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        //========================================
        //<summary>
        //enum FIELD
        //</summary>
        //========================================
        public enum GUILD_BATTLE_GSTATE
        {
            /// <summary>
            /// NONE is the C# default held by a new instance. NOT_JOIN is both the readers' preset
            /// and the one value that Serialize leaves out.
            /// </summary>
            NONE = 0,
            NOT_JOIN = 1,
            JOIN = 2,
        }
        
    }


    /// <summary>
    /// A container for two lists of guild records and an int, encoded with the same scheme as the
    /// guild class. Each nested guild is stored as a length-prefixed sub-message.
    /// </summary>
    [global::System.Serializable]
    public class _DBGuildBattle_Group
    {
        /// <summary>
        /// The lists start empty, routinueState starts at 0, and all has_ flags start false.
        /// </summary>
        public _DBGuildBattle_Group(){}
        /// <summary>
        /// Protobuf field 1, key byte 10, which is (1 &lt;&lt; 3) | 2. Serialize writes one
        /// length-prefixed guild per entry.
        /// </summary>
        private bool m_isHave_rankGroup = false;
        private System.Collections.Generic.List<_DBGuildBattle_Guild> m_rankGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
        public bool has_rankGroup{get{ return m_isHave_rankGroup; } }
        public System.Collections.Generic.List<_DBGuildBattle_Guild> rankGroup{
            get{ return m_rankGroup; }
            set{
                m_rankGroup = value;
                m_isHave_rankGroup = true;
            }
        }

        /// <summary>
        /// Protobuf field 2, key byte 18. A guild object present in both lists is written twice and
        /// reads back as two independent objects.
        /// </summary>
        private bool m_isHave_battleGroup = false;
        private System.Collections.Generic.List<_DBGuildBattle_Guild> m_battleGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
        public bool has_battleGroup{get{ return m_isHave_battleGroup; } }
        public System.Collections.Generic.List<_DBGuildBattle_Guild> battleGroup{
            get{ return m_battleGroup; }
            set{
                m_battleGroup = value;
                m_isHave_battleGroup = true;
            }
        }

        /// <summary>
        /// Protobuf field 3, key byte 24. Unlike the guild's int fields, the readers give it no
        /// preset, so a missing field leaves 0 with has_routinueState false.
        /// </summary>
        private bool m_isHave_routinueState = false;
        private int m_routinueState = default(int);
        public bool has_routinueState{get{ return m_isHave_routinueState; } }
        public int routinueState{
            get{ return m_routinueState; }
            set{
                m_routinueState = value;
                m_isHave_routinueState = true;
            }
        }



        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //========================================
        public static _DBGuildBattle_Group Deserialize(global::System.IO.Stream stream)
        {
            // Reads into a fresh group until the stream ends, so the stream must hold only this
            // message.
            _DBGuildBattle_Group instance = new _DBGuildBattle_Group();
            Deserialize(stream, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //========================================
        public static _DBGuildBattle_Group DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            // Reads a varint length prefix and then the group body. This matches
            // SerializeLengthDelimited.
            _DBGuildBattle_Group instance = new _DBGuildBattle_Group();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="length">長さ</param>
        //========================================
        public static _DBGuildBattle_Group DeserializeLength(global::System.IO.Stream stream, int length)
        {
            // Reads exactly length bytes of group body, with no prefix.
            _DBGuildBattle_Group instance = new _DBGuildBattle_Group();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="buffer">バイト列</param>
        //========================================
        public static _DBGuildBattle_Group Deserialize(byte[] buffer)
        {
            // Parses the whole buffer as one group. The temporary stream is disposed afterward.
            _DBGuildBattle_Group instance = new _DBGuildBattle_Group();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="buffer">バイト列</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Group Deserialize(byte[] buffer, _DBGuildBattle_Group instance)
        {
            // Fills the supplied group. Guilds already in its lists are kept, and parsed ones are
            // added after them.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Group Deserialize(global::System.IO.Stream stream, _DBGuildBattle_Group instance)
        {
            // Only the two lists are prepared here, and routinueState is left as it is. A reused
            // instance therefore keeps its old value when the stream lacks field 3.
            if(instance.rankGroup == null)
                instance.rankGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
            if(instance.battleGroup == null)
                instance.battleGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    
                    default:
                    
                        if (i == 10)
                        {
                            // Each nested guild goes through the guild's length-prefixed reader.
                            // Each one therefore gets the point 1000, rank -1 and NOT_JOIN presets
                            // before its own fields apply.
                            instance.rankGroup.Add(_DBGuildBattle_Guild.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 18)
                        {
                            instance.battleGroup.Add(_DBGuildBattle_Guild.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 24)
                        {
                            // The value is truncated to 32 bits in the same way as the guild's int
                            // fields.
                            instance.routinueState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        // Unknown keys are decoded and skipped, and a key with field 0 aborts the
                        // read with an exception.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Group DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_Group instance)
        {
            if(instance.rankGroup == null)
                instance.rankGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
            if(instance.battleGroup == null)
                instance.battleGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
            // The end position is the prefix value plus the position after the prefix. Nested
            // guild reads must land exactly on it, or an exception is thrown.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                // Running out of bytes before the limit is an error here, not a normal end of
                // message.
                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    default:

                        if (i == 10)
                        {
                            // This is the same nested read as in the whole-stream reader.
                            instance.rankGroup.Add(_DBGuildBattle_Guild.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 18)
                        {
                            instance.battleGroup.Add(_DBGuildBattle_Guild.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 24)
                        {
                            instance.routinueState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        //========================================
        //<summary>
        //デシリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="length">長さ</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static _DBGuildBattle_Group DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_Group instance)
        {
            if(instance.rankGroup == null)
                instance.rankGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
            if(instance.battleGroup == null)
                instance.battleGroup = new System.Collections.Generic.List<_DBGuildBattle_Guild>();
            // The end position comes from the caller's length, and no prefix is consumed.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;

                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (i)
                {
                    
                    default:

                        if (i == 10)
                        {
                            // The parsing branches here are the same as in the other two group
                            // readers.
                            instance.rankGroup.Add(_DBGuildBattle_Guild.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 18)
                        {
                            instance.battleGroup.Add(_DBGuildBattle_Guild.DeserializeLengthDelimited(stream));
                            continue;
                        }

                        if (i == 24)
                        {
                            instance.routinueState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        //========================================
        //<summary>
        //シリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_Group instance)
        {
            // Each guild entry is written as key byte 10, then the guild's byte count, then the
            // guild's bytes. A null or empty list writes nothing.
            if (instance.rankGroup != null)
            {
                foreach (var element in instance.rankGroup)
                {
                    stream.WriteByte(10);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        // The guild is serialized into a scratch stream first, so that its length
                        // is known before anything is written to the outer stream.
                        _DBGuildBattle_Guild.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // Only the first length bytes of the scratch buffer are copied, because
                        // GetBuffer's internal array can be longer than the data written.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }

                }
            }
            if (instance.battleGroup != null)
            {
                foreach (var element in instance.battleGroup)
                {
                    stream.WriteByte(18);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        // This is encoded like the rankGroup entries, but under key 18.
                        _DBGuildBattle_Guild.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }

                }
            }
            // The field is written only if it was assigned. An explicit 0 is still written, while
            // a never-set or unread value is left out.
            if (instance.has_routinueState)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.routinueState);
            }

        }

        //========================================
        //<summary>
        //シリアライズ
        //</summary>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static byte[] SerializeToBytes(_DBGuildBattle_Group instance)
        {
            // Returns a right-sized copy of the serialized group.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        //========================================
        //<summary>
        //シリアライズ
        //</summary>
        //<param name="stream">バイトストリーム</param>
        //<param name="instance">対象インスタンス</param>
        //========================================
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_Group instance)
        {
            // Writes the group's byte count and then its bytes, the form that
            // DeserializeLengthDelimited reads back.
            var bytes = _DBGuildBattle_Group.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

    
    }

}
