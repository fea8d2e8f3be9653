using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    public partial class _DBBasePlayer
    {
        /// <summary>
        /// Reads one record of exactly length bytes, starting at the stream's current position,
        /// into the given instance and returns that same instance. Only the fields reset below get
        /// a default first. Any other field (name, account, sceneId, stamina, sex and so on) keeps
        /// the value it already had when it is absent from the data, so a reused instance can carry
        /// values over from an earlier read.
        /// </summary>
        public static _DBBasePlayer DeserializeLength(Stream stream, int length, _DBBasePlayer instance)
        {
            // Float fields arrive as 4 little-endian bytes (protobuf fixed32 layout), which
            // BinaryReader.ReadSingle reads from this same stream. The reader is never disposed,
            // because disposing it would also close the caller's stream.
            BinaryReader binaryReader = new BinaryReader(stream);
            // A guid missing from the data reads back as ulong.MaxValue, not 0, so 0 and "absent"
            // can be told apart.
            instance.guid = ulong.MaxValue;
            instance.createTime = 0L;
            instance.lastLogoutTime = 0L;
            // icon defaults to 1, not 0.
            instance.icon = 1UL;
            instance.FirstLogin = true;
            // guild uses the same ulong.MaxValue absent marker as guid, so a guild of 0 in the
            // data stays distinguishable from no guild field at all.
            instance.guild = ulong.MaxValue;
            instance.guildLeaveTime = 0L;
            // The list is created only when null and is never cleared. Each occurrence of field 18
            // appends to it, so reusing an instance adds entries to whatever the list already
            // held.
            if (instance.dailyStaminaGetFlags == null)
            {
                instance.dailyStaminaGetFlags = new List<int>();
            }
            instance.adventureStartTime = 0UL;
            instance.adventureID = 0;
            instance.adventureBattleType = 0;
            instance.TreasureHuntStartTime = 0UL;
            instance.TreasureHuntOpen = false;
            instance.TreasureHuntStoryId = 0;
            instance.joinGuildTime = 0L;
            instance.OnlineTime = 0UL;
            instance.BanTime = 0L;
            instance.lastLvUpTime = 0L;
            instance.vigour = 0;
            instance.nextRecoverTimeVigour = 0;
            instance.lastRecoverDayVigour = 0;
            instance.recoverTotalTodayVigour = 0;
            instance.lastSnapLogTime = 0L;
            instance.save_amt = 0L;
            instance.forceExitBattleTime = 0L;
            instance.asyncPVPRefreshRobotDataTimes = 0;
            instance.recharge_amt = 0L;
            instance.headframe = 0;
            instance.lastRechargeTime = 0L;
            instance.lastLoginManager = 0;
            instance.lastYardOwner = 0UL;
            // A -1 default cannot be a plain varint byte. When the data sets -1, it arrives as a
            // 10-byte varint whose ulong value is ulong.MaxValue, and the (int) cast turns it back
            // into -1.
            instance.lastBattleTag = -1;
            // -1L is the long form of the same sentinel. A -1 sent for field 60 arrives as
            // ulong.MaxValue, and the (long) cast maps it back to -1.
            instance.aqBanAddFriendTimeStamp = -1L;
            instance.lastCardVisitTime = 0L;
            // visitingCard also defaults to -1. A -1 sent for field 63 comes back through the same
            // (int) cast.
            instance.visitingCard = -1;
            instance.guildBossTrailCount = 0;
            instance.joinOtherAdventureTeamCount = 0;
            instance.idipYuanbaoCount = 0;
            instance.DailyConsumedStamina = 0L;
            instance.DailyConsumedBindYuanbao = 0L;
            instance.DailyConsumedYuanbao = 0L;
            instance.DailyConsumedGoldCoin = 0L;
            instance.LastGuideID = 0;
            instance.DailyAmt = 0L;
            // isfirstDrawcard and FirstLogin both default to true, so a record that omits them is
            // read as a first-time state.
            instance.isfirstDrawcard = true;
            // This -1L default is restored from ulong.MaxValue by the (long) cast in field 79 when
            // the data sends -1.
            instance.BanAddFriendTimeStamp = -1L;
            // ContinueLoginDay defaults to 1, not 0.
            instance.ContinueLoginDay = 1;
            instance.lastUpdateLoginDayQuestTime = 0L;
            instance.TdStoryLevelCSBattleTime = 0;
            instance.TdSoulStarCSBattleTime = 0;
            instance.TdAwakeCSBattleTime = 0;
            instance.TdTowerCSBattleTime = 0;
            instance.TdDrawCardTime = 0;
            instance.TdDrawCardTotalTime = 0;
            instance.DrawCardTotalTime = 0;
            instance.RechargeTotalTime = 0;
            instance.TodayTotalRecharge = 0L;
            instance.GetURCount = 0;
            instance.GetSSRCount = 0;
            instance.GetSRCount = 0;
            instance.DrawCardUpNumber = 0;
            // LuckEmperorBlessBagGuid uses the same ulong.MaxValue absent marker as guid and
            // guild.
            instance.LuckEmperorBlessBagGuid = ulong.MaxValue;
            instance.PreRoleFirstQuery = false;
            instance.DrawCardIosCommentsIssue = 0;
            instance.RegressionBeginTime = 0L;
            instance.RegressionQuestCount = 0;
            instance.RecallIssue = 0;
            instance.RegressionLoginAward = false;
            instance.RecvDrawCardItemCount = 0;
            instance.DrawCardUpIssue = 0;
            instance.FuLingBurnURCount = 0;
            instance.DrawCardItemSendCount = 0;
            instance.RecallShareNumber = 0;
            instance.IsTdGuildBossTrailBattle = false;
            // The 32-bit int -1 sentinel here follows the same cast rule described for
            // lastBattleTag.
            instance.LastResetDataDaily00Time = -1;
            instance.LastResetDataWeek00Time = -1;
            // Same rule as dailyStaminaGetFlags: entries for field 139 are appended to this list
            // and never cleared.
            if (instance.PresenterShop == null)
            {
                instance.PresenterShop = new List<int>();
            }
            // This is an absolute end offset. For example, a start Position of 10 with a length of
            // 50 gives an end of 60, and the loop stops at 60.
            long position = stream.Position + (long)length;
            // A length of 0 skips the loop, and the instance comes back with only the defaults
            // above applied. A negative length puts the end offset before the start, so the loop
            // never runs and the check after it throws, because Position is then past the end
            // offset.
            while (stream.Position < position)
            {
                // The first key byte is read raw. Fields 1 to 15 fit their whole key in one byte,
                // (field << 3) | wireType, so these cases can be matched directly. For example, 8
                // = field 1 varint, 45 = field 5 fixed32 (5 << 3 | 5), and 18 = field 2
                // length-delimited.
                int num = stream.ReadByte();
                // The end of the stream before the end offset means the length was larger than the
                // data actually available.
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                // Every case value is below 128, so a byte that starts a multi-byte key, which has
                // its top bit set, never matches and always goes on to ReadKey.
                switch (num)
                {
                    // This is a fast path for single-byte keys with the expected wire type. Any
                    // other byte, including a small field sent with a different wire type, falls
                    // through to ReadKey.
                    case 8:
                        // A guid of 0 in the data is stored as 0. Only an absent field leaves the
                        // ulong.MaxValue default.
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        // continue goes straight back to the end-offset test. The fast-path reads
                        // never reach the skip check after the second switch, which is why each of
                        // them must consume its whole value.
                        continue;
                    case 18:
                        instance.name = ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.account = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        // A varint is read as ulong and truncated to its low 32 bits. Negative
                        // int32 values, written as 10-byte varints, come back unchanged this way.
                        instance.sceneId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        // BinaryReader.ReadSingle takes exactly 4 bytes and throws
                        // EndOfStreamException if fewer remain. It holds no bytes back, so
                        // Position stays in step with the ProtocolParser reads that share this
                        // stream.
                        instance.posX = binaryReader.ReadSingle();
                        continue;
                    case 53:
                        instance.posZ = binaryReader.ReadSingle();
                        continue;
                    case 64:
                        // The ulong-to-long cast reinterprets the bits. Values above long.MaxValue
                        // become negative instead of throwing.
                        instance.createTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.lastLogoutTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        // icon is a ulong and keeps all 64 bits with no cast. Only its absent
                        // default of 1 is set above.
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        // FirstLogin defaults to true, so false is only stored when the field is
                        // present in the data.
                        instance.FirstLogin = ProtocolParser.ReadBool(stream);
                        continue;
                    case 96:
                        instance.stamina = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 104:
                        // nextRecoverTime and staminaBuyTimes get no reset before the loop. When
                        // either is absent, the value from an earlier read of the same instance
                        // stays.
                        instance.nextRecoverTime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 112:
                        instance.guild = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 120:
                        instance.staminaBuyTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // The byte already consumed is handed to ReadKey, so it can continue any
                // multi-byte varint key from there. Fields 16 and above always land here.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                // valueStart marks where the value begins, after the whole key however many bytes
                // it took. The check after the switch compares against it to tell whether any case
                // consumed the value.
                long valueStart = stream.Position;
                // Fields 1 to 15 have no case in this switch. If one of them arrives with an
                // unexpected wire type, for example guid as fixed64 (key byte 8 | 1 = 9), it
                // reaches default and is skipped, so that field keeps its default or earlier
                // value.
                switch (key.Field)
                {
                    case 0:
                        // Field number 0 is not allowed in protobuf. Seeing it means the read has
                        // lost alignment with the data.
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                        // Each case checks the wire type before reading, so a value is decoded
                        // only when it has the encoding this schema expects for that field.
                        if (key.WireType != Wire.Varint)
                        {
                            // This break leaves only the switch, not the while loop, so the
                            // wire-type check below the switch still runs for this key and skips
                            // the unread value.
                            break;
                        }
                        // todayConstStamina has no reset above, so it keeps any earlier value when
                        // field 16 is absent.
                        instance.todayConstStamina = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 17:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.guildLeaveTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 18:
                        // Only the unpacked form is read for field 18. A packed run of values
                        // arrives as length-delimited, fails this check and is skipped whole, so
                        // none of its entries are added.
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // This is a repeated varint field read one element at a time: each
                        // key/value pair adds one entry. A duplicate value is added again rather
                        // than merged.
                        instance.dailyStaminaGetFlags.Add((int)ProtocolParser.ReadUInt64(stream));
                        break;
                    case 19:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // adventureStartTime is a ulong and keeps all 64 bits. The long fields
                        // around it instead reinterpret values above long.MaxValue as negative.
                        instance.adventureStartTime = ProtocolParser.ReadUInt64(stream);
                        break;
                    case 20:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // The (int) cast keeps only the low 32 bits. For example, a varint of
                        // 4294967297 (2^32 + 1) becomes 1, with no exception.
                        instance.adventureID = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 21:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.adventureBattleType = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 22:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TreasureHuntStartTime = ProtocolParser.ReadUInt64(stream);
                        break;
                    case 23:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TreasureHuntOpen = ProtocolParser.ReadBool(stream);
                        break;
                    case 24:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TreasureHuntStoryId = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 25:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.joinGuildTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 26:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.OnlineTime = ProtocolParser.ReadUInt64(stream);
                        break;
                    case 27:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.BanTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 28:
                        // Strings are length-delimited. ReadString consumes the length prefix and
                        // then that many UTF-8 bytes.
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        // BanReason, like every string field in this method, has no reset above.
                        // An absent string keeps whatever the instance held before the call.
                        instance.BanReason = ProtocolParser.ReadString(stream);
                        break;
                    case 29:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastLvUpTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 30:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        // For a nested message, the field is merged into the existing object when
                        // there is one, and a new object is allocated only when the field is null.
                        // So a repeated occurrence merges into the object instead of replacing it.
                        if (instance.msdkInfo == null)
                        {
                            // msdkInfo is not reset before the loop. On a reused instance the old
                            // object stays, and the else branch merges the new data into it
                            // instead of starting from an empty object.
                            instance.msdkInfo = _MSDK.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _MSDK.DeserializeLengthDelimited(stream, instance.msdkInfo);
                        }
                        break;
                    case 35:
                        // Fixed32 values take exactly 4 bytes, read here as a float.
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        // The rtCallCard floats (fields 35 to 37) have no reset above and keep the
                        // previous value when absent. Their keys need two bytes, for example 35 <<
                        // 3 | 5 = 285, written as 0x9D 0x02, so they always come through ReadKey.
                        instance.rtCallCardPosX = binaryReader.ReadSingle();
                        break;
                    case 36:
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        instance.rtCallCardPosZ = binaryReader.ReadSingle();
                        break;
                    case 37:
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        instance.rtCallCardFaceDir = binaryReader.ReadSingle();
                        break;
                    case 38:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.vigour = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 39:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.nextRecoverTimeVigour = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 40:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastRecoverDayVigour = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 41:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.recoverTotalTodayVigour = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 42:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastSnapLogTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 43:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.save_amt = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 44:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.forceExitBattleTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 45:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.asyncPVPRefreshRobotDataTimes = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 46:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.recharge_amt = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 47:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.headframe = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 48:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastRechargeTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 49:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastLoginManager = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 50:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastYardOwner = ProtocolParser.ReadUInt64(stream);
                        break;
                    case 51:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.sex = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 52:
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        // lastRTPosX, lastRTPosZ and lastRTFaceDir (fields 52 to 54), like sex in
                        // field 51, have no reset above and carry over on a reused instance.
                        instance.lastRTPosX = binaryReader.ReadSingle();
                        break;
                    case 53:
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        instance.lastRTPosZ = binaryReader.ReadSingle();
                        break;
                    case 54:
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        instance.lastRTFaceDir = binaryReader.ReadSingle();
                        break;
                    case 55:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // lastYardOpTime, yardHelpCnt, yardStealCnt and guildPunishTime (fields 55
                        // to 58) have no reset above, so an absent value keeps the one already on
                        // the instance.
                        instance.lastYardOpTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 56:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.yardHelpCnt = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 57:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.yardStealCnt = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 58:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.guildPunishTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 59:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastBattleTag = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 60:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.aqBanAddFriendTimeStamp = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 61:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        instance.aqBanAddFriendReason = ProtocolParser.ReadString(stream);
                        break;
                    case 62:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastCardVisitTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 63:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.visitingCard = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 64:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.guildBossTrailCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 65:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        instance.aqidipmessage = ProtocolParser.ReadString(stream);
                        break;
                    case 66:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.joinOtherAdventureTeamCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 67:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.idipYuanbaoCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 68:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        if (instance.limitedTimeRebate == null)
                        {
                            // limitedTimeRebate, longTimeRebate, pandoraActivityData,
                            // cardLimitList and UserYardFeedRabbitData follow the same merge rule
                            // as msdkInfo and are never reset before the loop either.
                            instance.limitedTimeRebate = _LimitedTimeRebate.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _LimitedTimeRebate.DeserializeLengthDelimited(stream, instance.limitedTimeRebate);
                        }
                        break;
                    case 69:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        if (instance.longTimeRebate == null)
                        {
                            instance.longTimeRebate = _LongTimeRebate.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _LongTimeRebate.DeserializeLengthDelimited(stream, instance.longTimeRebate);
                        }
                        break;
                    case 70:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DailyConsumedStamina = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 71:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DailyConsumedBindYuanbao = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 72:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DailyConsumedYuanbao = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 73:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DailyConsumedGoldCoin = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 74:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.LastGuideID = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 75:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DailyAmt = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 76:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.isfirstDrawcard = ProtocolParser.ReadBool(stream);
                        break;
                    case 77:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        if (instance.pandoraActivityData == null)
                        {
                            instance.pandoraActivityData = _PandoraActivityData.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _PandoraActivityData.DeserializeLengthDelimited(stream, instance.pandoraActivityData);
                        }
                        break;
                    case 78:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // present_amt, BanAddFriendReason and lastRecvMailTime (fields 78, 80 and
                        // 81) have no reset above and keep any earlier value when absent.
                        instance.present_amt = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 79:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.BanAddFriendTimeStamp = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 80:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        instance.BanAddFriendReason = ProtocolParser.ReadString(stream);
                        break;
                    case 81:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastRecvMailTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 82:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        if (instance.cardLimitList == null)
                        {
                            instance.cardLimitList = _CardLimitList.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _CardLimitList.DeserializeLengthDelimited(stream, instance.cardLimitList);
                        }
                        break;
                    case 83:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // DrawCardOP2Prob, DrawCardOP2Over, DrawCardOP2Reset, FaceDir and
                        // TodayAnswer (fields 83 to 86 and 88) are not reset before the loop.
                        // ContinueLoginDay (field 87) between them is reset.
                        instance.DrawCardOP2Prob = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 84:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardOP2Over = ProtocolParser.ReadBool(stream);
                        break;
                    case 85:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardOP2Reset = ProtocolParser.ReadBool(stream);
                        break;
                    case 86:
                        if (key.WireType != Wire.Fixed32)
                        {
                            break;
                        }
                        instance.FaceDir = binaryReader.ReadSingle();
                        break;
                    case 87:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.ContinueLoginDay = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 88:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TodayAnswer = ProtocolParser.ReadBool(stream);
                        break;
                    case 89:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.lastUpdateLoginDayQuestTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 90:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TdStoryLevelCSBattleTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 91:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TdSoulStarCSBattleTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 92:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TdAwakeCSBattleTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 93:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TdTowerCSBattleTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 94:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TdDrawCardTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 95:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TdDrawCardTotalTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 96:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardTotalTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 97:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RechargeTotalTime = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 98:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.TodayTotalRecharge = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 99:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.GetURCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 100:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.GetSSRCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 101:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.GetSRCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 102:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardUpNumber = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 103:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.LuckEmperorBlessBagGuid = ProtocolParser.ReadUInt64(stream);
                        break;
                    case 104:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // BombDailyPlayCount, DrawCardUpOP1Prob, FirstShare and cloudSummonAward
                        // (fields 104 to 107) have no reset above and keep any earlier value when
                        // absent.
                        instance.BombDailyPlayCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 105:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardUpOP1Prob = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 106:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.FirstShare = ProtocolParser.ReadBool(stream);
                        break;
                    case 107:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.cloudSummonAward = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 108:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.PreRoleFirstQuery = ProtocolParser.ReadBool(stream);
                        break;
                    case 109:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardIosCommentsIssue = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 110:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RegressionBeginTime = (long)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 111:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RegressionQuestCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 112:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RecallIssue = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 113:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // Unlike guid and guild, RecallOwerGuid has no reset above. When it is
                        // absent it keeps the earlier value rather than falling back to
                        // ulong.MaxValue.
                        instance.RecallOwerGuid = ProtocolParser.ReadUInt64(stream);
                        break;
                    case 114:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RegressionLoginAward = ProtocolParser.ReadBool(stream);
                        break;
                    case 115:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RecvDrawCardItemCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 116:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardUpIssue = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 117:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.FuLingBurnURCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 118:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.DrawCardItemSendCount = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 119:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.RecallShareNumber = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 120:
                        if (key.WireType != Wire.LengthDelimited)
                        {
                            break;
                        }
                        if (instance.UserYardFeedRabbitData == null)
                        {
                            instance.UserYardFeedRabbitData = _UserYardFeedRabbitData.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _UserYardFeedRabbitData.DeserializeLengthDelimited(stream, instance.UserYardFeedRabbitData);
                        }
                        break;
                    case 121:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // supperzzleNum and every other field from 121 to 136, except
                        // IsTdGuildBossTrailBattle (131), have no reset above and carry over on a
                        // reused instance.
                        instance.supperzzleNum = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 122:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.QuartzStrengthenTimesPerWeek = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 123:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.FeedingTimesPerWeek = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 124:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.QuartzStrengthenMaxLevel = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 125:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.QuartzStrengthenLevel6Times = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 126:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.QuartzStrengthenLevel9Times = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 127:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.ConsumeStaminaDaily = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 128:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.ConsumeCoinDaily = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 129:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.supperzzleAwardTimes = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 130:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.GuildTreasureScoopNumber = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 131:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.IsTdGuildBossTrailBattle = ProtocolParser.ReadBool(stream);
                        break;
                    case 132:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.MasterScore = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 133:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.GuildTreasureDayBuryNumber = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 134:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.AddQuestCoinLimit = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 135:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.WelfareShareVersion = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 136:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.IsReceiveIntimacyPieceReward = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 137:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.LastResetDataDaily00Time = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 138:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        instance.LastResetDataWeek00Time = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    case 139:
                        if (key.WireType != Wire.Varint)
                        {
                            break;
                        }
                        // As with field 18, a packed (length-delimited) run of values for field
                        // 139 fails the check above and is skipped, so nothing is appended.
                        instance.PresenterShop.Add((int)ProtocolParser.ReadUInt64(stream));
                        break;
                    default:
                        // Unknown field numbers are skipped according to their wire type. Newer
                        // data with extra fields can still be read, though those values are
                        // dropped.
                        ProtocolParser.SkipKey(stream, key);
                        // SkipKey moves past a varint, fixed or length-delimited value, so the
                        // Position check below sees a changed position and does not skip the same
                        // value a second time.
                        break;
                }
                // A known field that arrived with another wire type left its value unread, so it
                // is skipped here and the next key is read from the right position.
                if (stream.Position == valueStart)
                {
                    ProtocolParser.SkipKey(stream, key);
                }
            }
            // The loop can only overshoot the end offset when the last value read crossed it, for
            // example a string or nested message longer than the bytes left. That is reported here
            // instead of silently misplacing the stream.
            if (stream.Position != position)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            // The returned object is the same instance that was passed in.
            return instance;
        }
    }
}
