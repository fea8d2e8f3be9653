/*
 * Encodes and decodes three small protocol-buffer messages by hand, each a flat set of varint
 * integer fields read and written through the SilentOrbit ProtocolParser helpers. In every class
 * the Deserialize overloads that create an object build an empty instance and pass it to the
 * overloads that fill an existing one. Those differ only in where reading stops: at end of stream,
 * at a varint length prefix, or after a byte count the caller gives. Setters double as presence
 * tracking by flipping a has_ flag, which Serialize checks for plain integer fields, so assigning
 * a property is what puts such a field on the wire. SerializeToBytes buffers one message so
 * SerializeLengthDelimited can write its size first, giving the framing DeserializeLengthDelimited
 * expects.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class _GuildBossTrailLevelData
    {

        /// <summary>
        /// These numeric values are what travel on the wire; NOTPASS, as 0, is both the value
        /// Serialize leaves out and the value every reader resets state to before parsing.
        /// </summary>
        public enum LevelStateType
        {

            NOTPASS = 0,
            PASSING = 1,
            PASSED = 2
        }

        /// <summary>
        /// Each m_isHave_ flag records whether the matching value has been assigned through its
        /// setter; no member of the class sets a flag back to false.
        /// </summary>
        private bool m_isHave_level;
        private int m_level;
        private bool m_isHave_bossBloodVolume;
        private int m_bossBloodVolume;
        private bool m_isHave_state;
        private _GuildBossTrailLevelData.LevelStateType m_state;


        /// <summary>
        /// A new instance has every value at zero and every has_ flag false, so state starts as
        /// NOTPASS.
        /// </summary>
        public _GuildBossTrailLevelData() {}



        /// <summary>
        /// Reads until the stream reports end of data, so everything left in the stream must belong
        /// to this one message.
        /// </summary>
        public static _GuildBossTrailLevelData Deserialize(global::System.IO.Stream stream)
        {
            _GuildBossTrailLevelData instance = new _GuildBossTrailLevelData();
            _GuildBossTrailLevelData.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message body, the same framing
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static _GuildBossTrailLevelData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _GuildBossTrailLevelData instance = new _GuildBossTrailLevelData();
            _GuildBossTrailLevelData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes starting at the stream's current Position, with no prefix of
        /// its own.
        /// </summary>
        public static _GuildBossTrailLevelData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _GuildBossTrailLevelData instance = new _GuildBossTrailLevelData();
            _GuildBossTrailLevelData.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so the whole buffer is parsed as one message; the
        /// using block disposes the stream even if parsing throws.
        /// </summary>
        public static _GuildBossTrailLevelData Deserialize(byte[] buffer)
        {
            _GuildBossTrailLevelData instance = new _GuildBossTrailLevelData();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                _GuildBossTrailLevelData.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: a field absent from the data keeps its
        /// earlier value, except state, which the stream overload resets first.
        /// </summary>
        public static _GuildBossTrailLevelData Deserialize(byte[] buffer, _GuildBossTrailLevelData instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                _GuildBossTrailLevelData.Deserialize(ms, instance);
            return instance;
        }

        public static _GuildBossTrailLevelData Deserialize(global::System.IO.Stream stream, _GuildBossTrailLevelData instance)
        {
                // The reset goes through the setter, so has_state is true after every call,
                // whether or not field 3 appears in the data.
                instance.state = LevelStateType.NOTPASS;
                while (true)
                {
                    // Each pass reads one key byte; -1 means the stream has ended, which is the
                    // normal way this overload finishes.
                    int num = stream.ReadByte();
                    if (num == -1)
                        break;
                    switch (num)
                    {
                        // Key bytes 8, 16 and 24 are field numbers 1, 2 and 3 shifted left by
                        // three with wire type 0 (varint), so the common single-byte keys are
                        // matched without decoding them.
                        case 8:
                            // The varint is read as 64 bits and cast to int: a negative value
                            // written by Serialize comes back intact (e.g. -5 travels as
                            // 0xFFFFFFFFFFFFFFFB and casts back to -5), while a value above int
                            // range keeps only its low 32 bits.
                            instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.bossBloodVolume = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            // Any integer is accepted; a number outside NOTPASS to PASSED is
                            // stored as an unnamed enum value and is not rejected.
                            instance.state = (LevelStateType)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                    }
                    // Any other byte starts a key this class does not match: ReadKey finishes
                    // decoding it, since keys can span several bytes, and yields its field number
                    // and wire type.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    // Field number 0 is not legal in protocol buffers, so seeing it means the
                    // input is corrupt or the reader has lost its place.
                    if(field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // SkipKey moves past the unmatched field's value according to its wire type,
                    // so data that carries extra fields still parses.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                
            return instance;
        }
        public static _GuildBossTrailLevelData DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildBossTrailLevelData instance)
        {
            instance.state = LevelStateType.NOTPASS;
            // The prefix is a varint byte count; adding the current Position turns it into an
            // absolute end offset, so the stream must support Position.
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            // Example: a prefix of 4 read from Position 10 leaves Position at 11, so num is 15 and
            // fields are read while Position is below 15.
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Running out of data before the limit is an error here, unlike the plain
                // Deserialize, where end of stream ends the message normally.
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.bossBloodVolume = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.state = (LevelStateType)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A field that starts before the limit but whose value runs past it leaves Position
            // beyond num, and that is rejected instead of accepted.
            if(stream.Position != num)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static _GuildBossTrailLevelData DeserializeLength(global::System.IO.Stream stream, int length, _GuildBossTrailLevelData instance)
        {
            instance.state = LevelStateType.NOTPASS;
            // The caller supplies the byte count, so no prefix is read; a length of 0 skips the
            // loop and returns the instance with only state reset.
            long num = (long)(stream.Position + (long)length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.bossBloodVolume = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.state = (LevelStateType)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != num)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending field order, each as a one-byte key followed by a varint; an
        /// instance with nothing assigned and state NOTPASS encodes to zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _GuildBossTrailLevelData instance)
        {
            // level and bossBloodVolume are written only once their setters have run, so an
            // explicitly assigned 0 is still sent.
            if(instance.has_level)
            {
                stream.WriteByte((byte)8);
                // Casting a negative int to ulong sign-extends it, so -1 becomes
                // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
            if(instance.has_bossBloodVolume)
            {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bossBloodVolume);
            }
            // state is written by value, not by has_state: NOTPASS is never written, and every
            // reader falls back to NOTPASS when field 3 is missing.
            if (instance.state != LevelStateType.NOTPASS)
            {
                stream.WriteByte((byte) 24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(
                    stream, (ulong) (int) instance.state);
            }
        }

        /// <summary>
        /// The MemoryStream collects the encoded bytes so their exact count is known; ToArray
        /// copies them out before the stream is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildBossTrailLevelData instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                _GuildBossTrailLevelData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is encoded first because its length has to be known before the varint prefix
        /// can be written; output is prefix, then body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildBossTrailLevelData instance)
        {
            byte[] data = _GuildBossTrailLevelData.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// True once level has been assigned, including by a deserializer reading field 1.
        /// </summary>
        public bool has_level
        {
            get{ return this.m_isHave_level;}
        }
        public int level
        {
            get{ return this.m_level;}
            // Every assignment marks the field present, even an assignment of the default 0.
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }
        }
        public bool has_bossBloodVolume
        {
            get{ return this.m_isHave_bossBloodVolume;}
        }
        public int bossBloodVolume
        {
            get{ return this.m_bossBloodVolume;}
            set
            {
                this.m_bossBloodVolume = value;
                this.m_isHave_bossBloodVolume = true;
            }
        }
        /// <summary>
        /// Serialize does not read this flag; it decides by the value of state alone.
        /// </summary>
        public bool has_state
        {
            get{ return this.m_isHave_state;}
        }
        public _GuildBossTrailLevelData.LevelStateType state
        {
            get{ return this.m_state;}
            set
            {
                this.m_state = value;
                this.m_isHave_state = true;
            }
        }
    }
}
namespace ProtobufPacket
{

    /// <summary>
    /// Holds one member's per-level record as field 1 level, field 2 hitCountValue and field 3
    /// maxHitValue; unlike the other two classes it has no enum and its readers preset nothing.
    /// </summary>
    [global::System.Serializable]
    public class _GuildBossTrailMemberLevelInfo
    {

        /// <summary>
        /// Same pattern as the level data: each value has a flag that only its setter turns on.
        /// </summary>
        private bool m_isHave_level;
        private int m_level;
        private bool m_isHave_hitCountValue;
        private int m_hitCountValue;
        private bool m_isHave_maxHitValue;
        private int m_maxHitValue;


        public _GuildBossTrailMemberLevelInfo() {}



        public static _GuildBossTrailMemberLevelInfo Deserialize(global::System.IO.Stream stream)
        {
            _GuildBossTrailMemberLevelInfo instance = new _GuildBossTrailMemberLevelInfo();
            _GuildBossTrailMemberLevelInfo.Deserialize(stream, instance);
            return instance;
        }

        public static _GuildBossTrailMemberLevelInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _GuildBossTrailMemberLevelInfo instance = new _GuildBossTrailMemberLevelInfo();
            _GuildBossTrailMemberLevelInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GuildBossTrailMemberLevelInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _GuildBossTrailMemberLevelInfo instance = new _GuildBossTrailMemberLevelInfo();
            _GuildBossTrailMemberLevelInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _GuildBossTrailMemberLevelInfo Deserialize(byte[] buffer)
        {
            _GuildBossTrailMemberLevelInfo instance = new _GuildBossTrailMemberLevelInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                _GuildBossTrailMemberLevelInfo.Deserialize(ms, instance);
            return instance;
        }

        public static _GuildBossTrailMemberLevelInfo Deserialize(byte[] buffer, _GuildBossTrailMemberLevelInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                _GuildBossTrailMemberLevelInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// No field is reset before reading, so reusing an instance keeps the values and has_ flags
        /// of earlier data for every field this input lacks.
        /// </summary>
        public static _GuildBossTrailMemberLevelInfo Deserialize(global::System.IO.Stream stream, _GuildBossTrailMemberLevelInfo instance)
        {
            while (true) {
                // A return of -1 from ReadByte ends the message; there is no length limit in this
                // overload.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num) {
                    case 8:
                        instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // All three fields use the same 64-bit read and int cast, so negative
                        // numbers round-trip and larger ones are truncated to 32 bits.
                        instance.hitCountValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.maxHitValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Unmatched keys are decoded in full here, then rejected if field 0 or skipped by
                // wire type.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                 global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _GuildBossTrailMemberLevelInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildBossTrailMemberLevelInfo instance)
        {
            // Same framing as the level data reader: the varint length becomes an absolute end
            // offset against Position.
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // End of stream before the limit means the prefix promised more bytes than the
                // stream holds.
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.hitCountValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.maxHitValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // An overrun by the last field's value is rejected.
            if(stream.Position != num)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static _GuildBossTrailMemberLevelInfo DeserializeLength(global::System.IO.Stream stream, int length, _GuildBossTrailMemberLevelInfo instance)
        {
            // With a length of 0 the loop does not run and the instance comes back unchanged,
            // since nothing is preset.
            long num = (long)(stream.Position + (long)length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.hitCountValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.maxHitValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != num)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Every field is gated by its has_ flag, so a freshly constructed instance encodes to an
        /// empty array.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _GuildBossTrailMemberLevelInfo instance)
        {
            if(instance.has_level)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
            if(instance.has_hitCountValue)
            {
                stream.WriteByte((byte)16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.hitCountValue);
            }
            if(instance.has_maxHitValue)
            {
                stream.WriteByte((byte)24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.maxHitValue);
            }
        }

        /// <summary>
        /// Encodes into a buffer so the byte count is available to the length-delimited writer.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildBossTrailMemberLevelInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                _GuildBossTrailMemberLevelInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefix and body here match what DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildBossTrailMemberLevelInfo instance)
        {
            byte[] data = _GuildBossTrailMemberLevelInfo.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_level
        {
            get{ return this.m_isHave_level;}
        }
        public int level
        {
            get{ return this.m_level;}
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }
        }
        public bool has_hitCountValue
        {
            get{ return this.m_isHave_hitCountValue;}
        }
        public int hitCountValue
        {
            get{ return this.m_hitCountValue;}
            set
            {
                this.m_hitCountValue = value;
                this.m_isHave_hitCountValue = true;
            }
        }
        public bool has_maxHitValue
        {
            get{ return this.m_isHave_maxHitValue;}
        }
        public int maxHitValue
        {
            get{ return this.m_maxHitValue;}
            set
            {
                this.m_maxHitValue = value;
                this.m_isHave_maxHitValue = true;
            }
        }
    }
}
namespace ProtobufPacket
{

    /// <summary>
    /// Holds a level number as field 1 and a CardLimitType as field 2; its readers report -1 as the
    /// level when field 1 is missing.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILDBOSSTRAIL_BATTLE
    {

        /// <summary>
        /// NOLIMIT, as 0, is both the reader default and the value Serialize leaves out.
        /// </summary>
        public enum CardLimitType
        {

            NOLIMIT = 0,
            DIEDLIMIT = 1,
            USEDLIMIT = 2
        }

        private bool m_isHave_level;
        private int m_level;
        private bool m_isHave_cardLimitType;
        private CG_GUILDBOSSTRAIL_BATTLE.CardLimitType m_cardLimitType;


        /// <summary>
        /// A constructed instance has level 0 with has_level false; only the readers preset -1.
        /// </summary>
        public CG_GUILDBOSSTRAIL_BATTLE() {}



        public static CG_GUILDBOSSTRAIL_BATTLE Deserialize(global::System.IO.Stream stream)
        {
            CG_GUILDBOSSTRAIL_BATTLE instance = new CG_GUILDBOSSTRAIL_BATTLE();
            CG_GUILDBOSSTRAIL_BATTLE.Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILDBOSSTRAIL_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_GUILDBOSSTRAIL_BATTLE instance = new CG_GUILDBOSSTRAIL_BATTLE();
            CG_GUILDBOSSTRAIL_BATTLE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILDBOSSTRAIL_BATTLE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_GUILDBOSSTRAIL_BATTLE instance = new CG_GUILDBOSSTRAIL_BATTLE();
            CG_GUILDBOSSTRAIL_BATTLE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILDBOSSTRAIL_BATTLE Deserialize(byte[] buffer)
        {
            CG_GUILDBOSSTRAIL_BATTLE instance = new CG_GUILDBOSSTRAIL_BATTLE();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                CG_GUILDBOSSTRAIL_BATTLE.Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILDBOSSTRAIL_BATTLE Deserialize(byte[] buffer, CG_GUILDBOSSTRAIL_BATTLE instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                CG_GUILDBOSSTRAIL_BATTLE.Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILDBOSSTRAIL_BATTLE Deserialize(global::System.IO.Stream stream, CG_GUILDBOSSTRAIL_BATTLE instance)
        {
                // level is preset to -1 through the setter, so after any read has_level is true
                // and a later Serialize writes field 1 as the ten-byte varint 0xFFFFFFFFFFFFFFFF,
                // even if the input never had it.
                instance.level = (int)-1;
                // Setting NOLIMIT through the setter also turns has_cardLimitType on.
                instance.cardLimitType = CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT;
                while (true) {
                    int num = stream.ReadByte();
                    if (num == -1)
                        break;
                    switch (num) {
                        // Key 8 is field 1 as a varint, overwriting the -1 preset.
                        case 8:
                            instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            // Key 16 is field 2; any integer is cast to the enum, so unnamed
                            // values are kept as they are.
                            instance.cardLimitType =
                                (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType) (int)
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                    }
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // A key with field number 0 means the stream is misaligned or corrupt.
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }

            return instance;
        }
        public static CG_GUILDBOSSTRAIL_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILDBOSSTRAIL_BATTLE instance)
        {
            instance.level = (int)-1;
            instance.cardLimitType = CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT;
            // The varint prefix plus the current Position gives the absolute offset where this
            // message ends.
            long num = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cardLimitType = (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // Position beyond num means the last value ran past the declared length.
            if(stream.Position != num)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_GUILDBOSSTRAIL_BATTLE DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILDBOSSTRAIL_BATTLE instance)
        {
            instance.level = (int)-1;
            instance.cardLimitType = CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT;
            // The caller gives the byte count; length 0 returns the instance with only the two
            // presets applied.
            long num = (long)(stream.Position + (long)length);
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cardLimitType = (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType)(int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != num)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// level follows has_level and cardLimitType follows its value, so a constructed instance
        /// given only cardLimitType = USEDLIMIT encodes as the two bytes 16, 2.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_GUILDBOSSTRAIL_BATTLE instance)
        {
            if(instance.has_level)
            {
                stream.WriteByte((byte)8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
            // has_cardLimitType is not consulted; assigning NOLIMIT explicitly still writes
            // nothing.
            if (instance.cardLimitType != CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT)
            {
                stream.WriteByte((byte) 16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(
                    stream, (ulong) (int) instance.cardLimitType);
            }
        }

        /// <summary>
        /// Collects the encoded message in memory and returns a copy of its bytes.
        /// </summary>
        public static byte[] SerializeToBytes(CG_GUILDBOSSTRAIL_BATTLE instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                CG_GUILDBOSSTRAIL_BATTLE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body's length as a varint, then the body, for readers that use
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILDBOSSTRAIL_BATTLE instance)
        {
            byte[] data = CG_GUILDBOSSTRAIL_BATTLE.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_level
        {
            get{ return this.m_isHave_level;}
        }
        public int level
        {
            get{ return this.m_level;}
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }
        }
        /// <summary>
        /// Turned on by the setter, including the NOLIMIT preset in each reader; Serialize does not
        /// read it.
        /// </summary>
        public bool has_cardLimitType
        {
            get{ return this.m_isHave_cardLimitType;}
        }
        public CG_GUILDBOSSTRAIL_BATTLE.CardLimitType cardLimitType
        {
            get{ return this.m_cardLimitType;}
            set
            {
                this.m_cardLimitType = value;
                this.m_isHave_cardLimitType = true;
            }
        }
    }
}
