/*
 * Encodes and decodes one protocol-buffers message with fields 1 to 15 and 18 to 33, using the
 * SilentOrbit ProtocolParser helpers for varints, keys and skipping. The three stream-based
 * Deserialize methods share one field dispatch and differ only in where they stop: at stream end,
 * at a varint length prefix, or at a caller-given length; the other entry points wrap them.
 * Decoding into an existing instance merges: lists are appended to, scalars overwritten, and
 * nested messages decoded into the object already held. Serialize writes fields in ascending
 * field-number order. SerializeLengthDelimited adds the prefix that DeserializeLengthDelimited
 * reads.
 */
#pragma warning disable 1591
namespace ProtobufPacket {
    /// <summary>
    /// The attribute lets .NET runtime serialization capture the private fields, presence flags
    /// included; it works apart from the protobuf methods below, which never look at it.
    /// </summary>
    [global::System.Serializable]
    public class _DBPlayerPieceSub2 {
        /// <summary>
        /// Each m_isHave_ flag starts false and becomes true only when the property setter with the
        /// same suffix runs. No code in the class ever sets one back to false, so once set it stays
        /// set for the life of the instance.
        /// </summary>
        private bool m_isHave_TelePortRobot;
        private bool m_isHave_FairData;
        /// <summary>
        /// Nested-message fields like this one start null. Serialize omits them while null, and the
        /// Deserialize methods create one on the first occurrence in the input and merge later
        /// occurrences into it.
        /// </summary>
        private _FairData m_FairData;
        private bool m_isHave_MeleeTeamData;
        private bool m_isHave_MeleeSuitData;
        private bool m_isHave_meleeHeroID;
        /// <summary>
        /// Held as int, but carried on the wire as a varint of its ulong cast. The read and write
        /// sites cast in opposite directions, so negative values round-trip.
        /// </summary>
        private int m_meleeHeroID;
        private bool m_isHave_luackygift;
        private _DBLuckyGift m_luackygift;
        private bool m_isHave_augurdrawcard;
        private bool m_isHave_RelaxAnimShield;
        private _RelaxAnimShieldData m_RelaxAnimShield;
        private bool m_isHave_asyncPVPRobotNpcId;
        private int m_asyncPVPRobotNpcId;
        private bool m_isHave_DrawCard_OP1_Reset;
        /// <summary>
        /// The separate flag lets a value explicitly set to false be told apart from one never set:
        /// Serialize writes the first and omits the second.
        /// </summary>
        private bool m_DrawCard_OP1_Reset;
        private bool m_isHave_screenShootData;
        private _ScreenShootData m_screenShootData;
        private bool m_isHave_monthwineData;
        private _MonthWineData m_monthwineData;
        private bool m_isHave_BanPlay;
        private bool m_isHave_trainingQuests;
        private _TrainingQuest m_trainingQuests;
        private bool m_isHave_hasTitles;
        private bool m_isHave_LuckEmperorRedPacketGetTime;
        /// <summary>
        /// Read as ulong and reinterpreted as long, so all 64 bits survive a round trip, including
        /// negative values.
        /// </summary>
        private long m_LuckEmperorRedPacketGetTime;
        private bool m_isHave_bSounddownloadGetReward;
        private bool m_bSounddownloadGetReward;
        private bool m_isHave_replacementBag;
        private bool m_isHave_replacementLogouTime;
        private _DBReplacementLastLogout m_replacementLogouTime;
        private bool m_isHave_replacementBagToDay;
        private bool m_isHave_subscriptionImmediateTime;
        private long m_subscriptionImmediateTime;
        private bool m_isHave_subscriptionDailyTime;
        private long m_subscriptionDailyTime;
        private bool m_isHave_BlessBag;
        private bool m_isHave_BlessBagReward;
        private bool m_isHave_DefenderData;
        private _DefenderData m_DefenderData;
        private bool m_isHave_maxLuckEmperorScoreCard;
        private bool m_isHave_maxLuckEmperorCard_Score;
        private bool m_isHave_lastLuckEmperorScoreCard;
        private bool m_isHave_lastLuckEmperorCard_Score;
        private bool m_isHave_finishLuckEmperorAnswer;
        private bool m_finishLuckEmperorAnswer;
        private bool m_isHave_finishLuckEmperorAward;
        private bool m_finishLuckEmperorAward;
        /// <summary>
        /// List fields are created by their initializers, so a fresh instance never has a null
        /// list. Because the initializers bypass the setters, the matching has_ flags stay false.
        /// </summary>
        private global::System.Collections.Generic.List<_DBTelePortRobot> m_TelePortRobot = new global::System.Collections.Generic.List<_DBTelePortRobot>();
        private global::System.Collections.Generic.List<_MeleeTeamData> m_MeleeTeamData = new global::System.Collections.Generic.List<_MeleeTeamData>();
        private global::System.Collections.Generic.List<_DBMeleeSuitData> m_MeleeSuitData = new global::System.Collections.Generic.List<_DBMeleeSuitData>();
        private global::System.Collections.Generic.List<_DBAugurDrawCard> m_augurdrawcard = new global::System.Collections.Generic.List<_DBAugurDrawCard>();
        private global::System.Collections.Generic.List<_DBAqBanPlay> m_BanPlay = new global::System.Collections.Generic.List<_DBAqBanPlay>();
        private global::System.Collections.Generic.List<_TitleData> m_hasTitles = new global::System.Collections.Generic.List<_TitleData>();
        private global::System.Collections.Generic.List<_DBReplacementBag> m_replacementBag = new global::System.Collections.Generic.List<_DBReplacementBag>();
        /// <summary>
        /// Same element type as m_replacementBag, but a separate list on its own field number: 22
        /// here, 20 there. Elements never move between the two during decoding.
        /// </summary>
        private global::System.Collections.Generic.List<_DBReplacementBag> m_replacementBagToDay = new global::System.Collections.Generic.List<_DBReplacementBag>();
        private global::System.Collections.Generic.List<_DBBlessBag> m_BlessBag = new global::System.Collections.Generic.List<_DBBlessBag>();
        /// <summary>
        /// Integer lists are written unpacked: every element gets its own key followed by one
        /// varint, and the readers accept only that varint form.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_BlessBagReward = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_maxLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_maxLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_lastLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
        private global::System.Collections.Generic.List<int> m_lastLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Does nothing itself; the field initializers supply empty lists. Serialize on a freshly
        /// built instance therefore writes zero bytes: every list is empty, every nested message is
        /// null and every scalar flag is false.
        /// </summary>
        public _DBPlayerPieceSub2() {
        }
        /// <summary>
        /// Reads until the stream reports its end, so it suits a stream that holds exactly this
        /// message and nothing after it. An empty stream yields a fresh instance with nothing set.
        /// </summary>
        public static _DBPlayerPieceSub2 Deserialize(global::System.IO.Stream stream) {
            _DBPlayerPieceSub2 instance = new _DBPlayerPieceSub2();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint length before the message body and stops after exactly that many bytes,
        /// leaving the stream positioned for whatever follows.
        /// </summary>
        public static _DBPlayerPieceSub2 DeserializeLengthDelimited(global::System.IO.Stream stream) {
            _DBPlayerPieceSub2 instance = new _DBPlayerPieceSub2();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For framing where the byte count comes from somewhere other than the stream, such as an
        /// outer message; no prefix is read from the stream.
        /// </summary>
        public static _DBPlayerPieceSub2 DeserializeLength(global::System.IO.Stream stream, int length) {
            _DBPlayerPieceSub2 instance = new _DBPlayerPieceSub2();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole array is taken as one message. The MemoryStream wrapper is disposed once
        /// decoding ends, and the decoded instance stays valid after that.
        /// </summary>
        public static _DBPlayerPieceSub2 Deserialize(byte[] buffer) {
            _DBPlayerPieceSub2 instance = new _DBPlayerPieceSub2();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Merges the array's fields into the given instance instead of starting fresh, and returns
        /// the same object that was passed in.
        /// </summary>
        public static _DBPlayerPieceSub2 Deserialize(byte[] buffer, _DBPlayerPieceSub2 instance) {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Core decoder for a message that runs to the end of the stream. Fields already present on
        /// the instance are kept unless the input overwrites them.
        /// </summary>
        public static _DBPlayerPieceSub2 Deserialize(global::System.IO.Stream stream, _DBPlayerPieceSub2 instance) {
            // These guards exist because the list setters accept null and the cases below call Add
            // on each list. Replacing a null list goes through the setter, so it also raises that
            // list's has_ flag.
            if(instance.TelePortRobot == null)
                instance.TelePortRobot = new global::System.Collections.Generic.List<_DBTelePortRobot>();
            if(instance.MeleeTeamData == null)
                instance.MeleeTeamData = new global::System.Collections.Generic.List<_MeleeTeamData>();
            if(instance.MeleeSuitData == null)
                instance.MeleeSuitData = new global::System.Collections.Generic.List<_DBMeleeSuitData>();
            if(instance.augurdrawcard == null)
                instance.augurdrawcard = new global::System.Collections.Generic.List<_DBAugurDrawCard>();
            if(instance.BanPlay == null)
                instance.BanPlay = new global::System.Collections.Generic.List<_DBAqBanPlay>();
            if(instance.hasTitles == null)
                instance.hasTitles = new global::System.Collections.Generic.List<_TitleData>();
            if(instance.replacementBag == null)
                instance.replacementBag = new global::System.Collections.Generic.List<_DBReplacementBag>();
            if(instance.replacementBagToDay == null)
                instance.replacementBagToDay = new global::System.Collections.Generic.List<_DBReplacementBag>();
            if(instance.BlessBag == null)
                instance.BlessBag = new global::System.Collections.Generic.List<_DBBlessBag>();
            if(instance.BlessBagReward == null)
                instance.BlessBagReward = new global::System.Collections.Generic.List<int>();
            if(instance.maxLuckEmperorScoreCard == null)
                instance.maxLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
            if(instance.maxLuckEmperorCard_Score == null)
                instance.maxLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
            if(instance.lastLuckEmperorScoreCard == null)
                instance.lastLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
            if(instance.lastLuckEmperorCard_Score == null)
                instance.lastLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
            // There is no length bound here; the loop ends only when ReadByte signals end of
            // stream.
            while (true)
            {
                // A single-byte key encodes field number times 8 plus wire type, for fields 1 to
                // 15. For example, 10 is field 1 with wire type 2, length-delimited.
                int keyByte = stream.ReadByte();
                // For this method, end of stream at a key boundary is the normal way to finish,
                // not an error.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Field 1 is repeated: each occurrence appends one element decoded from its
                    // own length-prefixed bytes, so order on the wire becomes order in the list.
                    case 10:
                        instance.TelePortRobot.Add(_DBTelePortRobot.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 18 is field 2, wire type 2, a single nested message. A second occurrence
                    // is decoded into the existing object rather than replacing it, which follows
                    // protobuf merge rules.
                    case 18:
                        if(instance.FairData == null)
                            instance.FairData = _FairData.DeserializeLengthDelimited(stream);
                        else
                            _FairData.DeserializeLengthDelimited(stream, instance.FairData);
                        continue;
                    case 26:
                        // Key 26 is field 3 with wire type 2; each occurrence appends one element.
                        instance.MeleeTeamData.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    case 34:
                        // Key 34 is field 4 with wire type 2; repeated like field 3.
                        instance.MeleeSuitData.Add(_DBMeleeSuitData.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 40 is field 5, varint. The cast keeps the low 32 bits: a value written
                    // as -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1.
                    case 40:
                        instance.meleeHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 50 is field 6, length-delimited, and merges on repeat like field 2.
                    case 50:
                        if(instance.luackygift == null)
                            instance.luackygift = _DBLuckyGift.DeserializeLengthDelimited(stream);
                        else
                            _DBLuckyGift.DeserializeLengthDelimited(stream, instance.luackygift);
                        continue;
                    // Key 58 is field 7, a repeated nested message.
                    case 58:
                        instance.augurdrawcard.Add(_DBAugurDrawCard.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 66 is field 8, a single nested message merged on repeat.
                    case 66:
                        if(instance.RelaxAnimShield == null)
                            instance.RelaxAnimShield = _RelaxAnimShieldData.DeserializeLengthDelimited(stream);
                        else
                            _RelaxAnimShieldData.DeserializeLengthDelimited(stream, instance.RelaxAnimShield);
                        continue;
                    // Key 72 is field 9, varint, with the same 32-bit truncation as field 5. Going
                    // through the setter marks it present.
                    case 72:
                        instance.asyncPVPRobotNpcId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 80 is field 10, varint, decoded with ReadBool.
                    case 80:
                        instance.DrawCard_OP1_Reset = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Key 90 is field 11, a single nested message.
                    case 90:
                        if(instance.screenShootData == null)
                            instance.screenShootData = _ScreenShootData.DeserializeLengthDelimited(stream);
                        else
                            _ScreenShootData.DeserializeLengthDelimited(stream, instance.screenShootData);
                        continue;
                    // Key 98 is field 12, a single nested message.
                    case 98:
                        if(instance.monthwineData == null)
                            instance.monthwineData = _MonthWineData.DeserializeLengthDelimited(stream);
                        else
                            _MonthWineData.DeserializeLengthDelimited(stream, instance.monthwineData);
                        continue;
                    // Key 106 is field 13, a repeated nested message.
                    case 106:
                        instance.BanPlay.Add(_DBAqBanPlay.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 114 is field 14, a single nested message, despite the plural name.
                    case 114:
                        if(instance.trainingQuests == null)
                            instance.trainingQuests = _TrainingQuest.DeserializeLengthDelimited(stream);
                        else
                            _TrainingQuest.DeserializeLengthDelimited(stream, instance.trainingQuests);
                        continue;
                    // Key 122 is field 15 with wire type 2, the last field whose key fits in one
                    // byte. From field 16 on, the key needs two varint bytes.
                    case 122:
                        instance.hasTitles.Add(_TitleData.DeserializeLengthDelimited(stream));
                        continue;
                    // This branch gets every byte not matched above. That is either the first byte
                    // of a multi-byte key (high bit set, so at least 128 and never equal to a case
                    // above) or a one-byte key with a wire type the cases above do not expect. For
                    // example, 16 is field 2 with wire type 0.
                    default:
                        // ReadKey treats keyByte as the first varint byte and reads any
                        // continuation bytes, then splits the result into field number and wire
                        // type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // This inner switch is keyed on field number, not on key byte. Its case 18
                        // means field 18, unrelated to outer case 18, which is field 2.
                        switch (key.Field)
                        {
                            default:
                                // Field number 0 is not allowed in protobuf; key bytes 0 to 7
                                // decode to it, and decoding stops with an exception.
                                if(key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                // Any field with no case here is consumed according to its wire
                                // type and discarded. Nothing is kept on the instance, so
                                // serializing the result again drops it.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            // Field 18, varint, which Serialize writes with the two-byte key
                            // 144,1.
                            case 18:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // Reinterpreting the ulong as long keeps all 64 bits.
                                instance.LuckEmperorRedPacketGetTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // Field 19 is a flag decoded with ReadBool; the setter marks it
                                // present even when the value is false.
                                instance.bSounddownloadGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            // Field 20, length-delimited, appends to the list, as the one-byte
                            // repeated cases do.
                            case 20:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.replacementBag.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                                continue;
                            // Field 21 holds a single nested message; as with field 2, a second
                            // occurrence merges into the existing object.
                            case 21:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                if(instance.replacementLogouTime == null)
                                    instance.replacementLogouTime = _DBReplacementLastLogout.DeserializeLengthDelimited(stream);
                                else
                                    _DBReplacementLastLogout.DeserializeLengthDelimited(stream, instance.replacementLogouTime);
                                continue;
                            // Field 22 decodes the same element type as field 20 but into its own
                            // list.
                            case 22:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.replacementBagToDay.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                                continue;
                            // Fields 23 and 24 are 64-bit varints handled exactly like field 18.
                            case 23:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.subscriptionImmediateTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.subscriptionDailyTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            // Field 25, a repeated nested message.
                            case 25:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.BlessBag.Add(_DBBlessBag.DeserializeLengthDelimited(stream));
                                continue;
                            // Field 26 is a repeated int, one element per key. A packed run sent
                            // with wire type 2 does not take this path.
                            case 26:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.BlessBagReward.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 27:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                // Field 27, a single nested message, created on first sight and
                                // merged afterwards.
                                if(instance.DefenderData == null)
                                    instance.DefenderData = _DefenderData.DeserializeLengthDelimited(stream);
                                else
                                    _DefenderData.DeserializeLengthDelimited(stream, instance.DefenderData);
                                continue;
                            // Fields 28 through 31 are four separate repeated-int lists, each
                            // filled one varint per key. Each cast keeps the low 32 bits.
                            case 28:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.maxLuckEmperorScoreCard.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 29:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.maxLuckEmperorCard_Score.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 30:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.lastLuckEmperorScoreCard.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 31:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.lastLuckEmperorCard_Score.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            // Fields 32 and 33 are flags read with ReadBool, like field 19.
                            case 32:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.finishLuckEmperorAnswer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 33:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.finishLuckEmperorAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                        }
                        continue;
                }
            }
            // Returns the same object that was passed in, now holding the merged fields.
            return instance;
        }
        /// <summary>
        /// Same field dispatch as the stream-to-end decoder, but bounded by a varint length read
        /// from the stream. This is the form nested messages of this type use inside a parent.
        /// </summary>
        public static _DBPlayerPieceSub2 DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerPieceSub2 instance) {
            // These guards run before the length prefix is read, so they still take effect, and
            // raise flags, when the prefix says zero.
            if(instance.TelePortRobot == null)
                instance.TelePortRobot = new global::System.Collections.Generic.List<_DBTelePortRobot>();
            if(instance.MeleeTeamData == null)
                instance.MeleeTeamData = new global::System.Collections.Generic.List<_MeleeTeamData>();
            if(instance.MeleeSuitData == null)
                instance.MeleeSuitData = new global::System.Collections.Generic.List<_DBMeleeSuitData>();
            if(instance.augurdrawcard == null)
                instance.augurdrawcard = new global::System.Collections.Generic.List<_DBAugurDrawCard>();
            if(instance.BanPlay == null)
                instance.BanPlay = new global::System.Collections.Generic.List<_DBAqBanPlay>();
            if(instance.hasTitles == null)
                instance.hasTitles = new global::System.Collections.Generic.List<_TitleData>();
            if(instance.replacementBag == null)
                instance.replacementBag = new global::System.Collections.Generic.List<_DBReplacementBag>();
            if(instance.replacementBagToDay == null)
                instance.replacementBagToDay = new global::System.Collections.Generic.List<_DBReplacementBag>();
            if(instance.BlessBag == null)
                instance.BlessBag = new global::System.Collections.Generic.List<_DBBlessBag>();
            if(instance.BlessBagReward == null)
                instance.BlessBagReward = new global::System.Collections.Generic.List<int>();
            if(instance.maxLuckEmperorScoreCard == null)
                instance.maxLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
            if(instance.maxLuckEmperorCard_Score == null)
                instance.maxLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
            if(instance.lastLuckEmperorScoreCard == null)
                instance.lastLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
            if(instance.lastLuckEmperorCard_Score == null)
                instance.lastLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
            // ReadUInt32 reads the varint length prefix. Adding the current Position turns it into
            // an absolute end offset, so the stream must allow reading Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // For example, if the prefix ends at position 4 and says 20, reading continues while
            // Position is below 24.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the declared length is reached means the input is
                // truncated, so this throws instead of returning a partial message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        // A nested element's bytes, its own length prefix included, count toward
                        // this message's limit. Its decoder stops at its own boundary, so Position
                        // lands just past the element.
                        instance.TelePortRobot.Add(_DBTelePortRobot.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        // The merge-on-repeat rule for single nested messages is the same as in
                        // the stream-to-end decoder.
                        if(instance.FairData == null)
                            instance.FairData = _FairData.DeserializeLengthDelimited(stream);
                        else
                            _FairData.DeserializeLengthDelimited(stream, instance.FairData);
                        continue;
                    case 26:
                        instance.MeleeTeamData.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    case 34:
                        instance.MeleeSuitData.Add(_DBMeleeSuitData.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        // Varint values and two-byte keys move Position forward by however many
                        // bytes they occupy, and the loop test sees that on the next pass.
                        instance.meleeHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        if(instance.luackygift == null)
                            instance.luackygift = _DBLuckyGift.DeserializeLengthDelimited(stream);
                        else
                            _DBLuckyGift.DeserializeLengthDelimited(stream, instance.luackygift);
                        continue;
                    case 58:
                        instance.augurdrawcard.Add(_DBAugurDrawCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 66:
                        if(instance.RelaxAnimShield == null)
                            instance.RelaxAnimShield = _RelaxAnimShieldData.DeserializeLengthDelimited(stream);
                        else
                            _RelaxAnimShieldData.DeserializeLengthDelimited(stream, instance.RelaxAnimShield);
                        continue;
                    case 72:
                        instance.asyncPVPRobotNpcId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.DrawCard_OP1_Reset = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 90:
                        if(instance.screenShootData == null)
                            instance.screenShootData = _ScreenShootData.DeserializeLengthDelimited(stream);
                        else
                            _ScreenShootData.DeserializeLengthDelimited(stream, instance.screenShootData);
                        continue;
                    case 98:
                        if(instance.monthwineData == null)
                            instance.monthwineData = _MonthWineData.DeserializeLengthDelimited(stream);
                        else
                            _MonthWineData.DeserializeLengthDelimited(stream, instance.monthwineData);
                        continue;
                    case 106:
                        instance.BanPlay.Add(_DBAqBanPlay.DeserializeLengthDelimited(stream));
                        continue;
                    case 114:
                        if(instance.trainingQuests == null)
                            instance.trainingQuests = _TrainingQuest.DeserializeLengthDelimited(stream);
                        else
                            _TrainingQuest.DeserializeLengthDelimited(stream, instance.trainingQuests);
                        continue;
                    case 122:
                        instance.hasTitles.Add(_TitleData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Continuation bytes of a multi-byte key are read here and count toward
                        // the limit like any other byte.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if(key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                // Skipped unknown fields also advance Position, so they are
                                // included in the length check after the loop.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            case 18:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                // Fields 18 to 33 below decode the same way as in the
                                // stream-to-end method; only the stopping rule differs.
                                instance.LuckEmperorRedPacketGetTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.bSounddownloadGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 20:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.replacementBag.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                                continue;
                            case 21:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                if(instance.replacementLogouTime == null)
                                    instance.replacementLogouTime = _DBReplacementLastLogout.DeserializeLengthDelimited(stream);
                                else
                                    _DBReplacementLastLogout.DeserializeLengthDelimited(stream, instance.replacementLogouTime);
                                continue;
                            case 22:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.replacementBagToDay.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                                continue;
                            case 23:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.subscriptionImmediateTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.subscriptionDailyTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.BlessBag.Add(_DBBlessBag.DeserializeLengthDelimited(stream));
                                continue;
                            case 26:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.BlessBagReward.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 27:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                if(instance.DefenderData == null)
                                    instance.DefenderData = _DefenderData.DeserializeLengthDelimited(stream);
                                else
                                    _DefenderData.DeserializeLengthDelimited(stream, instance.DefenderData);
                                continue;
                            case 28:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.maxLuckEmperorScoreCard.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 29:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.maxLuckEmperorCard_Score.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 30:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.lastLuckEmperorScoreCard.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 31:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.lastLuckEmperorCard_Score.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 32:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.finishLuckEmperorAnswer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 33:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.finishLuckEmperorAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                        }
                        continue;
                }
            }
            // The loop can overshoot when the last read crosses the boundary. With limit 24, an
            // element ending at 26 exits the loop at 26 and triggers this exception instead of
            // silently reading into the next record.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            // On success Position equals limit exactly, ready for the next record in the stream.
            return instance;
        }
        /// <summary>
        /// Bounded like DeserializeLengthDelimited, but the byte count comes from the caller and no
        /// prefix is read from the stream.
        /// </summary>
        public static _DBPlayerPieceSub2 DeserializeLength(global::System.IO.Stream stream, int length, _DBPlayerPieceSub2 instance) {
            // The same null-list guards as the other decoders, run before any byte is read, so
            // they apply even when length is 0.
            if(instance.TelePortRobot == null)
                instance.TelePortRobot = new global::System.Collections.Generic.List<_DBTelePortRobot>();
            if(instance.MeleeTeamData == null)
                instance.MeleeTeamData = new global::System.Collections.Generic.List<_MeleeTeamData>();
            if(instance.MeleeSuitData == null)
                instance.MeleeSuitData = new global::System.Collections.Generic.List<_DBMeleeSuitData>();
            if(instance.augurdrawcard == null)
                instance.augurdrawcard = new global::System.Collections.Generic.List<_DBAugurDrawCard>();
            if(instance.BanPlay == null)
                instance.BanPlay = new global::System.Collections.Generic.List<_DBAqBanPlay>();
            if(instance.hasTitles == null)
                instance.hasTitles = new global::System.Collections.Generic.List<_TitleData>();
            if(instance.replacementBag == null)
                instance.replacementBag = new global::System.Collections.Generic.List<_DBReplacementBag>();
            if(instance.replacementBagToDay == null)
                instance.replacementBagToDay = new global::System.Collections.Generic.List<_DBReplacementBag>();
            if(instance.BlessBag == null)
                instance.BlessBag = new global::System.Collections.Generic.List<_DBBlessBag>();
            if(instance.BlessBagReward == null)
                instance.BlessBagReward = new global::System.Collections.Generic.List<int>();
            if(instance.maxLuckEmperorScoreCard == null)
                instance.maxLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
            if(instance.maxLuckEmperorCard_Score == null)
                instance.maxLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
            if(instance.lastLuckEmperorScoreCard == null)
                instance.lastLuckEmperorScoreCard = new global::System.Collections.Generic.List<int>();
            if(instance.lastLuckEmperorCard_Score == null)
                instance.lastLuckEmperorCard_Score = new global::System.Collections.Generic.List<int>();
            // For example, at position 10 with length 5, bytes 10 through 14 are decoded. A length
            // of 0 reads nothing and returns the instance unchanged apart from the list guards.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // The caller's length promised more bytes than the stream holds, so this is
                // treated as truncation.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        // Nested elements here consume their own length prefixes, which still
                        // count toward the caller-given length.
                        instance.TelePortRobot.Add(_DBTelePortRobot.DeserializeLengthDelimited(stream));
                        continue;
                    case 18:
                        if(instance.FairData == null)
                            instance.FairData = _FairData.DeserializeLengthDelimited(stream);
                        else
                            _FairData.DeserializeLengthDelimited(stream, instance.FairData);
                        continue;
                    case 26:
                        instance.MeleeTeamData.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    case 34:
                        instance.MeleeSuitData.Add(_DBMeleeSuitData.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.meleeHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        if(instance.luackygift == null)
                            instance.luackygift = _DBLuckyGift.DeserializeLengthDelimited(stream);
                        else
                            _DBLuckyGift.DeserializeLengthDelimited(stream, instance.luackygift);
                        continue;
                    case 58:
                        instance.augurdrawcard.Add(_DBAugurDrawCard.DeserializeLengthDelimited(stream));
                        continue;
                    case 66:
                        if(instance.RelaxAnimShield == null)
                            instance.RelaxAnimShield = _RelaxAnimShieldData.DeserializeLengthDelimited(stream);
                        else
                            _RelaxAnimShieldData.DeserializeLengthDelimited(stream, instance.RelaxAnimShield);
                        continue;
                    case 72:
                        instance.asyncPVPRobotNpcId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.DrawCard_OP1_Reset = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 90:
                        if(instance.screenShootData == null)
                            instance.screenShootData = _ScreenShootData.DeserializeLengthDelimited(stream);
                        else
                            _ScreenShootData.DeserializeLengthDelimited(stream, instance.screenShootData);
                        continue;
                    case 98:
                        if(instance.monthwineData == null)
                            instance.monthwineData = _MonthWineData.DeserializeLengthDelimited(stream);
                        else
                            _MonthWineData.DeserializeLengthDelimited(stream, instance.monthwineData);
                        continue;
                    case 106:
                        instance.BanPlay.Add(_DBAqBanPlay.DeserializeLengthDelimited(stream));
                        continue;
                    case 114:
                        if(instance.trainingQuests == null)
                            instance.trainingQuests = _TrainingQuest.DeserializeLengthDelimited(stream);
                        else
                            _TrainingQuest.DeserializeLengthDelimited(stream, instance.trainingQuests);
                        continue;
                    case 122:
                        instance.hasTitles.Add(_TitleData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Keys for fields above 15 span two bytes, both of which count against
                        // length.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            default:
                                if(key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                // Unknown fields are skipped here as in the other decoders, and
                                // their bytes still count toward the length check.
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            case 18:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.LuckEmperorRedPacketGetTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 19:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.bSounddownloadGetReward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 20:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.replacementBag.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                                continue;
                            case 21:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                if(instance.replacementLogouTime == null)
                                    instance.replacementLogouTime = _DBReplacementLastLogout.DeserializeLengthDelimited(stream);
                                else
                                    _DBReplacementLastLogout.DeserializeLengthDelimited(stream, instance.replacementLogouTime);
                                continue;
                            case 22:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.replacementBagToDay.Add(_DBReplacementBag.DeserializeLengthDelimited(stream));
                                continue;
                            case 23:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.subscriptionImmediateTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.subscriptionDailyTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 25:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                instance.BlessBag.Add(_DBBlessBag.DeserializeLengthDelimited(stream));
                                continue;
                            case 26:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.BlessBagReward.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 27:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    break;
                                if(instance.DefenderData == null)
                                    instance.DefenderData = _DefenderData.DeserializeLengthDelimited(stream);
                                else
                                    _DefenderData.DeserializeLengthDelimited(stream, instance.DefenderData);
                                continue;
                            case 28:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.maxLuckEmperorScoreCard.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 29:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.maxLuckEmperorCard_Score.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 30:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.lastLuckEmperorScoreCard.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 31:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.lastLuckEmperorCard_Score.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                                continue;
                            case 32:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.finishLuckEmperorAnswer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                            case 33:
                                if(key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    break;
                                instance.finishLuckEmperorAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                continue;
                        }
                        continue;
                }
            }
            // As in DeserializeLengthDelimited, stopping beyond the boundary is an error rather
            // than a trimmed result.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes the fields in ascending field-number order with no outer length prefix. Lists and
        /// nested messages are written when non-null, whatever their has_ flags say; scalars are
        /// written only when their has_ flag is true.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBPlayerPieceSub2 instance) {
            // A null list is skipped. An empty list writes nothing either, so after decoding it
            // cannot be told apart from an absent field.
            if(instance.TelePortRobot != null)
            {
                foreach(var element in instance.TelePortRobot)
                {
                    // The key byte is written once per element, giving the repeated, unpacked
                    // encoding that case 10 in the decoders appends from.
                    stream.WriteByte(10);
                    // Each nested element is first encoded into a scratch stream, because its
                    // length prefix must come before its bytes and is not known until encoding is
                    // done.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBTelePortRobot.Serialize(ms, element);
                        // ms.Length is the exact number of bytes the element produced. An element
                        // with nothing set gives 0 and is written as key, length 0, and no body.
                        uint msLength = (uint) ms.Length;
                        // The length goes out as a varint: 5 takes one byte, 300 takes two.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer returns the scratch stream's internal array, which can be
                        // longer than its data. Writing only msLength bytes avoids the unused
                        // tail, and the copy ToArray would make.
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            // A single nested message gets one key, one length and one body. Field 2 here uses key
            // 18.
            if(instance.FairData != null)
            {
                stream.WriteByte(18);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _FairData.Serialize(ms, instance.FairData);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            // Field 3 is repeated like field 1, so each element gets key 26 and its own length
            // prefix.
            if(instance.MeleeTeamData != null)
            {
                foreach(var element in instance.MeleeTeamData)
                {
                    stream.WriteByte(26);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _MeleeTeamData.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            // Field 4, key 34, is written per element in list order.
            if(instance.MeleeSuitData != null)
            {
                foreach(var element in instance.MeleeSuitData)
                {
                    stream.WriteByte(34);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBMeleeSuitData.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            // Because Serialize checks the flag, an unset 0 is omitted, while a 0 assigned through
            // the setter is written as key 40 followed by a single zero byte.
            if(instance.has_meleeHeroID)
            {
                stream.WriteByte(40);
                // The cast sign-extends in the default unchecked context: -1 becomes
                // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes, and the decoders cast it back to
                // -1.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.meleeHeroID);
            }
            // Field 6, key 50, length-prefixed like field 2.
            if(instance.luackygift != null)
            {
                stream.WriteByte(50);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBLuckyGift.Serialize(ms, instance.luackygift);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            // Field 7, key 58, one length-prefixed record per element.
            if(instance.augurdrawcard != null)
            {
                foreach(var element in instance.augurdrawcard)
                {
                    stream.WriteByte(58);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBAugurDrawCard.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            // Field 8, key 66, written only when the reference is non-null.
            if(instance.RelaxAnimShield != null)
            {
                stream.WriteByte(66);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _RelaxAnimShieldData.Serialize(ms, instance.RelaxAnimShield);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            // Field 9, key 72, flag-gated and sign-extended like field 5.
            if(instance.has_asyncPVPRobotNpcId)
            {
                stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.asyncPVPRobotNpcId);
            }
            // Field 10, key 80; a false value is still written when the flag is set.
            if(instance.has_DrawCard_OP1_Reset)
            {
                stream.WriteByte(80);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.DrawCard_OP1_Reset);
            }
            // Field 11, key 90; a null reference is skipped even if its has_ flag is true.
            if(instance.screenShootData != null)
            {
                stream.WriteByte(90);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _ScreenShootData.Serialize(ms, instance.screenShootData);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            // Field 12, key 98, a single nested message.
            if(instance.monthwineData != null)
            {
                stream.WriteByte(98);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _MonthWineData.Serialize(ms, instance.monthwineData);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            // Field 13, key 106, one record per list element.
            if(instance.BanPlay != null)
            {
                foreach(var element in instance.BanPlay)
                {
                    stream.WriteByte(106);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBAqBanPlay.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            // Field 14, key 114, a single nested message.
            if(instance.trainingQuests != null)
            {
                stream.WriteByte(114);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _TrainingQuest.Serialize(ms, instance.trainingQuests);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            // Field 15, key 122, the last field that fits a one-byte key.
            if(instance.hasTitles != null)
            {
                foreach(var element in instance.hasTitles)
                {
                    stream.WriteByte(122);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _TitleData.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            // From field 16 up, the key is a two-byte varint. 144 has its high bit set and low
            // seven bits 16, and the next byte 1 adds 128, giving 144, which is field 18 with wire
            // type 0.
            if(instance.has_LuckEmperorRedPacketGetTime)
            {
                // This array is the pre-encoded form of that key, written as-is rather than
                // computed at run time.
                stream.Write(new byte[]{144, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.LuckEmperorRedPacketGetTime);
            }
            if(instance.has_bSounddownloadGetReward)
            {
                // 152,1 decodes to 152, which is 19 times 8 plus wire type 0.
                stream.Write(new byte[]{152, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bSounddownloadGetReward);
            }
            if(instance.replacementBag != null)
            {
                foreach(var element in instance.replacementBag)
                {
                    // 162,1 decodes to 162, field 20 with wire type 2, and is written before every
                    // element.
                    stream.Write(new byte[]{162, 1}, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBReplacementBag.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            if(instance.replacementLogouTime != null)
            {
                // 170,1 decodes to 170, field 21 with wire type 2.
                stream.Write(new byte[]{170, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBReplacementLastLogout.Serialize(ms, instance.replacementLogouTime);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            if(instance.replacementBagToDay != null)
            {
                foreach(var element in instance.replacementBagToDay)
                {
                    // 178,1 decodes to 178, field 22 with wire type 2, a list separate from field
                    // 20 though the element type is the same.
                    stream.Write(new byte[]{178, 1}, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBReplacementBag.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            if(instance.has_subscriptionImmediateTime)
            {
                // 184,1 decodes to 184, field 23 with wire type 0; the long is written as its raw
                // 64-bit pattern.
                stream.Write(new byte[]{184, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.subscriptionImmediateTime);
            }
            if(instance.has_subscriptionDailyTime)
            {
                // 192,1 decodes to 192, field 24 with wire type 0.
                stream.Write(new byte[]{192, 1}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.subscriptionDailyTime);
            }
            if(instance.BlessBag != null)
            {
                foreach(var element in instance.BlessBag)
                {
                    // 202,1 decodes to 202, field 25 with wire type 2.
                    stream.Write(new byte[]{202, 1}, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBBlessBag.Serialize(ms, element);
                        uint msLength = (uint) ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int) msLength);
                    }
                }
            }
            if(instance.BlessBagReward != null)
            {
                foreach(var element in instance.BlessBagReward)
                {
                    // 208,1 is field 26 with wire type 0, written once per int, so a three-element
                    // list produces three key-and-varint pairs rather than one packed run.
                    stream.Write(new byte[]{208, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if(instance.DefenderData != null)
            {
                // 218,1 decodes to 218, field 27 with wire type 2.
                stream.Write(new byte[]{218, 1}, 0, 2);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DefenderData.Serialize(ms, instance.DefenderData);
                    uint msLength = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    stream.Write(ms.GetBuffer(), 0, (int) msLength);
                }
            }
            if(instance.maxLuckEmperorScoreCard != null)
            {
                foreach(var element in instance.maxLuckEmperorScoreCard)
                {
                    // 224,1 is field 28, varint; each element is cast to ulong, so negatives take
                    // ten bytes.
                    stream.Write(new byte[]{224, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if(instance.maxLuckEmperorCard_Score != null)
            {
                foreach(var element in instance.maxLuckEmperorCard_Score)
                {
                    // 232,1 is field 29, varint, one key per element.
                    stream.Write(new byte[]{232, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if(instance.lastLuckEmperorScoreCard != null)
            {
                foreach(var element in instance.lastLuckEmperorScoreCard)
                {
                    // 240,1 is field 30, varint, one key per element.
                    stream.Write(new byte[]{240, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if(instance.lastLuckEmperorCard_Score != null)
            {
                foreach(var element in instance.lastLuckEmperorCard_Score)
                {
                    // 248,1 is field 31, varint, one key per element.
                    stream.Write(new byte[]{248, 1}, 0, 2);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
            if(instance.has_finishLuckEmperorAnswer)
            {
                // 128,2 has low seven bits 0 and a second byte worth 256, which gives 256: field
                // 32 with wire type 0.
                stream.Write(new byte[]{128, 2}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.finishLuckEmperorAnswer);
            }
            if(instance.has_finishLuckEmperorAward)
            {
                // 136,2 gives 8 plus 256, which is 264: field 33 with wire type 0, the highest
                // field this message writes.
                stream.Write(new byte[]{136, 2}, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.finishLuckEmperorAward);
            }
        }
        /// <summary>
        /// Encodes into a scratch stream, then ToArray copies exactly the written bytes, so the
        /// array length equals the encoded size. A fresh instance gives an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(_DBPlayerPieceSub2 instance) {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Produces the framing DeserializeLengthDelimited expects: a varint byte count followed by
        /// exactly that many message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerPieceSub2 instance)
        {
            // The whole message is encoded before anything is written, because its length has to
            // be known before the prefix can go out.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// For list fields this flag is not a reliable sign of content. Decoding appends through
        /// the getter, which leaves the flag alone, and Serialize never reads it.
        /// </summary>
        public bool has_TelePortRobot
        {
            get { return m_isHave_TelePortRobot; }
        }
        public global::System.Collections.Generic.List<_DBTelePortRobot> TelePortRobot
        {
            get { return m_TelePortRobot; }
            // The setter accepts null. Serialize then skips the field, and each decoder puts a new
            // empty list back before parsing.
            set { m_TelePortRobot = value; m_isHave_TelePortRobot = true; }
        }
        /// <summary>
        /// Becomes true when decoding creates the nested message through the setter. Later merges
        /// into that object leave it already true.
        /// </summary>
        public bool has_FairData
        {
            get { return m_isHave_FairData; }
        }
        public _FairData FairData
        {
            get { return m_FairData; }
            // Assigning null still raises the flag, but Serialize looks only at the reference, so
            // the field is then not written.
            set { m_FairData = value; m_isHave_FairData = true; }
        }
        /// <summary>
        /// Like the other list flags, this stays false after decoding unless the list was null
        /// beforehand.
        /// </summary>
        public bool has_MeleeTeamData
        {
            get { return m_isHave_MeleeTeamData; }
        }
        public global::System.Collections.Generic.List<_MeleeTeamData> MeleeTeamData
        {
            get { return m_MeleeTeamData; }
            // The setter replaces the whole list; the previous list object is no longer referenced
            // by this instance.
            set { m_MeleeTeamData = value; m_isHave_MeleeTeamData = true; }
        }
        public bool has_MeleeSuitData
        {
            get { return m_isHave_MeleeSuitData; }
        }
        public global::System.Collections.Generic.List<_DBMeleeSuitData> MeleeSuitData
        {
            get { return m_MeleeSuitData; }
            set { m_MeleeSuitData = value; m_isHave_MeleeSuitData = true; }
        }
        /// <summary>
        /// Unlike the list and message flags, this one decides whether Serialize writes field 5.
        /// </summary>
        public bool has_meleeHeroID
        {
            get { return m_isHave_meleeHeroID; }
        }
        public int meleeHeroID
        {
            get { return m_meleeHeroID; }
            // Any assignment counts as present, 0 included, and decoding a field-5 varint also
            // calls this setter.
            set { m_meleeHeroID = value; m_isHave_meleeHeroID = true; }
        }
        public bool has_luackygift
        {
            get { return m_isHave_luackygift; }
        }
        public _DBLuckyGift luackygift
        {
            get { return m_luackygift; }
            // Null clears the value but not the flag; Serialize checks the reference for field 6.
            set { m_luackygift = value; m_isHave_luackygift = true; }
        }
        public bool has_augurdrawcard
        {
            get { return m_isHave_augurdrawcard; }
        }
        public global::System.Collections.Generic.List<_DBAugurDrawCard> augurdrawcard
        {
            get { return m_augurdrawcard; }
            // Replacing the list raises the flag even when the new list is empty.
            set { m_augurdrawcard = value; m_isHave_augurdrawcard = true; }
        }
        public bool has_RelaxAnimShield
        {
            get { return m_isHave_RelaxAnimShield; }
        }
        public _RelaxAnimShieldData RelaxAnimShield
        {
            get { return m_RelaxAnimShield; }
            // Setting null leaves field 8 out of the next Serialize call.
            set { m_RelaxAnimShield = value; m_isHave_RelaxAnimShield = true; }
        }
        /// <summary>
        /// Read by Serialize to decide whether field 9 is written.
        /// </summary>
        public bool has_asyncPVPRobotNpcId
        {
            get { return m_isHave_asyncPVPRobotNpcId; }
        }
        public int asyncPVPRobotNpcId
        {
            get { return m_asyncPVPRobotNpcId; }
            set { m_asyncPVPRobotNpcId = value; m_isHave_asyncPVPRobotNpcId = true; }
        }
        /// <summary>
        /// Separates an explicit false from an unset field, which is the only way a false field-10
        /// value reaches the output.
        /// </summary>
        public bool has_DrawCard_OP1_Reset
        {
            get { return m_isHave_DrawCard_OP1_Reset; }
        }
        public bool DrawCard_OP1_Reset
        {
            get { return m_DrawCard_OP1_Reset; }
            // Decoding field 10 calls this setter, so a value read from input is written again on
            // re-encode.
            set { m_DrawCard_OP1_Reset = value; m_isHave_DrawCard_OP1_Reset = true; }
        }
        public bool has_screenShootData
        {
            get { return m_isHave_screenShootData; }
        }
        public _ScreenShootData screenShootData
        {
            get { return m_screenShootData; }
            // Field 11 is written whenever this reference is non-null, whatever its flag says.
            set { m_screenShootData = value; m_isHave_screenShootData = true; }
        }
        public bool has_monthwineData
        {
            get { return m_isHave_monthwineData; }
        }
        public _MonthWineData monthwineData
        {
            get { return m_monthwineData; }
            // Field 12 uses the same reference rule as the other single nested messages.
            set { m_monthwineData = value; m_isHave_monthwineData = true; }
        }
        public bool has_BanPlay
        {
            get { return m_isHave_BanPlay; }
        }
        public global::System.Collections.Generic.List<_DBAqBanPlay> BanPlay
        {
            get { return m_BanPlay; }
            // Field 13's list; decoded elements are appended to whatever list is already set here.
            set { m_BanPlay = value; m_isHave_BanPlay = true; }
        }
        public bool has_trainingQuests
        {
            get { return m_isHave_trainingQuests; }
        }
        public _TrainingQuest trainingQuests
        {
            get { return m_trainingQuests; }
            // Field 14's single message; assigning a new object discards the one decoding would
            // otherwise merge into.
            set { m_trainingQuests = value; m_isHave_trainingQuests = true; }
        }
        public bool has_hasTitles
        {
            get { return m_isHave_hasTitles; }
        }
        public global::System.Collections.Generic.List<_TitleData> hasTitles
        {
            get { return m_hasTitles; }
            // Field 15's list, appended to by decoding and written element by element.
            set { m_hasTitles = value; m_isHave_hasTitles = true; }
        }
        /// <summary>
        /// Decides whether field 18 is written. Decoding sets it, so a value read from input
        /// survives a round trip.
        /// </summary>
        public bool has_LuckEmperorRedPacketGetTime
        {
            get { return m_isHave_LuckEmperorRedPacketGetTime; }
        }
        public long LuckEmperorRedPacketGetTime
        {
            get { return m_LuckEmperorRedPacketGetTime; }
            // The full 64 bits are kept; negative values are written as ten-byte varints.
            set { m_LuckEmperorRedPacketGetTime = value; m_isHave_LuckEmperorRedPacketGetTime = true; }
        }
        /// <summary>
        /// Gates field 19 in Serialize.
        /// </summary>
        public bool has_bSounddownloadGetReward
        {
            get { return m_isHave_bSounddownloadGetReward; }
        }
        public bool bSounddownloadGetReward
        {
            get { return m_bSounddownloadGetReward; }
            // As with the other flag-backed bools, setting false still marks the field present and
            // gets it written.
            set { m_bSounddownloadGetReward = value; m_isHave_bSounddownloadGetReward = true; }
        }
        public bool has_replacementBag
        {
            get { return m_isHave_replacementBag; }
        }
        public global::System.Collections.Generic.List<_DBReplacementBag> replacementBag
        {
            get { return m_replacementBag; }
            // Field 20's list, kept apart from field 22's list of the same element type.
            set { m_replacementBag = value; m_isHave_replacementBag = true; }
        }
        public bool has_replacementLogouTime
        {
            get { return m_isHave_replacementLogouTime; }
        }
        public _DBReplacementLastLogout replacementLogouTime
        {
            get { return m_replacementLogouTime; }
            // Field 21; later decoded occurrences merge into the object stored here.
            set { m_replacementLogouTime = value; m_isHave_replacementLogouTime = true; }
        }
        public bool has_replacementBagToDay
        {
            get { return m_isHave_replacementBagToDay; }
        }
        public global::System.Collections.Generic.List<_DBReplacementBag> replacementBagToDay
        {
            get { return m_replacementBagToDay; }
            // Field 22's list.
            set { m_replacementBagToDay = value; m_isHave_replacementBagToDay = true; }
        }
        public bool has_subscriptionImmediateTime
        {
            // Gates field 23 in Serialize.
            get { return m_isHave_subscriptionImmediateTime; }
        }
        public long subscriptionImmediateTime
        {
            get { return m_subscriptionImmediateTime; }
            // Any assignment, 0 included, makes field 23 appear in the output.
            set { m_subscriptionImmediateTime = value; m_isHave_subscriptionImmediateTime = true; }
        }
        public bool has_subscriptionDailyTime
        {
            // Gates field 24 in Serialize.
            get { return m_isHave_subscriptionDailyTime; }
        }
        public long subscriptionDailyTime
        {
            get { return m_subscriptionDailyTime; }
            // Behaves like subscriptionImmediateTime, for field 24.
            set { m_subscriptionDailyTime = value; m_isHave_subscriptionDailyTime = true; }
        }
        public bool has_BlessBag
        {
            get { return m_isHave_BlessBag; }
        }
        public global::System.Collections.Generic.List<_DBBlessBag> BlessBag
        {
            get { return m_BlessBag; }
            // Field 25's list of nested messages.
            set { m_BlessBag = value; m_isHave_BlessBag = true; }
        }
        public bool has_BlessBagReward
        {
            get { return m_isHave_BlessBagReward; }
        }
        public global::System.Collections.Generic.List<int> BlessBagReward
        {
            get { return m_BlessBagReward; }
            // Field 26's integers, each written with its own key.
            set { m_BlessBagReward = value; m_isHave_BlessBagReward = true; }
        }
        public bool has_DefenderData
        {
            get { return m_isHave_DefenderData; }
        }
        public _DefenderData DefenderData
        {
            get { return m_DefenderData; }
            // Field 27's single message; null leaves it out of the output.
            set { m_DefenderData = value; m_isHave_DefenderData = true; }
        }
        public bool has_maxLuckEmperorScoreCard
        {
            get { return m_isHave_maxLuckEmperorScoreCard; }
        }
        public global::System.Collections.Generic.List<int> maxLuckEmperorScoreCard
        {
            get { return m_maxLuckEmperorScoreCard; }
            // Field 28; each element is cast to ulong on write and back to int on read.
            set { m_maxLuckEmperorScoreCard = value; m_isHave_maxLuckEmperorScoreCard = true; }
        }
        public bool has_maxLuckEmperorCard_Score
        {
            get { return m_isHave_maxLuckEmperorCard_Score; }
        }
        public global::System.Collections.Generic.List<int> maxLuckEmperorCard_Score
        {
            get { return m_maxLuckEmperorCard_Score; }
            // Field 29, encoded like field 28.
            set { m_maxLuckEmperorCard_Score = value; m_isHave_maxLuckEmperorCard_Score = true; }
        }
        public bool has_lastLuckEmperorScoreCard
        {
            get { return m_isHave_lastLuckEmperorScoreCard; }
        }
        public global::System.Collections.Generic.List<int> lastLuckEmperorScoreCard
        {
            get { return m_lastLuckEmperorScoreCard; }
            // Field 30, encoded like field 28.
            set { m_lastLuckEmperorScoreCard = value; m_isHave_lastLuckEmperorScoreCard = true; }
        }
        public bool has_lastLuckEmperorCard_Score
        {
            get { return m_isHave_lastLuckEmperorCard_Score; }
        }
        public global::System.Collections.Generic.List<int> lastLuckEmperorCard_Score
        {
            get { return m_lastLuckEmperorCard_Score; }
            // Field 31, encoded like field 28.
            set { m_lastLuckEmperorCard_Score = value; m_isHave_lastLuckEmperorCard_Score = true; }
        }
        public bool has_finishLuckEmperorAnswer
        {
            // Gates field 32 in Serialize.
            get { return m_isHave_finishLuckEmperorAnswer; }
        }
        public bool finishLuckEmperorAnswer
        {
            get { return m_finishLuckEmperorAnswer; }
            // Decoding field 32 calls this setter, so a value read from input is written again on
            // re-encode.
            set { m_finishLuckEmperorAnswer = value; m_isHave_finishLuckEmperorAnswer = true; }
        }
        public bool has_finishLuckEmperorAward
        {
            // Gates field 33, the last field Serialize writes.
            get { return m_isHave_finishLuckEmperorAward; }
        }
        public bool finishLuckEmperorAward
        {
            get { return m_finishLuckEmperorAward; }
            // Any assignment marks field 33 present, false included.
            set { m_finishLuckEmperorAward = value; m_isHave_finishLuckEmperorAward = true; }
        }
    }

}
#pragma warning restore 1591
