/*
 * Holds one guild member record and converts it to and from the protocol buffers wire format,
 * using the SilentOrbit ProtocolParser for varints, strings and keys. Each field is a value paired
 * with a presence flag that its property setter raises. The Deserialize family fills an instance
 * by reading keyed fields until the stream ends or a byte limit is reached, and Serialize writes
 * fields back in ascending field-number order. Fields 1 to 15 fit in one-byte keys that are
 * matched directly, while fields 16 to 26 need two-byte keys that are decoded through ReadKey.
 * Nested messages and list elements are handed to their own types' DeserializeLengthDelimited and
 * Serialize, so those types must use the same length-prefixed framing.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Every field is stored as a value plus an m_isHave_ flag. Reading a property never changes
    /// the flag, and writing one always sets it to true, even when the value written is 0 or null.
    /// Nothing in the class clears a flag, so once raised it stays raised for the life of the
    /// instance.
    /// </summary>
    [global::System.Serializable]
    public class _GuildMember
    {
        /// <summary>
        /// Presence flags start false, so a new instance reports no field as present until a setter
        /// runs or a deserialize call meets the field.
        /// </summary>
        private bool m_isHave_GuildId;
        private ulong m_GuildId;
        private bool m_isHave_Guid;
        private ulong m_Guid;
        private bool m_isHave_Name;
        private string m_Name;
        private bool m_isHave_Level;
        private uint m_Level;
        private bool m_isHave_Icon;
        private ulong m_Icon;
        private bool m_isHave_Job;
        private int m_Job;
        private bool m_isHave_JoinTime;
        private long m_JoinTime;
        private bool m_isHave_LastLoginTime;
        private long m_LastLoginTime;
        private bool m_isHave_LastLogoutTime;
        private long m_LastLogoutTime;
        private bool m_isHave_LoanCard;
        private _GuildMemberLoanCard m_LoanCard;
        private bool m_isHave_vOpenId;
        private string m_vOpenId;
        private bool m_isHave_save_amt;
        private long m_save_amt;
        private bool m_isHave_headframe;
        private int m_headframe;
        private bool m_isHave_sex;
        private int m_sex;
        private bool m_isHave_trailLevelInfo;
        /// <summary>
        /// The three list fields start as empty lists rather than null, so the readers can Add to
        /// them at once. The initializer does not go through the setter, so has_trailLevelInfo,
        /// has_trailAwardInfo and has_loanData stay false for these starting lists.
        /// </summary>
        private global::System.Collections.Generic.List<_GuildBossTrailMemberLevelInfo> m_trailLevelInfo = new global::System.Collections.Generic.List<_GuildBossTrailMemberLevelInfo>();
        private bool m_isHave_isMonsterFish;
        private bool m_isMonsterFish;
        private bool m_isHave_recharge_amt;
        private long m_recharge_amt;
        private bool m_isHave_trailAwardInfo;
        private global::System.Collections.Generic.List<_GuildBossTrailAwardLevel> m_trailAwardInfo = new global::System.Collections.Generic.List<_GuildBossTrailAwardLevel>();
        private bool m_isHave_weekTimeVitality;
        private long m_weekTimeVitality;
        private bool m_isHave_weekVitality;
        private int m_weekVitality;
        private bool m_isHave_isRecruit;
        private bool m_isRecruit;
        private bool m_isHave_loanData;
        private global::System.Collections.Generic.List<_GuildLoanData> m_loanData = new global::System.Collections.Generic.List<_GuildLoanData>();
        private bool m_isHave_MonsterFishScore;
        private int m_MonsterFishScore;
        private bool m_isHave_msdkPlatData;
        private _MsdkPlatData m_msdkPlatData;
        private bool m_isHave_account;
        private string m_account;

        /// <summary>
        /// Creates a fresh instance and parses from the current position to the end of the stream.
        /// Any bytes after the message would be read as more fields of this one, so the stream must
        /// hold this message only.
        /// </summary>
        public static _GuildMember Deserialize(global::System.IO.Stream stream)
        {
            _GuildMember instance = new _GuildMember();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Creates a fresh instance and expects a varint byte count in front of the message. It
        /// stops exactly after that many bytes, so several framed messages can sit back to back in
        /// one stream and be read in turn.
        /// </summary>
        public static _GuildMember DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _GuildMember instance = new _GuildMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Creates a fresh instance and parses exactly length bytes. The caller supplies the count
        /// instead of it being read from the stream, as it is for an outer frame that has already
        /// been decoded.
        /// </summary>
        public static _GuildMember DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _GuildMember instance = new _GuildMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and parses all of it into a new instance. The stream
        /// is disposed when parsing finishes, and the instance is returned after that.
        /// </summary>
        public static _GuildMember Deserialize(byte[] buffer)
        {
            _GuildMember instance = new _GuildMember();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the array into the instance passed in rather than a new one. That instance keeps
        /// its earlier values for any fields the array does not carry, and its lists get the new
        /// elements appended.
        /// </summary>
        public static _GuildMember Deserialize(byte[] buffer, _GuildMember instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core unbounded reader that the Stream and byte[] overloads all reach. It merges into the
        /// given instance: scalars and strings found in the data overwrite the old values, nested
        /// messages are merged, list elements are appended, and fields absent from the data keep
        /// what the instance already held. It returns the same instance it was given.
        /// </summary>
        public static _GuildMember Deserialize(global::System.IO.Stream stream, _GuildMember instance)
        {
            // These four properties are zeroed through their setters before reading, which also
            // raises their presence flags. After any deserialize call, Serialize therefore emits
            // fields 8, 9, 18 and 24 even if the input lacked them.
            instance.LastLoginTime = 0L;
            instance.LastLogoutTime = 0L;
            // Lists are replaced only when null and are never cleared, so reusing an instance adds
            // the new elements after the old ones. A replacement list goes through the setter and
            // raises its presence flag.
            if(instance.trailLevelInfo == null)
                instance.trailLevelInfo = new global::System.Collections.Generic.List<_GuildBossTrailMemberLevelInfo>();
            instance.recharge_amt = 0L;
            if(instance.trailAwardInfo == null)
                instance.trailAwardInfo = new global::System.Collections.Generic.List<_GuildBossTrailAwardLevel>();
            if(instance.loanData == null)
                instance.loanData = new global::System.Collections.Generic.List<_GuildLoanData>();
            instance.MonsterFishScore = (int)0;

            // Reads one field per pass. Reaching end of stream where a key would start is the only
            // normal way out, which is why this overload consumes the whole stream.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // A key is the field number shifted left by three and combined with the wire type,
                // so one byte covers fields 1 to 15. For example, 26 is 3 << 3 | 2, meaning field
                // 3 as a length-delimited string, and 120 is 15 << 3 | 0, meaning field 15 as a
                // varint.
                switch (keyByte)
                {
                    case 8:
                        // GuildId and Guid are read as plain unsigned 64-bit varints with no
                        // conversion.
                        instance.GuildId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // The value is read as an unsigned varint and narrowed to int. In the
                        // default unchecked context this keeps the low 32 bits, so -1 written as
                        // the sign-extended 0xFFFFFFFFFFFFFFFF comes back as -1.
                        instance.Job = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        // JoinTime and the other long fields reinterpret the 64 unsigned bits as
                        // signed, which exactly reverses the (ulong) cast in Serialize.
                        instance.JoinTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.LastLoginTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.LastLogoutTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Field 10 is a nested message. When LoanCard already exists, the incoming
                    // bytes are merged into that object instead of replacing it, so repeated
                    // occurrences of field 10 combine into one object.
                    case 82:
                        if (instance.LoanCard == null)
                            instance.LoanCard = _GuildMemberLoanCard.DeserializeLengthDelimited(stream);
                        else
                            _GuildMemberLoanCard.DeserializeLengthDelimited(stream, instance.LoanCard);
                        continue;
                    case 90:
                        instance.vOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 96:
                        instance.save_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.sex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key bytes not matched above are either the first byte of a multi-byte key or
                    // a low field with an unexpected wire type. ReadKey decodes the whole key from
                    // this byte plus its continuation bytes. For example, byte 130 followed by 1
                    // gives 2 + 1 × 128 = 130, which is field 16 (130 >> 3) with wire type 2 (130
                    // & 7).
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is reserved in the protocol buffers format, so
                            // meeting it means the reader is no longer positioned at a key.
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // Each occurrence of field 16 carries a single list element, so a list
                            // of n entries arrives as n separately keyed records that are appended
                            // in wire order.
                            case 16:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.trailLevelInfo.Add(_GuildBossTrailMemberLevelInfo.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 17:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    // Fields 17 and 22 are booleans sent as varints and decoded by
                                    // ReadBool.
                                    instance.isMonsterFish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 18:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    // recharge_amt was zeroed before the loop, so an input without
                                    // field 18 leaves it at 0 but still marked present.
                                    instance.recharge_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 19:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.trailAwardInfo.Add(_GuildBossTrailAwardLevel.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 20:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.weekTimeVitality = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 21:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.weekVitality = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 22:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.isRecruit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 23:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.loanData.Add(_GuildLoanData.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 24:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.MonsterFishScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 25:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    // Field 25 merges into an existing msdkPlatData the same way
                                    // field 10 merges into LoanCard.
                                    if (instance.msdkPlatData == null)
                                        instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                    else
                                        _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                    continue;
                                }
                                break;
                            case 26:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.account = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            // Fields this class does not define are passed to SkipKey, which steps
                            // over their bytes according to the wire type so parsing can go on.
                            // The same happens to a low field that arrived with another wire type,
                            // such as key byte 9, which is field 1 as a fixed 64-bit value.
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        // Leaves the outer switch so the loop goes on to read the next key.
                        break;
                }
            }

            return instance;
        }

        /// <summary>
        /// Applies the same zeroing, list preparation, merging and field dispatch as the unbounded
        /// reader. The difference is that the message is bounded by a varint length prefix read
        /// first, so reading stops at the end of this message rather than at the end of the stream.
        /// </summary>
        public static _GuildMember DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildMember instance)
        {
            instance.LastLoginTime = 0L;
            instance.LastLogoutTime = 0L;
            if(instance.trailLevelInfo == null)
                instance.trailLevelInfo = new global::System.Collections.Generic.List<_GuildBossTrailMemberLevelInfo>();
            instance.recharge_amt = 0L;
            if(instance.trailAwardInfo == null)
                instance.trailAwardInfo = new global::System.Collections.Generic.List<_GuildBossTrailAwardLevel>();
            if(instance.loanData == null)
                instance.loanData = new global::System.Collections.Generic.List<_GuildLoanData>();
            instance.MonsterFishScore = (int)0;


            // The prefix is read as a 32-bit varint and turned into an absolute end offset, which
            // requires a stream whose Position can be read. For example, with the stream at offset
            // 100, a one-byte prefix of 5 moves Position to 101 and sets limit to 106.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

            while (true)
            {
                // The bound is checked before every key. Landing exactly on limit ends the
                // message; being past it means a field's value ran across the frame boundary, and
                // the method throws instead of returning.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Inside a framed message the stream must not end before limit, so a missing byte
                // here is truncated input and not a normal end.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                // Dispatch matches the unbounded reader case for case. A change to how any field
                // is read has to be made in all three readers to keep them in step.
                switch (keyByte)
                {
                    case 8:
                        instance.GuildId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Job = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.JoinTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.LastLoginTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.LastLogoutTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // The nested reader consumes its own length prefix and body. This is what
                    // keeps Position on a key boundary of this message for the next limit check.
                    case 82:
                        if (instance.LoanCard == null)
                            instance.LoanCard = _GuildMemberLoanCard.DeserializeLengthDelimited(stream);
                        else
                            _GuildMemberLoanCard.DeserializeLengthDelimited(stream, instance.LoanCard);
                        continue;
                    case 90:
                        instance.vOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 96:
                        instance.save_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.sex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Multi-byte keys for fields 16 to 26 are decoded here, and their cases
                        // are the same as in the unbounded reader.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.trailLevelInfo.Add(_GuildBossTrailMemberLevelInfo.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 17:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.isMonsterFish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 18:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.recharge_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 19:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.trailAwardInfo.Add(_GuildBossTrailAwardLevel.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 20:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.weekTimeVitality = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 21:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.weekVitality = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 22:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.isRecruit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 23:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.loanData.Add(_GuildLoanData.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 24:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.MonsterFishScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 25:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.msdkPlatData == null)
                                        instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                    else
                                        _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                    continue;
                                }
                                break;
                            case 26:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.account = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            // Skipped fields still advance Position, so their bytes count toward
                            // the limit like any other field.
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        break;
                }
            }

            // Reached only when Position equals limit exactly, and returns the instance that was
            // passed in.
            return instance;
                
        }

        /// <summary>
        /// Parses exactly length bytes from the current position with the same zeroing, merging and
        /// dispatch as the other two readers. No prefix is read here, so the count must come from
        /// the caller, for example from an outer frame.
        /// </summary>
        public static _GuildMember DeserializeLength(global::System.IO.Stream stream, int length, _GuildMember instance)
        {
            instance.LastLoginTime = 0L;
            instance.LastLogoutTime = 0L;
            if(instance.trailLevelInfo == null)
                instance.trailLevelInfo = new global::System.Collections.Generic.List<_GuildBossTrailMemberLevelInfo>();
            instance.recharge_amt = 0L;
            if(instance.trailAwardInfo == null)
                instance.trailAwardInfo = new global::System.Collections.Generic.List<_GuildBossTrailAwardLevel>();
            if(instance.loanData == null)
                instance.loanData = new global::System.Collections.Generic.List<_GuildLoanData>();
            instance.MonsterFishScore = (int)0;

            // The end offset is absolute. With Position at 40 and length 12, reading stops when
            // Position reaches 52. A length of 0 returns at once, leaving only the four zeroed
            // fields and the prepared lists.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // As in the prefixed reader, the stream ending before limit is treated as
                // truncated data.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                // Same single-byte key table as the other readers: 8, 16, 26, 32, 40, 48, 56, 64,
                // 72, 82, 90, 96, 112 and 120 for fields 1 to 12, 14 and 15.
                switch (keyByte)
                {
                    case 8:
                        instance.GuildId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.Level = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Job = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.JoinTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 64:
                        instance.LastLoginTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.LastLogoutTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        if (instance.LoanCard == null)
                            instance.LoanCard = _GuildMemberLoanCard.DeserializeLengthDelimited(stream);
                        else
                            _GuildMemberLoanCard.DeserializeLengthDelimited(stream, instance.LoanCard);
                        continue;
                    case 90:
                        instance.vOpenId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 96:
                        instance.save_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.sex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // ReadKey receives the byte already taken from the stream and reads any
                        // continuation bytes after it.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            case 16:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.trailLevelInfo.Add(_GuildBossTrailMemberLevelInfo.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 17:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.isMonsterFish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 18:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.recharge_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 19:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.trailAwardInfo.Add(_GuildBossTrailAwardLevel.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 20:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.weekTimeVitality = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 21:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.weekVitality = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 22:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    instance.isRecruit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                    continue;
                                }
                                break;
                            case 23:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.loanData.Add(_GuildLoanData.DeserializeLengthDelimited(stream));
                                    continue;
                                }
                                break;
                            case 24:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                {
                                    // MonsterFishScore is narrowed from the 64-bit varint to int,
                                    // like the other int fields, so negative values survive the
                                    // round trip.
                                    instance.MonsterFishScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                    continue;
                                }
                                break;
                            case 25:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    if (instance.msdkPlatData == null)
                                        instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                                    else
                                        _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                                    continue;
                                }
                                break;
                            case 26:
                                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                {
                                    instance.account = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                                    continue;
                                }
                                break;
                            default:
                                // Unknown fields are skipped here exactly as in the other two
                                // readers.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                break;
                        }

                        break;
                }
            }

            return instance;
                
        }

        /// <summary>
        /// Writes the message body with no length prefix of its own, so its output is read back by
        /// the unbounded reader, or by DeserializeLengthDelimited once SerializeLengthDelimited has
        /// framed it. Scalars are written only when their presence flag is set, while strings,
        /// nested messages and lists are written whenever they are non-null, whatever their flags
        /// say.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _GuildMember instance)
        {
            if (instance.has_GuildId)
            {
                // Key 8 is field 1 with the varint wire type (1 << 3 | 0). A GuildId of 0 that was
                // set is still written, because the flag is tested and not the value.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.GuildId);
            }

            if (instance.has_Guid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
            }

            // Name is written whenever it is non-null, whatever has_Name says. WriteBytes puts the
            // UTF-8 byte count ahead of the bytes, as wire type 2 requires.
            if (instance.Name != null)
            {
                stream.WriteByte(26);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
            }

            if (instance.has_Level)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
            }

            if (instance.has_Icon)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Icon);
            }

            if (instance.has_Job)
            {
                stream.WriteByte(48);
                // The cast to ulong sign-extends a negative int, so -1 is written as the ten-byte
                // varint of 0xFFFFFFFFFFFFFFFF. The reader's cast back to int restores -1.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Job);
            }

            if (instance.has_JoinTime)
            {
                stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.JoinTime);
            }

            if (instance.has_LastLoginTime)
            {
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastLoginTime);
            }

            if (instance.has_LastLogoutTime)
            {
                stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastLogoutTime);
            }

            // A nested message's length has to come before its bytes, so it is first serialized
            // into a scratch MemoryStream to measure it.
            if (instance.LoanCard != null)
            {
                stream.WriteByte(82);
                using (var msLoanCard = new global::System.IO.MemoryStream())
                {
                    _GuildMemberLoanCard.Serialize(msLoanCard, instance.LoanCard);
                    uint lengthLoanCard = (uint)msLoanCard.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthLoanCard);
                    // GetBuffer returns the stream's whole internal array, which can be longer
                    // than the data written. Only lengthLoanCard bytes are copied out so that
                    // unused capacity never reaches the output.
                    stream.Write(msLoanCard.GetBuffer(), 0, (int)lengthLoanCard);
                }
            }

            if (instance.vOpenId != null)
            {
                stream.WriteByte(90);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.vOpenId));
            }

            if (instance.has_save_amt)
            {
                stream.WriteByte(96);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.save_amt);
            }

            if (instance.has_headframe)
            {
                stream.WriteByte(112);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
            }

            if (instance.has_sex)
            {
                stream.WriteByte(120);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
            }

            // Each element is written as its own keyed, length-prefixed record; an empty list
            // writes nothing. The key bytes 130, 1 are the varint form of 130, which is 16 << 3 |
            // 2: the low seven bits are 2 with the continuation bit set, and the next byte holds
            // the 1 × 128.
            if (instance.trailLevelInfo != null)
            {
                foreach (var element in instance.trailLevelInfo)
                {
                    // The key is written before the element is measured, which is allowed because
                    // the key does not depend on the element's length.
                    stream.Write(new byte[]{130, 1}, 0, 2);
                    using (var msElement = new global::System.IO.MemoryStream())
                    {
                        _GuildBossTrailMemberLevelInfo.Serialize(msElement, element);
                        uint lengthElement = (uint)msElement.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthElement);
                        stream.Write(msElement.GetBuffer(), 0, (int)lengthElement);
                    }
                }

            }

            if (instance.has_isMonsterFish)
            {
                // Field 17's key is 17 << 3 | 0 = 136. As a varint that is the byte 8 | 128 = 136
                // followed by 1.
                stream.Write(new byte[]{136, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isMonsterFish);
            }

            if (instance.has_recharge_amt)
            {
                // Any instance that has been through a deserialize call has this flag set by the
                // zeroing step, so field 18 is always written for it.
                stream.Write(new byte[]{144, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recharge_amt);
            }

            if (instance.trailAwardInfo != null)
            {
                // Same per-element framing as trailLevelInfo, under key 154 = 19 << 3 | 2.
                foreach (var element in instance.trailAwardInfo)
                {
                    stream.Write(new byte[]{154, 1}, 0, 2);
                    using (var msElement = new global::System.IO.MemoryStream())
                    {
                        _GuildBossTrailAwardLevel.Serialize(msElement, element);
                        uint lengthElement = (uint)msElement.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthElement);
                        stream.Write(msElement.GetBuffer(), 0, (int)lengthElement);
                    }
                }

            }

            if (instance.has_weekTimeVitality)
            {
                stream.Write(new byte[]{160, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.weekTimeVitality);
            }

            if (instance.has_weekVitality)
            {
                // weekVitality is widened from int through ulong, so a negative value takes the
                // full ten varint bytes on the wire.
                stream.Write(new byte[]{168, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.weekVitality);
            }

            if (instance.has_isRecruit)
            {
                stream.Write(new byte[]{176, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isRecruit);
            }

            if (instance.loanData != null)
            {
                // loanData elements use key 186 = 23 << 3 | 2 and the same measure-then-copy
                // framing as the other lists.
                foreach (var element in instance.loanData)
                {
                    stream.Write(new byte[]{186, 1}, 0, 2);
                    using (var msElement = new global::System.IO.MemoryStream())
                    {
                        _GuildLoanData.Serialize(msElement, element);
                        uint lengthElement = (uint)msElement.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthElement);
                        stream.Write(msElement.GetBuffer(), 0, (int)lengthElement);
                    }
                }

            }

            if (instance.has_MonsterFishScore)
            {
                // Like fields 8, 9 and 18, field 24 is flagged by every deserialize call and so is
                // always written after one, even when its value is 0.
                stream.Write(new byte[]{192, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishScore);
            }

            if (instance.msdkPlatData != null)
            {
                // Field 25 uses the same scratch-stream framing as LoanCard, under key 202 = 25 <<
                // 3 | 2.
                stream.Write(new byte[]{202, 1}, 0, 2);
                using (var msmsdkPlatData = new global::System.IO.MemoryStream())
                {
                    _MsdkPlatData.Serialize(msmsdkPlatData, instance.msdkPlatData);
                    uint lengthmsdkPlatData = (uint)msmsdkPlatData.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthmsdkPlatData);
                    stream.Write(msmsdkPlatData.GetBuffer(), 0, (int)lengthmsdkPlatData);
                }
            }

            if (instance.account != null)
            {
                // Key 210 = 26 << 3 | 2 is larger than 127, so unlike the string fields 3 and 11
                // it takes two bytes.
                stream.Write(new byte[]{210, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.account));
            }
        }

        /// <summary>
        /// Serializes into a MemoryStream and returns ToArray, a copy of exactly the bytes written.
        /// GetBuffer is not used here because the caller would receive spare capacity as well.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildMember instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// Buffers the whole message first, because its byte count has to be written as a varint
        /// before the message itself. This is the framing that DeserializeLengthDelimited reads
        /// back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildMember instance)
        {
            byte[] buffer = _GuildMember.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Serialize checks this flag rather than the value, so a GuildId that was set to 0 is
        /// still sent while one never set is omitted.
        /// </summary>
        public bool has_GuildId
        {
            get { return m_isHave_GuildId; }
        }
        public ulong GuildId
        {
            get { return m_GuildId; }
            set
            {
                m_GuildId = value;
                m_isHave_GuildId = true;
            }
        }

        public bool has_Guid
        {
            get { return m_isHave_Guid; }
        }
        public ulong Guid
        {
            get { return m_Guid; }
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        /// <summary>
        /// Serialize does not consult this flag; it tests Name for null instead. A Name set to null
        /// therefore reports present but is not written.
        /// </summary>
        public bool has_Name
        {
            get { return m_isHave_Name; }
        }
        public string Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
                m_isHave_Name = true;
            }
        }

        /// <summary>
        /// Set when a caller assigns Level or a reader meets key 32 (field 4), and checked by
        /// Serialize before writing field 4.
        /// </summary>
        public bool has_Level
        {
            get { return m_isHave_Level; }
        }
        public uint Level
        {
            get { return m_Level; }
            set
            {
                m_Level = value;
                m_isHave_Level = true;
            }
        }

        public bool has_Icon
        {
            get { return m_isHave_Icon; }
        }
        public ulong Icon
        {
            get { return m_Icon; }
            set
            {
                m_Icon = value;
                m_isHave_Icon = true;
            }
        }

        /// <summary>
        /// Raised whenever Job is assigned, including by the reader for key 48. A Job of 0 that was
        /// set is still written.
        /// </summary>
        public bool has_Job
        {
            get { return m_isHave_Job; }
        }
        public int Job
        {
            get { return m_Job; }
            set
            {
                m_Job = value;
                m_isHave_Job = true;
            }
        }

        public bool has_JoinTime
        {
            get { return m_isHave_JoinTime; }
        }
        public long JoinTime
        {
            get { return m_JoinTime; }
            set
            {
                m_JoinTime = value;
                m_isHave_JoinTime = true;
            }
        }

        /// <summary>
        /// Every deserialize call sets LastLoginTime to 0 before reading, so this is true
        /// afterwards whether or not the data held field 8.
        /// </summary>
        public bool has_LastLoginTime
        {
            get { return m_isHave_LastLoginTime; }
        }
        public long LastLoginTime
        {
            get { return m_LastLoginTime; }
            set
            {
                m_LastLoginTime = value;
                m_isHave_LastLoginTime = true;
            }
        }

        /// <summary>
        /// Raised by the same zeroing step as LastLoginTime, so it is true after any deserialize
        /// call even if field 9 was absent.
        /// </summary>
        public bool has_LastLogoutTime
        {
            get { return m_isHave_LastLogoutTime; }
        }
        public long LastLogoutTime
        {
            get { return m_LastLogoutTime; }
            set
            {
                m_LastLogoutTime = value;
                m_isHave_LastLogoutTime = true;
            }
        }

        /// <summary>
        /// Serialize ignores this flag and writes LoanCard whenever it is non-null, so setting
        /// LoanCard to null marks it present but writes nothing.
        /// </summary>
        public bool has_LoanCard
        {
            get { return m_isHave_LoanCard; }
        }
        public _GuildMemberLoanCard LoanCard
        {
            get { return m_LoanCard; }
            set
            {
                m_LoanCard = value;
                m_isHave_LoanCard = true;
            }
        }

        /// <summary>
        /// Like has_Name, this flag does not decide serialization; vOpenId is written whenever it
        /// is non-null.
        /// </summary>
        public bool has_vOpenId
        {
            get { return m_isHave_vOpenId; }
        }
        public string vOpenId
        {
            get { return m_vOpenId; }
            set
            {
                m_vOpenId = value;
                m_isHave_vOpenId = true;
            }
        }

        public bool has_save_amt
        {
            get { return m_isHave_save_amt; }
        }
        public long save_amt
        {
            get { return m_save_amt; }
            set
            {
                m_save_amt = value;
                m_isHave_save_amt = true;
            }
        }

        public bool has_headframe
        {
            get { return m_isHave_headframe; }
        }
        public int headframe
        {
            get { return m_headframe; }
            set
            {
                m_headframe = value;
                m_isHave_headframe = true;
            }
        }

        public bool has_sex
        {
            get { return m_isHave_sex; }
        }
        public int sex
        {
            get { return m_sex; }
            set
            {
                m_sex = value;
                m_isHave_sex = true;
            }
        }

        /// <summary>
        /// Stays false for the starting list and for lists filled by a reader, because Add does not
        /// go through the setter. It becomes true only when a list is assigned to the property,
        /// which a reader does only if the list was null when it started.
        /// </summary>
        public bool has_trailLevelInfo
        {
            get { return m_isHave_trailLevelInfo; }
        }
        /// <summary>
        /// Assigning null makes Serialize skip field 16. A later deserialize call replaces the null
        /// with a new empty list before adding elements.
        /// </summary>
        public global::System.Collections.Generic.List<_GuildBossTrailMemberLevelInfo> trailLevelInfo
        {
            get { return m_trailLevelInfo; }
            set
            {
                m_trailLevelInfo = value;
                m_isHave_trailLevelInfo = true;
            }
        }

        public bool has_isMonsterFish
        {
            get { return m_isHave_isMonsterFish; }
        }
        public bool isMonsterFish
        {
            get { return m_isMonsterFish; }
            set
            {
                m_isMonsterFish = value;
                m_isHave_isMonsterFish = true;
            }
        }

        /// <summary>
        /// True after any deserialize call because of the zeroing step, whether or not field 18 was
        /// in the data.
        /// </summary>
        public bool has_recharge_amt
        {
            get { return m_isHave_recharge_amt; }
        }
        public long recharge_amt
        {
            get { return m_recharge_amt; }
            set
            {
                m_recharge_amt = value;
                m_isHave_recharge_amt = true;
            }
        }

        /// <summary>
        /// Follows the same rule as has_trailLevelInfo: filling the list by reading does not raise
        /// it, and only assigning a list does.
        /// </summary>
        public bool has_trailAwardInfo
        {
            get { return m_isHave_trailAwardInfo; }
        }
        public global::System.Collections.Generic.List<_GuildBossTrailAwardLevel> trailAwardInfo
        {
            get { return m_trailAwardInfo; }
            set
            {
                m_trailAwardInfo = value;
                m_isHave_trailAwardInfo = true;
            }
        }

        public bool has_weekTimeVitality
        {
            get { return m_isHave_weekTimeVitality; }
        }
        public long weekTimeVitality
        {
            get { return m_weekTimeVitality; }
            set
            {
                m_weekTimeVitality = value;
                m_isHave_weekTimeVitality = true;
            }
        }

        public bool has_weekVitality
        {
            get { return m_isHave_weekVitality; }
        }
        public int weekVitality
        {
            get { return m_weekVitality; }
            set
            {
                m_weekVitality = value;
                m_isHave_weekVitality = true;
            }
        }

        public bool has_isRecruit
        {
            get { return m_isHave_isRecruit; }
        }
        public bool isRecruit
        {
            get { return m_isRecruit; }
            set
            {
                m_isRecruit = value;
                m_isHave_isRecruit = true;
            }
        }

        /// <summary>
        /// Follows the same rule as the other list flags, and Serialize ignores it and checks
        /// loanData for null.
        /// </summary>
        public bool has_loanData
        {
            get { return m_isHave_loanData; }
        }
        public global::System.Collections.Generic.List<_GuildLoanData> loanData
        {
            get { return m_loanData; }
            set
            {
                m_loanData = value;
                m_isHave_loanData = true;
            }
        }

        /// <summary>
        /// True after any deserialize call, since MonsterFishScore is zeroed through its setter
        /// before reading.
        /// </summary>
        public bool has_MonsterFishScore
        {
            get { return m_isHave_MonsterFishScore; }
        }
        public int MonsterFishScore
        {
            get { return m_MonsterFishScore; }
            set
            {
                m_MonsterFishScore = value;
                m_isHave_MonsterFishScore = true;
            }
        }

        /// <summary>
        /// Serialize writes msdkPlatData whenever it is non-null, regardless of this flag.
        /// </summary>
        public bool has_msdkPlatData
        {
            get { return m_isHave_msdkPlatData; }
        }
        public _MsdkPlatData msdkPlatData
        {
            get { return m_msdkPlatData; }
            set
            {
                m_msdkPlatData = value;
                m_isHave_msdkPlatData = true;
            }
        }

        public bool has_account
        {
            get { return m_isHave_account; }
        }
        /// <summary>
        /// Setting account to null raises has_account, but Serialize writes field 26 only for a
        /// non-null value.
        /// </summary>
        public string account
        {
            get { return m_account; }
            set
            {
                m_account = value;
                m_isHave_account = true;
            }
        }
    }
}
