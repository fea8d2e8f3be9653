/*
 * Writes a _DBBasePlayer record to a caller-supplied stream in protocol buffer wire format.
 * Serialize goes through the fields in ascending field-number order. For each field it writes a
 * tag, which is the field number shifted left three bits and OR'd with the wire type, encoded as a
 * varint, and then the value. Scalar fields are written only when their has_ flag is set, strings
 * and nested messages only when non-null, and repeated fields once per element. Each nested
 * message goes through its own type's Serialize into a scratch MemoryStream first, so that its
 * byte length can be written ahead of it.
 */
namespace ProtobufPacket
{
    public partial class _DBBasePlayer
    {
    /// <summary>
    /// Appends bytes at the stream's current position and never seeks, flushes or closes it, so
    /// several records or other data can share one stream. A null instance fails with
    /// NullReferenceException at the first field check. Fields that are absent produce no bytes at
    /// all. An instance with every has_ flag cleared and every reference null therefore writes
    /// nothing, and a reader gets back a record with everything unset.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBBasePlayer instance)
    {
        // The writer is used only for the fixed 32-bit fields (wire type 5), because BinaryWriter
        // always writes little-endian, which is the byte order fixed32 requires. It writes through
        // to this same stream, so its bytes land in the right place between the WriteByte calls.
        // It is never disposed. That matters, because disposing a BinaryWriter by default also
        // closes the stream it wraps.
        global::System.IO.BinaryWriter writer = new global::System.IO.BinaryWriter(stream);
        // The has_ flag, not the value, decides whether a field is written. A set flag with value
        // 0 still produces the tag and a single 0x00 byte, while a cleared flag produces nothing.
        // This lets a reader tell zero apart from absent.
        if(instance.has_guid)
        {
            // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8. Each single-byte tag
            // below follows the same formula, which fits in one byte only while the field number
            // is 15 or less.
            stream.WriteByte(8);
            // The (ulong) cast feeds the value to the unsigned varint writer. If the field is a
            // signed type holding a negative number, sign extension turns it into a value near
            // 2^64, which takes the full ten varint bytes. For example, 300 is written as 0xAC
            // 0x02: the low seven bits with the continuation bit set, then 300 >> 7 = 2.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
        }
        if(instance.name != null)
        {
            // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18.
            stream.WriteByte(18);
            // The string is encoded to UTF-8 first, and WriteBytes then writes the byte count as a
            // varint before the bytes, so the prefix counts bytes, not characters. For example,
            // "é" becomes tag 18, length 0x02, then 0xC3 0xA9. An empty string is still written,
            // as the tag plus a zero length, because only null skips the field.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
        }
        if(instance.account != null)
        {
            stream.WriteByte(26);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.account));
        }
        if(instance.has_sceneId)
        {
            // Tag 32 = (4 << 3) | 0, a varint field 4; the same has_ check and cast rule as guid
            // apply.
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneId);
        }
        if(instance.has_posX)
        {
            // Tag 45 = (5 << 3) | 5: field 5 with wire type 5, a fixed-width 32-bit value with no
            // length prefix.
            stream.WriteByte(45);
            // Exactly four little-endian bytes must follow tag 45. A value type that BinaryWriter
            // writes as eight bytes would shift every later field and break decoding of the rest
            // of the record.
            writer.Write(instance.posX);
        }
        if(instance.has_posZ)
        {
            // Tag 53 = (6 << 3) | 5, another fixed 32-bit field written straight after its tag
            // through the shared writer.
            stream.WriteByte(53);
            writer.Write(instance.posZ);
        }
        if(instance.has_createTime)
        {
            // Tag 64 = (8 << 3) | 0, a varint field 8.
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.createTime);
        }
        if(instance.has_lastLogoutTime)
        {
            stream.WriteByte(72);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastLogoutTime);
        }
        if(instance.has_icon)
        {
            stream.WriteByte(80);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.icon);
        }
        if(instance.has_FirstLogin)
        {
            stream.WriteByte(88);
            // WriteBool sends true as the varint 1 and false as 0 under tag 88 = (11 << 3) | 0, so
            // a set flag with value false still costs two bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.FirstLogin);
        }
        if(instance.has_stamina)
        {
            stream.WriteByte(96);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stamina);
        }
        if(instance.has_nextRecoverTime)
        {
            stream.WriteByte(104);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nextRecoverTime);
        }
        if(instance.has_guild)
        {
            stream.WriteByte(112);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
        }
        if(instance.has_staminaBuyTimes)
        {
            stream.WriteByte(120);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.staminaBuyTimes);
        }
        if(instance.has_todayConstStamina)
        {
            // From field 16 on, the tag needs more than seven bits, so it is written by hand as a
            // two-byte varint. The byte 128 has the continuation bit set and contributes 0 to the
            // value, and the following 1 contributes 1 << 7 = 128, giving tag 128 = (16 << 3) | 0.
            stream.WriteByte(128);
            // The two tag bytes must stay adjacent and in this order. Without the second byte, a
            // reader would treat the next value byte as part of the tag and decode a different
            // field number.
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.todayConstStamina);
        }
        if(instance.has_guildLeaveTime)
        {
            // 136,1 decodes as (136 & 0x7F) + (1 << 7) = 8 + 128 = 136 = (17 << 3) | 0, a varint
            // field 17.
            stream.WriteByte(136);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guildLeaveTime);
        }
        if (instance.dailyStaminaGetFlags != null)
        {
            // A repeated field written unpacked: there is no single length prefix for the list,
            // and a null or empty collection writes nothing. Duplicate values are written as many
            // times as they occur, in the collection's enumeration order.
            foreach (var itemdailyStaminaGetFlags in instance.dailyStaminaGetFlags)
            {
                // Each element gets its own copy of the tag 144,1, which is 16 + 128 = 144 = (18
                // << 3) | 0, followed by its varint value.
                stream.WriteByte(144);
                stream.WriteByte(1);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)itemdailyStaminaGetFlags);
            }
        }
        if(instance.has_adventureStartTime)
        {
            stream.WriteByte(152);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.adventureStartTime);
        }
        if(instance.has_adventureID)
        {
            // 160,1 = 32 + 128 = 160 = (20 << 3) | 0, a varint field 20.
            stream.WriteByte(160);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.adventureID);
        }
        if(instance.has_adventureBattleType)
        {
            stream.WriteByte(168);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.adventureBattleType);
        }
        if(instance.has_TreasureHuntStartTime)
        {
            stream.WriteByte(176);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureHuntStartTime);
        }
        if(instance.has_TreasureHuntOpen)
        {
            // 184,1 = 56 + 128 = 184 = (23 << 3) | 0, a bool written as a 0 or 1 varint.
            stream.WriteByte(184);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TreasureHuntOpen);
        }
        if(instance.has_TreasureHuntStoryId)
        {
            stream.WriteByte(192);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureHuntStoryId);
        }
        if(instance.has_joinGuildTime)
        {
            stream.WriteByte(200);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.joinGuildTime);
        }
        if(instance.has_OnlineTime)
        {
            stream.WriteByte(208);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OnlineTime);
        }
        if(instance.has_BanTime)
        {
            stream.WriteByte(216);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BanTime);
        }
        if(instance.BanReason != null)
        {
            // 226,1 decodes as 98 + 128 = 226 = (28 << 3) | 2, a length-delimited field 28. Like
            // the other strings, it has no has_ flag, and null alone skips it.
            stream.WriteByte(226);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BanReason));
        }
        if(instance.has_lastLvUpTime)
        {
            stream.WriteByte(232);
            stream.WriteByte(1);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastLvUpTime);
        }
        if(instance.msdkInfo != null)
        {
            // 242,1 = 114 + 128 = 242 = (30 << 3) | 2, the length-delimited slot that carries the
            // embedded _MSDK message.
            stream.WriteByte(242);
            stream.WriteByte(1);
            // The nested message is written to a scratch buffer first because its length prefix
            // has to come before it and is not known until it has been serialized. The using block
            // releases the scratch stream once its bytes have been copied out.
            using (global::System.IO.MemoryStream mstreammsdkInfo = new global::System.IO.MemoryStream())
            {
                // _MSDK.Serialize writes into the scratch stream, not the target stream, so
                // nothing reaches the output until the length is known. If it writes no bytes, the
                // field still appears as the tag plus a zero length.
                _MSDK.Serialize(mstreammsdkInfo, instance.msdkInfo);
                // Length is the number of bytes actually written, which can be smaller than the
                // capacity of the MemoryStream's internal array.
                uint msdkInfoLength = (uint)mstreammsdkInfo.Length; 
                // The length prefix is a varint. For example, a 200-byte nested message gets the
                // prefix 0xC8 0x01, because 200 & 0x7F = 0x48 with the continuation bit added,
                // then 200 >> 7 = 1.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msdkInfoLength);
                // GetBuffer hands back the internal array without copying it, and that array can
                // be longer than the data. The count must therefore be the Length read above;
                // passing the array length would append unused trailing bytes and corrupt the
                // fields after it.
                stream.Write(mstreammsdkInfo.GetBuffer(), 0, (int)msdkInfoLength);
            }
        }
        if(instance.has_rtCallCardPosX)
        {
            // 157,2 = 29 + 256 = 285 = (35 << 3) | 5, a fixed 32-bit field 35.
            stream.WriteByte(157);
            stream.WriteByte(2);
            // Four little-endian bytes through the shared writer, with no length prefix, as for
            // posX.
            writer.Write(instance.rtCallCardPosX);
        }
        if(instance.has_rtCallCardPosZ)
        {
            stream.WriteByte(165);
            stream.WriteByte(2);
            writer.Write(instance.rtCallCardPosZ);
        }
        if(instance.has_rtCallCardFaceDir)
        {
            stream.WriteByte(173);
            stream.WriteByte(2);
            writer.Write(instance.rtCallCardFaceDir);
        }
        if(instance.has_vigour)
        {
            // 176,2 = 48 + 256 = 304 = (38 << 3) | 0, a varint field 38. The first byte 176 also
            // appears here with second bytes 1, 4 and 6, which give fields 22, 70 and 102, so only
            // the pair together identifies the field.
            stream.WriteByte(176);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.vigour);
        }
        if(instance.has_nextRecoverTimeVigour)
        {
            stream.WriteByte(184);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.nextRecoverTimeVigour);
        }
        if(instance.has_lastRecoverDayVigour)
        {
            stream.WriteByte(192);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastRecoverDayVigour);
        }
        if(instance.has_recoverTotalTodayVigour)
        {
            stream.WriteByte(200);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recoverTotalTodayVigour);
        }
        if(instance.has_lastSnapLogTime)
        {
            stream.WriteByte(208);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastSnapLogTime);
        }
        if(instance.has_save_amt)
        {
            stream.WriteByte(216);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.save_amt);
        }
        if(instance.has_forceExitBattleTime)
        {
            stream.WriteByte(224);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.forceExitBattleTime);
        }
        if(instance.has_asyncPVPRefreshRobotDataTimes)
        {
            stream.WriteByte(232);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.asyncPVPRefreshRobotDataTimes);
        }
        if(instance.has_recharge_amt)
        {
            stream.WriteByte(240);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.recharge_amt);
        }
        if(instance.has_headframe)
        {
            stream.WriteByte(248);
            stream.WriteByte(2);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
        }
        if(instance.has_lastRechargeTime)
        {
            // A second byte of 3 adds 3 << 7 = 384, so 128,3 is tag 384 = (48 << 3) | 0, field 48.
            stream.WriteByte(128);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastRechargeTime);
        }
        if(instance.has_lastLoginManager)
        {
            stream.WriteByte(136);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastLoginManager);
        }
        if(instance.has_lastYardOwner)
        {
            stream.WriteByte(144);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastYardOwner);
        }
        if(instance.has_sex)
        {
            stream.WriteByte(152);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
        }
        if(instance.has_lastRTPosX)
        {
            // 165,3 = 37 + 384 = 421 = (52 << 3) | 5, a fixed 32-bit field written through the
            // BinaryWriter.
            stream.WriteByte(165);
            stream.WriteByte(3);
            writer.Write(instance.lastRTPosX);
        }
        if(instance.has_lastRTPosZ)
        {
            stream.WriteByte(173);
            stream.WriteByte(3);
            writer.Write(instance.lastRTPosZ);
        }
        if(instance.has_lastRTFaceDir)
        {
            stream.WriteByte(181);
            stream.WriteByte(3);
            writer.Write(instance.lastRTFaceDir);
        }
        if(instance.has_lastYardOpTime)
        {
            stream.WriteByte(184);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastYardOpTime);
        }
        if(instance.has_yardHelpCnt)
        {
            stream.WriteByte(192);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yardHelpCnt);
        }
        if(instance.has_yardStealCnt)
        {
            stream.WriteByte(200);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yardStealCnt);
        }
        if(instance.has_guildPunishTime)
        {
            stream.WriteByte(208);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guildPunishTime);
        }
        if(instance.has_lastBattleTag)
        {
            stream.WriteByte(216);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastBattleTag);
        }
        if(instance.has_aqBanAddFriendTimeStamp)
        {
            stream.WriteByte(224);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.aqBanAddFriendTimeStamp);
        }
        if(instance.aqBanAddFriendReason != null)
        {
            // 234,3 = 106 + 384 = 490 = (61 << 3) | 2, a UTF-8 string whose byte count is written
            // first by WriteBytes.
            stream.WriteByte(234);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.aqBanAddFriendReason));
        }
        if(instance.has_lastCardVisitTime)
        {
            stream.WriteByte(240);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastCardVisitTime);
        }
        if(instance.has_visitingCard)
        {
            stream.WriteByte(248);
            stream.WriteByte(3);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.visitingCard);
        }
        if(instance.has_guildBossTrailCount)
        {
            // 128,4 = 0 + 512 = 512 = (64 << 3) | 0, field 64.
            stream.WriteByte(128);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guildBossTrailCount);
        }
        if(instance.aqidipmessage != null)
        {
            // 138,4 = 10 + 512 = 522 = (65 << 3) | 2, a length-delimited UTF-8 string.
            stream.WriteByte(138);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.aqidipmessage));
        }
        if(instance.has_joinOtherAdventureTeamCount)
        {
            stream.WriteByte(144);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.joinOtherAdventureTeamCount);
        }
        if(instance.has_idipYuanbaoCount)
        {
            stream.WriteByte(152);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.idipYuanbaoCount);
        }
        if(instance.limitedTimeRebate != null)
        {
            // 162,4 = 34 + 512 = 546 = (68 << 3) | 2, the embedded _LimitedTimeRebate, written
            // with the same buffer-then-prefix steps as msdkInfo.
            stream.WriteByte(162);
            stream.WriteByte(4);
            // A fresh MemoryStream for each nested field keeps each length prefix independent.
            // Reusing one without resetting it would make the prefix also count bytes left over
            // from an earlier message.
            using (global::System.IO.MemoryStream mstreamlimitedTimeRebate = new global::System.IO.MemoryStream())
            {
                _LimitedTimeRebate.Serialize(mstreamlimitedTimeRebate, instance.limitedTimeRebate);
                uint limitedTimeRebateLength = (uint)mstreamlimitedTimeRebate.Length; 
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, limitedTimeRebateLength);
                stream.Write(mstreamlimitedTimeRebate.GetBuffer(), 0, (int)limitedTimeRebateLength);
            }
        }
        if(instance.longTimeRebate != null)
        {
            // 170,4 = 42 + 512 = 554 = (69 << 3) | 2, the embedded _LongTimeRebate.
            stream.WriteByte(170);
            stream.WriteByte(4);
            using (global::System.IO.MemoryStream mstreamlongTimeRebate = new global::System.IO.MemoryStream())
            {
                _LongTimeRebate.Serialize(mstreamlongTimeRebate, instance.longTimeRebate);
                uint longTimeRebateLength = (uint)mstreamlongTimeRebate.Length; 
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, longTimeRebateLength);
                stream.Write(mstreamlongTimeRebate.GetBuffer(), 0, (int)longTimeRebateLength);
            }
        }
        if(instance.has_DailyConsumedStamina)
        {
            stream.WriteByte(176);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyConsumedStamina);
        }
        if(instance.has_DailyConsumedBindYuanbao)
        {
            stream.WriteByte(184);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyConsumedBindYuanbao);
        }
        if(instance.has_DailyConsumedYuanbao)
        {
            stream.WriteByte(192);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyConsumedYuanbao);
        }
        if(instance.has_DailyConsumedGoldCoin)
        {
            stream.WriteByte(200);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyConsumedGoldCoin);
        }
        if(instance.has_LastGuideID)
        {
            stream.WriteByte(208);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastGuideID);
        }
        if(instance.has_DailyAmt)
        {
            stream.WriteByte(216);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyAmt);
        }
        if(instance.has_isfirstDrawcard)
        {
            // 224,4 = 96 + 512 = 608 = (76 << 3) | 0, a bool written as a 0 or 1 varint.
            stream.WriteByte(224);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isfirstDrawcard);
        }
        if(instance.pandoraActivityData != null)
        {
            // 234,4 = 106 + 512 = 618 = (77 << 3) | 2, the embedded _PandoraActivityData.
            stream.WriteByte(234);
            stream.WriteByte(4);
            using (global::System.IO.MemoryStream mstreampandoraActivityData = new global::System.IO.MemoryStream())
            {
                _PandoraActivityData.Serialize(mstreampandoraActivityData, instance.pandoraActivityData);
                uint pandoraActivityDataLength = (uint)mstreampandoraActivityData.Length; 
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pandoraActivityDataLength);
                stream.Write(mstreampandoraActivityData.GetBuffer(), 0, (int)pandoraActivityDataLength);
            }
        }
        if(instance.has_present_amt)
        {
            stream.WriteByte(240);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.present_amt);
        }
        if(instance.has_BanAddFriendTimeStamp)
        {
            stream.WriteByte(248);
            stream.WriteByte(4);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BanAddFriendTimeStamp);
        }
        if(instance.BanAddFriendReason != null)
        {
            // 130,5 = 2 + 640 = 642 = (80 << 3) | 2, a string field 80 that is skipped only when
            // the reference is null.
            stream.WriteByte(130);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BanAddFriendReason));
        }
        if(instance.has_lastRecvMailTime)
        {
            stream.WriteByte(136);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastRecvMailTime);
        }
        if(instance.cardLimitList != null)
        {
            // 146,5 = 18 + 640 = 658 = (82 << 3) | 2, the embedded _CardLimitList.
            stream.WriteByte(146);
            stream.WriteByte(5);
            using (global::System.IO.MemoryStream mstreamcardLimitList = new global::System.IO.MemoryStream())
            {
                _CardLimitList.Serialize(mstreamcardLimitList, instance.cardLimitList);
                uint cardLimitListLength = (uint)mstreamcardLimitList.Length; 
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, cardLimitListLength);
                stream.Write(mstreamcardLimitList.GetBuffer(), 0, (int)cardLimitListLength);
            }
        }
        if(instance.has_DrawCardOP2Prob)
        {
            stream.WriteByte(152);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardOP2Prob);
        }
        if(instance.has_DrawCardOP2Over)
        {
            stream.WriteByte(160);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.DrawCardOP2Over);
        }
        if(instance.has_DrawCardOP2Reset)
        {
            stream.WriteByte(168);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.DrawCardOP2Reset);
        }
        if(instance.has_FaceDir)
        {
            // 181,5 = 53 + 640 = 693 = (86 << 3) | 5, a fixed 32-bit field.
            stream.WriteByte(181);
            stream.WriteByte(5);
            writer.Write(instance.FaceDir);
        }
        if(instance.has_ContinueLoginDay)
        {
            stream.WriteByte(184);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ContinueLoginDay);
        }
        if(instance.has_TodayAnswer)
        {
            stream.WriteByte(192);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.TodayAnswer);
        }
        if(instance.has_lastUpdateLoginDayQuestTime)
        {
            stream.WriteByte(200);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastUpdateLoginDayQuestTime);
        }
        if(instance.has_TdStoryLevelCSBattleTime)
        {
            stream.WriteByte(208);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TdStoryLevelCSBattleTime);
        }
        if(instance.has_TdSoulStarCSBattleTime)
        {
            stream.WriteByte(216);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TdSoulStarCSBattleTime);
        }
        if(instance.has_TdAwakeCSBattleTime)
        {
            stream.WriteByte(224);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TdAwakeCSBattleTime);
        }
        if(instance.has_TdTowerCSBattleTime)
        {
            stream.WriteByte(232);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TdTowerCSBattleTime);
        }
        if(instance.has_TdDrawCardTime)
        {
            stream.WriteByte(240);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TdDrawCardTime);
        }
        if(instance.has_TdDrawCardTotalTime)
        {
            stream.WriteByte(248);
            stream.WriteByte(5);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TdDrawCardTotalTime);
        }
        if(instance.has_DrawCardTotalTime)
        {
            // 128,6 = 6 << 7 = 768 = (96 << 3) | 0, field 96.
            stream.WriteByte(128);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardTotalTime);
        }
        if(instance.has_RechargeTotalTime)
        {
            stream.WriteByte(136);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeTotalTime);
        }
        if(instance.has_TodayTotalRecharge)
        {
            stream.WriteByte(144);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TodayTotalRecharge);
        }
        if(instance.has_GetURCount)
        {
            stream.WriteByte(152);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GetURCount);
        }
        if(instance.has_GetSSRCount)
        {
            stream.WriteByte(160);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GetSSRCount);
        }
        if(instance.has_GetSRCount)
        {
            stream.WriteByte(168);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GetSRCount);
        }
        if(instance.has_DrawCardUpNumber)
        {
            stream.WriteByte(176);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardUpNumber);
        }
        if(instance.has_LuckEmperorBlessBagGuid)
        {
            stream.WriteByte(184);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LuckEmperorBlessBagGuid);
        }
        if(instance.has_BombDailyPlayCount)
        {
            // 192,6 = 64 + 768 = 832 = (104 << 3) | 0, a varint field 104.
            stream.WriteByte(192);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BombDailyPlayCount);
        }
        if(instance.has_DrawCardUpOP1Prob)
        {
            stream.WriteByte(200);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardUpOP1Prob);
        }
        if(instance.has_FirstShare)
        {
            stream.WriteByte(208);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.FirstShare);
        }
        if(instance.has_cloudSummonAward)
        {
            stream.WriteByte(216);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cloudSummonAward);
        }
        if(instance.has_PreRoleFirstQuery)
        {
            stream.WriteByte(224);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.PreRoleFirstQuery);
        }
        if(instance.has_DrawCardIosCommentsIssue)
        {
            stream.WriteByte(232);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardIosCommentsIssue);
        }
        if(instance.has_RegressionBeginTime)
        {
            stream.WriteByte(240);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RegressionBeginTime);
        }
        if(instance.has_RegressionQuestCount)
        {
            stream.WriteByte(248);
            stream.WriteByte(6);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RegressionQuestCount);
        }
        if(instance.has_RecallIssue)
        {
            // 128,7 = 896 = (112 << 3) | 0, field 112.
            stream.WriteByte(128);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RecallIssue);
        }
        if(instance.has_RecallOwerGuid)
        {
            stream.WriteByte(136);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RecallOwerGuid);
        }
        if(instance.has_RegressionLoginAward)
        {
            stream.WriteByte(144);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.RegressionLoginAward);
        }
        if(instance.has_RecvDrawCardItemCount)
        {
            stream.WriteByte(152);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RecvDrawCardItemCount);
        }
        if(instance.has_DrawCardUpIssue)
        {
            stream.WriteByte(160);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardUpIssue);
        }
        if(instance.has_FuLingBurnURCount)
        {
            stream.WriteByte(168);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FuLingBurnURCount);
        }
        if(instance.has_DrawCardItemSendCount)
        {
            stream.WriteByte(176);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardItemSendCount);
        }
        if(instance.has_RecallShareNumber)
        {
            stream.WriteByte(184);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RecallShareNumber);
        }
        if(instance.UserYardFeedRabbitData != null)
        {
            // 194,7 = 66 + 896 = 962 = (120 << 3) | 2, the embedded _UserYardFeedRabbitData.
            stream.WriteByte(194);
            stream.WriteByte(7);
            using (global::System.IO.MemoryStream mstreamUserYardFeedRabbitData = new global::System.IO.MemoryStream())
            {
                _UserYardFeedRabbitData.Serialize(mstreamUserYardFeedRabbitData, instance.UserYardFeedRabbitData);
                uint UserYardFeedRabbitDataLength = (uint)mstreamUserYardFeedRabbitData.Length; 
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, UserYardFeedRabbitDataLength);
                stream.Write(mstreamUserYardFeedRabbitData.GetBuffer(), 0, (int)UserYardFeedRabbitDataLength);
            }
        }
        if(instance.has_supperzzleNum)
        {
            stream.WriteByte(200);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleNum);
        }
        if(instance.has_QuartzStrengthenTimesPerWeek)
        {
            stream.WriteByte(208);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzStrengthenTimesPerWeek);
        }
        if(instance.has_FeedingTimesPerWeek)
        {
            stream.WriteByte(216);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FeedingTimesPerWeek);
        }
        if(instance.has_QuartzStrengthenMaxLevel)
        {
            stream.WriteByte(224);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzStrengthenMaxLevel);
        }
        if(instance.has_QuartzStrengthenLevel6Times)
        {
            stream.WriteByte(232);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzStrengthenLevel6Times);
        }
        if(instance.has_QuartzStrengthenLevel9Times)
        {
            stream.WriteByte(240);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzStrengthenLevel9Times);
        }
        if(instance.has_ConsumeStaminaDaily)
        {
            stream.WriteByte(248);
            stream.WriteByte(7);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ConsumeStaminaDaily);
        }
        if(instance.has_ConsumeCoinDaily)
        {
            // 128,8 = 1024 = (128 << 3) | 0, field 128. Two hand-written tag bytes can hold tags
            // up to 16383, which means field numbers up to 2047; a larger field number would need
            // a three-byte tag.
            stream.WriteByte(128);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ConsumeCoinDaily);
        }
        if(instance.has_supperzzleAwardTimes)
        {
            stream.WriteByte(136);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleAwardTimes);
        }
        if(instance.has_GuildTreasureScoopNumber)
        {
            stream.WriteByte(144);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildTreasureScoopNumber);
        }
        if(instance.has_IsTdGuildBossTrailBattle)
        {
            stream.WriteByte(152);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsTdGuildBossTrailBattle);
        }
        if(instance.has_MasterScore)
        {
            stream.WriteByte(160);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MasterScore);
        }
        if(instance.has_GuildTreasureDayBuryNumber)
        {
            stream.WriteByte(168);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildTreasureDayBuryNumber);
        }
        if(instance.has_AddQuestCoinLimit)
        {
            stream.WriteByte(176);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AddQuestCoinLimit);
        }
        if(instance.has_WelfareShareVersion)
        {
            stream.WriteByte(184);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WelfareShareVersion);
        }
        if(instance.has_IsReceiveIntimacyPieceReward)
        {
            stream.WriteByte(192);
            stream.WriteByte(8);
            // This field goes through WriteUInt64, not WriteBool, so a reader must decode field
            // 136 (192,8 = 64 + 1024 = 1088 = 136 << 3) as an integer.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsReceiveIntimacyPieceReward);
        }
        if(instance.has_LastResetDataDaily00Time)
        {
            stream.WriteByte(200);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastResetDataDaily00Time);
        }
        if(instance.has_LastResetDataWeek00Time)
        {
            stream.WriteByte(208);
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastResetDataWeek00Time);
        }
        if (instance.PresenterShop != null)
        {
            foreach (var itemPresenterShop in instance.PresenterShop)
            {
                // 216,8 = 88 + 1024 = 1112 = (139 << 3) | 0. As with dailyStaminaGetFlags, each
                // element carries its own two-byte tag, so n elements cost at least 3n bytes. This
                // is the last field written, and the method returns without flushing the stream.
                stream.WriteByte(216);
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)itemPresenterShop);
            }
        }
    }
    }
}
