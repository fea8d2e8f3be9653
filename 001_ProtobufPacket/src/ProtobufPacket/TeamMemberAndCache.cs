/*
 * Defines two message classes that hold protobuf records and convert them to and from the protobuf
 * wire format, using the SilentOrbit ProtocolParser helpers for varints, strings, bools and key
 * skipping. Each field is stored as a private value plus a presence flag that the public setter
 * raises. The has_ properties therefore report whether a value was ever assigned. Reading takes
 * one tag byte at a time, sends known tags to the matching parser call and skips unknown keys; the
 * three read variants differ only in where the message ends: at end of stream, after a varint
 * length prefix, or after a length the caller gives. Writing emits fields in ascending tag order.
 * Length-delimited output is built by serializing to a temporary buffer first, so the prefix that
 * DeserializeLengthDelimited reads back matches the body's byte count. The byte[] overloads wrap a
 * MemoryStream around the stream-based methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ProtobufPacket
{
    /// <summary>
    /// Team member record with fifteen fields numbered 1 to 15 on the wire, matching the order of
    /// the properties below. Five of them are 64-bit values, seven are ints or bools, two are
    /// strings and two are repeated lists of ulong.
    /// </summary>
    [System.Serializable]
    public class _TEAMMEMBER
    {
        //guid
            private bool m_isHave_guid = false;
            /// <summary>
            /// Every scalar field follows this pattern: a backing value plus a flag that starts
            /// false and is set to true only by the setter. Nothing resets the flag, so a field
            /// assigned once stays present even if it is later set back to its default.
            /// </summary>
            private ulong m_guid;
            /// <summary>
            /// Reports whether guid was assigned through the setter, which includes assignment by
            /// any Deserialize overload. Serialize writes guid whether or not this flag is set.
            /// </summary>
            public bool has_guid
            {
                get
                {
                    return this.m_isHave_guid;
                }
            }
            /// <summary>
            /// Wire field 1, tag 8, encoded as a varint.
            /// </summary>
            public ulong guid
            {
                get
                {
                    return this.m_guid;
                }
                set
                {
                    this.m_guid = value;
                    this.m_isHave_guid = true;
                }
            }
        //name
            private bool m_isHave_name = false;
            private string m_name;
            public bool has_name
            {
                get
                {
                    return this.m_isHave_name;
                }
            }
            /// <summary>
            /// Wire field 2, tag 18, a length-delimited UTF-8 string. Serialize refuses to run
            /// while this is null.
            /// </summary>
            public string name
            {
                get
                {
                    return this.m_name;
                }
                set
                {
                    this.m_name = value;
                    this.m_isHave_name = true;
                }
            }
        //model
            private bool m_isHave_model = false;
            private int m_model;
            public bool has_model
            {
                get
                {
                    return this.m_isHave_model;
                }
            }
            /// <summary>
            /// Wire field 3, tag 24. Negative values survive a round trip through the ulong cast on
            /// write and the int cast on read.
            /// </summary>
            public int model
            {
                get
                {
                    return this.m_model;
                }
                set
                {
                    this.m_model = value;
                    this.m_isHave_model = true;
                }
            }
        //level
            private bool m_isHave_level = false;
            private int m_level;
            public bool has_level
            {
                get
                {
                    return this.m_isHave_level;
                }
            }
            public int level
            {
                get
                {
                    return this.m_level;
                }
                set
                {
                    this.m_level = value;
                    this.m_isHave_level = true;
                }
            }
        //head
            private bool m_isHave_head = false;
            private ulong m_head;
            public bool has_head
            {
                get
                {
                    return this.m_isHave_head;
                }
            }
            public ulong head
            {
                get
                {
                    return this.m_head;
                }
                set
                {
                    this.m_head = value;
                    this.m_isHave_head = true;
                }
            }
        //guild
            private bool m_isHave_guild = false;
            private ulong m_guild;
            public bool has_guild
            {
                get
                {
                    return this.m_isHave_guild;
                }
            }
            public ulong guild
            {
                get
                {
                    return this.m_guild;
                }
                set
                {
                    this.m_guild = value;
                    this.m_isHave_guild = true;
                }
            }
        //headframe
            private bool m_isHave_headframe = false;
            private int m_headframe;
            public bool has_headframe
            {
                get
                {
                    return this.m_isHave_headframe;
                }
            }
            /// <summary>
            /// Wire field 7, tag 56. This is the last field that Serialize writes unconditionally.
            /// </summary>
            public int headframe
            {
                get
                {
                    return this.m_headframe;
                }
                set
                {
                    this.m_headframe = value;
                    this.m_isHave_headframe = true;
                }
            }
        //guildName
            private bool m_isHave_guildName = false;
            private string m_guildName;
            public bool has_guildName
            {
                get
                {
                    return this.m_isHave_guildName;
                }
            }
            /// <summary>
            /// Wire field 8, tag 66. Serialize writes it only when the value is non-null and
            /// ignores has_guildName.
            /// </summary>
            public string guildName
            {
                get
                {
                    return this.m_guildName;
                }
                set
                {
                    this.m_guildName = value;
                    this.m_isHave_guildName = true;
                }
            }
        //isReady
            private bool m_isHave_isReady = false;
            /// <summary>
            /// Starts false on construction. Every Deserialize overload of this class also assigns
            /// false before reading, which marks it as present.
            /// </summary>
            private bool m_isReady = default(bool);
            public bool has_isReady
            {
                get
                {
                    return this.m_isHave_isReady;
                }
            }
            public bool isReady
            {
                get
                {
                    return this.m_isReady;
                }
                set
                {
                    this.m_isReady = value;
                    this.m_isHave_isReady = true;
                }
            }
        //platid
            private bool m_isHave_platid = false;
            /// <summary>
            /// Starts at 0 on construction, but every Deserialize overload presets it to -1 before
            /// reading. An absent wire field therefore reads back as -1, not 0.
            /// </summary>
            private int m_platid = default(int);
            public bool has_platid
            {
                get
                {
                    return this.m_isHave_platid;
                }
            }
            public int platid
            {
                get
                {
                    return this.m_platid;
                }
                set
                {
                    this.m_platid = value;
                    this.m_isHave_platid = true;
                }
            }
        //TodayMSDKLoginPlat
            private bool m_isHave_TodayMSDKLoginPlat = false;
            private bool m_TodayMSDKLoginPlat;
            public bool has_TodayMSDKLoginPlat
            {
                get
                {
                    return this.m_isHave_TodayMSDKLoginPlat;
                }
            }
            public bool TodayMSDKLoginPlat
            {
                get
                {
                    return this.m_TodayMSDKLoginPlat;
                }
                set
                {
                    this.m_TodayMSDKLoginPlat = value;
                    this.m_isHave_TodayMSDKLoginPlat = true;
                }
            }
        //QQSVipEndTime
            private bool m_isHave_QQSVipEndTime = false;
            private int m_QQSVipEndTime;
            public bool has_QQSVipEndTime
            {
                get
                {
                    return this.m_isHave_QQSVipEndTime;
                }
            }
            public int QQSVipEndTime
            {
                get
                {
                    return this.m_QQSVipEndTime;
                }
                set
                {
                    this.m_QQSVipEndTime = value;
                    this.m_isHave_QQSVipEndTime = true;
                }
            }
        //friends
            private bool m_isHave_friends = false;
            /// <summary>
            /// Initialised to an empty list, so Add works on a new instance. has_friends turns true
            /// only when the setter assigns a list; adding items through the getter, as the readers
            /// do, leaves the flag false.
            /// </summary>
            private List<ulong> m_friends = new List<ulong>();
            public bool has_friends
            {
                get
                {
                    return this.m_isHave_friends;
                }
            }
            public List<ulong> friends
            {
                get
                {
                    return this.m_friends;
                }
                set
                {
                    // The setter accepts null. Serialize then writes no friends, and the next
                    // deserialization replaces the null with a new list, which also raises
                    // has_friends.
                    this.m_friends = value;
                    this.m_isHave_friends = true;
                }
            }
        //isConfirmed
            private bool m_isHave_isConfirmed = false;
            private bool m_isConfirmed = default(bool);
            public bool has_isConfirmed
            {
                get
                {
                    return this.m_isHave_isConfirmed;
                }
            }
            public bool isConfirmed
            {
                get
                {
                    return this.m_isConfirmed;
                }
                set
                {
                    this.m_isConfirmed = value;
                    this.m_isHave_isConfirmed = true;
                }
            }
        //pupils
            private bool m_isHave_pupils = false;
            /// <summary>
            /// Same rules as friends: starts as an empty list, the presence flag follows only the
            /// setter, and both reading and writing tolerate null.
            /// </summary>
            private List<ulong> m_pupils = new List<ulong>();
            public bool has_pupils
            {
                get
                {
                    return this.m_isHave_pupils;
                }
            }
            public List<ulong> pupils
            {
                get
                {
                    return this.m_pupils;
                }
                set
                {
                    this.m_pupils = value;
                    this.m_isHave_pupils = true;
                }
            }



        // Methods
        public _TEAMMEMBER()
        {
        }


        /// <summary>
        /// Parses a message that runs to the end of the stream into a new instance; parsing follows
        /// the rules of the two-argument stream overload.
        /// </summary>
        public static _TEAMMEMBER Deserialize(Stream stream)
        {
            _TEAMMEMBER _teammember = new _TEAMMEMBER();
            Deserialize(stream, _teammember);
            return _teammember;
        }


        /// <summary>
        /// Parses one length-prefixed message into a new instance, reading the varint prefix from
        /// the stream first.
        /// </summary>
        public static _TEAMMEMBER DeserializeLengthDelimited(Stream stream)
        {
            _TEAMMEMBER _teammember = new _TEAMMEMBER();
            DeserializeLengthDelimited(stream, _teammember);
            return _teammember;
        }


        /// <summary>
        /// Parses exactly length bytes from the current position into a new instance.
        /// </summary>
        public static _TEAMMEMBER DeserializeLength(Stream stream, int length)
        {
            _TEAMMEMBER _teammember = new _TEAMMEMBER();
            DeserializeLength(stream, length, _teammember);
            return _teammember;
        }


        /// <summary>
        /// Treats the whole buffer as one message. The MemoryStream is disposed after parsing, and
        /// the parsed instance does not depend on it.
        /// </summary>
        public static _TEAMMEMBER Deserialize(byte[] buffer)
        {
            _TEAMMEMBER _teammember = new _TEAMMEMBER();
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, _teammember);
            }
            return _teammember;
        }


        /// <summary>
        /// Fills the caller's instance rather than a new one. Fields missing from the buffer keep
        /// their earlier values, except the three preset ones, and the lists gain new entries on
        /// top of the existing ones.
        /// </summary>
        public static _TEAMMEMBER Deserialize(byte[] buffer, _TEAMMEMBER instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }


        /// <summary>
        /// Core parser for an unprefixed message. It reads until ReadByte reports end of stream, so
        /// the stream must contain this message and nothing after it; trailing bytes would be taken
        /// as more fields of the same message. A field that appears twice ends with the later value
        /// for scalars and both values for lists.
        /// </summary>
        public static _TEAMMEMBER Deserialize(Stream stream, _TEAMMEMBER instance)
        {
            // Presets are assigned through the setters, so has_isReady, has_platid and
            // has_isConfirmed become true even when the stream lacks those fields. A later
            // Serialize of the result therefore always writes tags 72, 80 and 112.
            instance.isReady = false;
            // Marks platid as absent from the stream. Written back, (ulong)(-1) is
            // 0xFFFFFFFFFFFFFFFF, which encodes as a 10-byte varint.
            instance.platid = -1;
            // Lists are replaced only when null, and existing entries are never cleared. Parsing
            // into a reused instance therefore appends to friends and pupils.
            if (instance.friends == null)
            {
                instance.friends = new List<ulong>();
            }
            instance.isConfirmed = false;
            if (instance.pupils == null)
            {
                instance.pupils = new List<ulong>();
            }
            while (true)
            {
                // Each tag is (field number << 3) | wire type, and every field number here is
                // between 1 and 15, so each tag fits in one byte and can be matched directly. For
                // example, 18 = 2<<3|2 is field 2 (name), length-delimited, and 104 = 13<<3|0 is
                // field 13 (friends) as a varint.
                int num = stream.ReadByte();
                switch (num)
                {
                    // ReadByte returns -1 at end of stream, which is the normal end of a message
                    // for this overload, including an empty stream that yields only the presets.
                    case -1:
                        {
                            return instance;
                        }
                    // Tag 8 = 1<<3|0: guid as a varint, stored as the full 64 bits.
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 24:
                        {
                            // The int cast keeps only the low 32 bits. A negative model that was
                            // written sign-extended, for example -5 as 0xFFFFFFFFFFFFFFFB,
                            // therefore reads back as -5.
                            instance.model = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.head = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 66 = 8<<3|2: guildName, length-delimited like name.
                    case 66:
                        {
                            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 72:
                        {
                            // Tag 72 = 9<<3|0. It overwrites the false preset only when the field
                            // is present.
                            instance.isReady = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 80:
                        {
                            // Tag 80 = 10<<3|0. It replaces the -1 preset and uses the same int
                            // truncation as model.
                            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 96:
                        {
                            instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Repeated field in unpacked form: each tag 104 carries one value, appended in
                    // stream order, and duplicates are kept. A packed encoding of field 13 would
                    // arrive as tag 106, match no case, and be skipped below.
                    case 104:
                        {
                            instance.friends.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 112:
                        {
                            instance.isConfirmed = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 120:
                        {
                            // Tag 120 = 15<<3|0, the highest single-byte tag. Pupils accumulate in
                            // the same way as friends.
                            instance.pupils.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }
                // Any other byte starts a key this class does not handle. ReadKey decodes it from
                // the byte already consumed so that its field number and wire type are known.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is invalid in protobuf. Breaking out leads to the throw after the
                // loop, so corrupt data stops the parse instead of being skipped.
                if (field == 0)
                {
                    break;
                }
                // Skips the unknown field's payload according to its wire type. Its data is not
                // stored, so re-serializing the instance drops it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Reached only through the field-0 break. A normal end of stream returns from inside
            // the loop.
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }


        /// <summary>
        /// Reads a varint length prefix and then parses exactly that many bytes. This lets several
        /// messages sit back to back in one stream. The stream must support Position, because the
        /// end is tracked as an absolute offset.
        /// </summary>
        public static _TEAMMEMBER DeserializeLengthDelimited(Stream stream, _TEAMMEMBER instance)
        {
            // Same presets and list handling as the unprefixed parser, for the same reasons.
            instance.isReady = false;
            instance.platid = -1;
            if (instance.friends == null)
            {
                instance.friends = new List<ulong>();
            }
            instance.isConfirmed = false;
            if (instance.pupils == null)
            {
                instance.pupils = new List<ulong>();
            }
            // The prefix counts the bytes after itself, so it is turned into an absolute limit.
            // For example, a prefix of 12 that leaves Position at 101 gives a limit of 113.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Checked before each tag. Landing exactly on the limit ends the message, and a
                // prefix of 0 returns at once. A field whose payload crosses the limit is only
                // noticed after it has been fully read, and then this check throws.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    // The stream ended before the limit was reached, so the message is truncated.
                    // Unlike the unprefixed parser, this overload throws instead of returning.
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.model = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.head = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 66:
                        {
                            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.isReady = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 96:
                        {
                            instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 104:
                        {
                            instance.friends.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 112:
                        {
                            instance.isConfirmed = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 120:
                        {
                            instance.pupils.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }
                // Unknown tags are decoded and skipped just as in Deserialize. Skipped bytes still
                // count toward the limit because Position advances past them.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    // A field-0 key throws here directly, since the loop's break is used for the
                    // normal end at the limit.
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        /// <summary>
        /// Behaves like DeserializeLengthDelimited, but the caller supplies the byte count instead
        /// of the method reading it from the stream. It suits callers that have already consumed
        /// the length themselves.
        /// </summary>
        public static _TEAMMEMBER DeserializeLength(Stream stream, int length, _TEAMMEMBER instance)
        {
            instance.isReady = false;
            instance.platid = -1;
            if (instance.friends == null)
            {
                instance.friends = new List<ulong>();
            }
            instance.isConfirmed = false;
            if (instance.pupils == null)
            {
                instance.pupils = new List<ulong>();
            }
            // The limit is the current Position plus length. For example, Position 40 with length
            // 25 stops at 65. A length of 0 returns immediately with only the presets applied.
            long num = (long)stream.Position + length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.model = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 40:
                        {
                            instance.head = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 48:
                        {
                            instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56:
                        {
                            instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 66:
                        {
                            instance.guildName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 72:
                        {
                            instance.isReady = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 80:
                        {
                            instance.platid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 88:
                        {
                            instance.TodayMSDKLoginPlat = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 96:
                        {
                            instance.QQSVipEndTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 104:
                        {
                            instance.friends.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                    case 112:
                        {
                            instance.isConfirmed = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    case 120:
                        {
                            instance.pupils.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                            continue;
                        }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        /// <summary>
        /// Writes fields in tag order. Fields 1 to 7 are written every time, whatever their has_
        /// flags, so a new instance emits zeros for them. Fields 8 to 15 are written only when
        /// non-null or flagged. The output has no length prefix and is meant for Deserialize or for
        /// SerializeLengthDelimited to wrap.
        /// </summary>
        public static void Serialize(Stream stream, _TEAMMEMBER instance)
        {
            // Each WriteByte emits the one-byte tag that the readers switch on, followed by the
            // value's encoding.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            // name is the only field whose absence stops serialization. By the time this throws,
            // the guid tag and value are already on the stream, so a caller-supplied stream is
            // left holding a partial message.
            if (instance.name == null)
            {
                throw new ArgumentNullException("name", "Required by proto specification.");
            }
            stream.WriteByte(18);
            // Tag 18 declares a length-delimited value. The string is converted to UTF-8 bytes
            // first, so a non-ASCII character takes more than one byte of the length.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.name));
            stream.WriteByte(24);
            // The ulong cast sign-extends negative ints, so -1 becomes 0xFFFFFFFFFFFFFFFF, which
            // is ten varint bytes. The readers' int cast turns it back into -1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.model);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            stream.WriteByte(40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.head);
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
            stream.WriteByte(56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
            // Presence here depends on null, not on has_guildName. A guildName that was set and
            // then set to null keeps its flag true but writes nothing.
            if (instance.guildName != null)
            {
                stream.WriteByte(66);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.guildName));
            }
            // These optional scalars depend on their has_ flags. A value that is false or 0 is
            // still written once it has been assigned, and a parsed instance always carries
            // isReady because of the reader presets.
            if (instance.has_isReady)
            {
                stream.WriteByte(72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isReady);
            }
            // After any Deserialize this is always written, as -1 when the stream lacked it,
            // because of the preset.
            if (instance.has_platid)
            {
                stream.WriteByte(80);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
            }
            if (instance.has_TodayMSDKLoginPlat)
            {
                stream.WriteByte(88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
            }
            if (instance.has_QQSVipEndTime)
            {
                stream.WriteByte(96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
            }
            // Each element gets its own tag 104 followed by one varint, in list order. An empty or
            // null list writes nothing, and has_friends plays no part.
            if (instance.friends != null)
            {
                foreach (ulong num in instance.friends)
                {
                    stream.WriteByte(104);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, num);
                }
            }
            if (instance.has_isConfirmed)
            {
                stream.WriteByte(112);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isConfirmed);
            }
            // Same unpacked encoding as friends, with tag 120 and one varint per element in list
            // order.
            if (instance.pupils != null)
            {
                using (List<ulong>.Enumerator enumerator2 = instance.pupils.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        ulong current = enumerator2.Current;
                        stream.WriteByte(120);
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, current);
                    }
                }
            }
        }


        /// <summary>
        /// Serializes into a growable MemoryStream and returns a copy of its contents. If Serialize
        /// throws, for example on a null name, the exception propagates and the partial bytes are
        /// discarded with the stream.
        /// </summary>
        public static byte[] SerializeToBytes(_TEAMMEMBER instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }


        /// <summary>
        /// The body is serialized to a buffer first because the length prefix must come before it
        /// and must equal its byte count. For example, a 37-byte body gets a one-byte varint
        /// prefix, while a 200-byte body needs a two-byte prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _TEAMMEMBER instance)
        {
            byte[] array = SerializeToBytes(instance);
            // DeserializeLengthDelimited reads this prefix with ReadUInt32 to compute where the
            // message ends.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
    }
}


namespace ProtobufPacket
{
    /// <summary>
    /// Two-field record: guid as field 1 (tag 8) and level as field 2 (tag 16), both varints. It
    /// has the same presence flags and read/write helpers as _TEAMMEMBER, but it presets nothing
    /// before parsing and has no required field, so every instance can be serialized.
    /// </summary>
    [System.Serializable]
    public class _TEAMMEMBERCACHE
    {
        //guid
            private bool m_isHave_guid = false;
            /// <summary>
            /// Backing value plus presence flag, following the same pattern as in _TEAMMEMBER.
            /// </summary>
            private ulong m_guid;
            public bool has_guid
            {
                get
                {
                    return this.m_isHave_guid;
                }
            }
            public ulong guid
            {
                get
                {
                    return this.m_guid;
                }
                set
                {
                    this.m_guid = value;
                    this.m_isHave_guid = true;
                }
            }
        //level
            private bool m_isHave_level = false;
            /// <summary>
            /// Stored as int. The readers keep the low 32 bits of the varint, and the writer
            /// sign-extends negative values.
            /// </summary>
            private int m_level;
            public bool has_level
            {
                get
                {
                    return this.m_isHave_level;
                }
            }
            public int level
            {
                get
                {
                    return this.m_level;
                }
                set
                {
                    this.m_level = value;
                    this.m_isHave_level = true;
                }
            }



        // Methods
        public _TEAMMEMBERCACHE()
        {
        }


        /// <summary>
        /// Parses an unprefixed message that runs to end of stream into a new instance.
        /// </summary>
        public static _TEAMMEMBERCACHE Deserialize(Stream stream)
        {
            _TEAMMEMBERCACHE _teammembercache = new _TEAMMEMBERCACHE();
            Deserialize(stream, _teammembercache);
            return _teammembercache;
        }


        /// <summary>
        /// Parses one length-prefixed message into a new instance.
        /// </summary>
        public static _TEAMMEMBERCACHE DeserializeLengthDelimited(Stream stream)
        {
            _TEAMMEMBERCACHE _teammembercache = new _TEAMMEMBERCACHE();
            DeserializeLengthDelimited(stream, _teammembercache);
            return _teammembercache;
        }


        /// <summary>
        /// Parses exactly length bytes into a new instance.
        /// </summary>
        public static _TEAMMEMBERCACHE DeserializeLength(Stream stream, int length)
        {
            _TEAMMEMBERCACHE _teammembercache = new _TEAMMEMBERCACHE();
            DeserializeLength(stream, length, _teammembercache);
            return _teammembercache;
        }


        /// <summary>
        /// Treats the whole buffer as one message and disposes the wrapping MemoryStream
        /// afterwards.
        /// </summary>
        public static _TEAMMEMBERCACHE Deserialize(byte[] buffer)
        {
            _TEAMMEMBERCACHE _teammembercache = new _TEAMMEMBERCACHE();
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, _teammembercache);
            }
            return _teammembercache;
        }


        /// <summary>
        /// Fills the caller's instance, so fields missing from the buffer keep their earlier
        /// values.
        /// </summary>
        public static _TEAMMEMBERCACHE Deserialize(byte[] buffer, _TEAMMEMBERCACHE instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                Deserialize(stream, instance);
            }
            return instance;
        }


        /// <summary>
        /// Unlike _TEAMMEMBER, nothing is preset. Fields absent from the stream keep their previous
        /// values, which are zero on a new instance, and their has_ flags stay as they were.
        /// </summary>
        public static _TEAMMEMBERCACHE Deserialize(Stream stream, _TEAMMEMBERCACHE instance)
        {
            while (true)
            {
                // Tags are single bytes here as well: 8 = 1<<3|0 and 16 = 2<<3|0, both varints.
                int num = stream.ReadByte();
                switch (num)
                {
                    // End of stream is the normal end of the message, and an empty stream returns
                    // the instance unchanged.
                    case -1:
                        {
                            return instance;
                        }
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // The int cast truncates to 32 bits, so a sign-extended negative level reads
                    // back with its original value.
                    case 16:
                        {
                            instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
                // Any other key is decoded and then skipped below, unless it carries field number
                // 0, which aborts the parse.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    break;
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }


        /// <summary>
        /// Reads a varint byte-count prefix, then parses up to that absolute position. Stopping
        /// exactly there returns; overshooting the limit or reaching end of stream first throws.
        /// </summary>
        public static _TEAMMEMBERCACHE DeserializeLengthDelimited(Stream stream, _TEAMMEMBERCACHE instance)
        {
            // For example, a prefix of 4 that leaves Position at 10 gives a limit of 14, which is
            // exactly enough for a message whose two fields both hold 0.
            long num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        /// <summary>
        /// Like DeserializeLengthDelimited, but the byte count comes from the caller. A length of 0
        /// returns the instance untouched.
        /// </summary>
        public static _TEAMMEMBERCACHE DeserializeLength(Stream stream, int length, _TEAMMEMBERCACHE instance)
        {
            // Absolute limit: the current Position plus the given length.
            long num = (long)stream.Position + length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        {
                            throw new EndOfStreamException();
                        }
                    case 8:
                        {
                            instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        /// <summary>
        /// Writes both fields unconditionally, ignoring their has_ flags. A default instance
        /// therefore produces four bytes: tag 8, value 0, tag 16, value 0.
        /// </summary>
        public static void Serialize(Stream stream, _TEAMMEMBERCACHE instance)
        {
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            stream.WriteByte(16);
            // The ulong cast sign-extends, so a negative level takes ten varint bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
        }


        /// <summary>
        /// Serializes into a MemoryStream and returns a copy of the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(_TEAMMEMBERCACHE instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }


        /// <summary>
        /// The body is buffered first so the varint length prefix can be written ahead of it; a
        /// default instance gets the prefix 4 followed by its four body bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _TEAMMEMBERCACHE instance)
        {
            byte[] array = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
    }
}
