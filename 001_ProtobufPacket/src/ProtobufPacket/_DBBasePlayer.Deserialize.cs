/*
 * Reads one _DBBasePlayer protocol buffer message from a stream into an existing instance and
 * returns that same instance. Deserialize first puts a chosen set of fields back to their defaults
 * and makes sure the two int lists exist. It then loops, reading one key at a time until the
 * stream reports its end. Keys for fields 1 to 15 with their expected wire type fit in one byte
 * and are matched directly; every other key is decoded through ProtocolParser.ReadKey, checked
 * against the wire type its field expects, and then either read or skipped. Nested messages are
 * merged into objects the instance already holds, and floats are read through a BinaryReader that
 * works on the same stream.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
  public partial class _DBBasePlayer
  {
    /// <summary>
    /// Fills the instance it is given instead of allocating one, so the caller must pass a non-null
    /// object, which is dereferenced at once. Only the fields reset below get defaults. Fields such
    /// as name, account, sceneId, posX, posZ, stamina, nextRecoverTime, staminaBuyTimes,
    /// todayConstStamina, BanReason, sex and the rtCallCard and lastRT floats keep whatever the
    /// instance held when their key is absent. Everything up to the end of the stream is read as
    /// one message, so two messages back to back would merge into one instance.
    /// </summary>
    public static _DBBasePlayer Deserialize(global::System.IO.Stream stream, _DBBasePlayer instance)
    {
      // The BinaryReader wraps the same stream and is used only for fixed32 floats. ReadSingle
      // takes the four little-endian bytes at the stream's current position, and ProtocolParser
      // then carries on from the byte after them. If the stream ends inside those four bytes,
      // ReadSingle throws EndOfStreamException.
      global::System.IO.BinaryReader reader = new BinaryReader(stream);
      // Defaults are assigned before the loop, so a reused instance does not carry these fields
      // over from an earlier message; any value present in the stream overwrites them.
      // UInt64.MaxValue is the value guid, guild and LuckEmperorBlessBagGuid keep when their key
      // is missing.
      instance.guid = (ulong)UInt64.MaxValue;
      instance.createTime = 0L;
      instance.lastLogoutTime = 0L;
      // A few fields start at a non-zero value: icon at 1, FirstLogin and isfirstDrawcard at true,
      // and ContinueLoginDay at 1. A stream that omits these keys leaves those values rather than
      // zero.
      instance.icon = 1UL;
      instance.FirstLogin = true;
      instance.guild = (ulong)UInt64.MaxValue;
      instance.guildLeaveTime = 0L;
      // The list is created only when it is missing and is never cleared here, so on a reused
      // instance the entries read below are appended after the ones already present.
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
      // These -1 defaults on int fields can come back unchanged from the varint reads below. A -1
      // written as a ten-byte varint decodes to UInt64.MaxValue, and the (int) cast keeps the low
      // 32 bits, which gives -1 again.
      instance.lastBattleTag = -1;
      instance.aqBanAddFriendTimeStamp = (long)-1;
      instance.lastCardVisitTime = 0L;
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
      instance.isfirstDrawcard = true;
      instance.BanAddFriendTimeStamp = (long)-1;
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
      instance.LuckEmperorBlessBagGuid = (ulong)UInt64.MaxValue;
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
      instance.LastResetDataDaily00Time = -1;
      instance.LastResetDataWeek00Time = -1;
      // PresenterShop follows the same rule as dailyStaminaGetFlags: it is created only when null
      // and is not emptied, so field 139 values add to whatever it already holds.
      if (instance.PresenterShop == null)
      {
        instance.PresenterShop = new List<int>();
      }
      // Each pass reads one key and then the value that belongs to it. The loop ends only when
      // ReadByte reports the end of the stream, so no length limit stops it early.
      while (true)
      {
        // Only the first key byte is read here, so the common one-byte keys can be matched without
        // calling ReadKey. When the key needs more bytes, this byte is handed to ReadKey in the
        // default branch.
        int n = stream.ReadByte();
        // ReadByte returns -1 only at the end of the stream. Because that check sits between keys,
        // a stream that ends cleanly after a value finishes the loop normally.
        if (n == -1)
        {
          break;
        }
        // Each case value here is a whole key byte, (field << 3) | wire type, not a field number.
        // For example, 8 is field 1 with wire type 0 (varint), and 18 is field 2 with wire type 2
        // (length-delimited). Likewise 45 is field 5 with wire type 5 (fixed32), since 5 << 3 = 40
        // and 40 + 5 = 45.
        switch (n)
        {
          // Field 1 as a varint. ReadUInt64 decodes the base-128 varint, low seven bits first.
          // Storing it unchanged lets a guid of 0 in the stream replace the UInt64.MaxValue
          // default.
          case 8:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            // In C#, continue here targets the while loop and passes over both switch statements,
            // so the next key is read at once.
            continue;
          // Key 18 is field 2, length-delimited. ReadString reads the length prefix and then the
          // text that follows it.
          case 18:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 26:
            instance.account = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Key 32 is field 4 (4 << 3 = 32). The (int) cast keeps the low 32 bits of the decoded
          // value, so anything above int.MaxValue wraps; 4294967295, for example, becomes -1.
          case 32:
            instance.sceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 45 is field 5 as fixed32, and key 53 is field 6 the same way (48 + 5). The float
          // payload is exactly four bytes and is read by the BinaryReader, not by ProtocolParser.
          case 45:
            instance.posX = reader.ReadSingle();
            continue;
          case 53:
            instance.posZ = reader.ReadSingle();
            continue;
          // Key 64 is field 8 (8 << 3 = 64). Field 7 has no case in either switch, so its keys
          // reach the inner default and are skipped.
          case 64:
            // The (long) cast reinterprets all 64 bits of the decoded varint, so a value above
            // long.MaxValue is stored as a negative number.
            instance.createTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.lastLogoutTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 88 is field 11 as a varint. When this key is absent, FirstLogin stays true from
          // the reset above.
          case 88:
            instance.FirstLogin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // stamina is not among the reset fields, so a reused instance keeps its old stamina when
          // field 12 is missing.
          case 96:
            instance.stamina = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.nextRecoverTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 120 is field 15 as a varint (15 << 3 = 120), the last field whose key fits in one
          // byte. From field 16 onward the key value is at least 128 and takes two or more varint
          // bytes.
          case 120:
            instance.staminaBuyTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // This branch handles every first byte not listed above. That includes multi-byte keys,
          // one-byte keys of fields 1 to 15 sent with an unexpected wire type, and any key for
          // field 7.
          default:
          {
            // ReadKey takes the byte already consumed as the start of the key, reads any remaining
            // varint bytes, and splits the result into field number and wire type. For field 16 as
            // a varint the key value is 128, written as the bytes 0x80 0x01; n holds 0x80 and
            // ReadKey reads the 0x01.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)n, stream);
            switch (key.Field)
            {
              // Field number 0 is not a valid protocol buffer field. A key that decodes to 0 means
              // the stream is not positioned at a real key, so reading stops with an exception
              // rather than going on.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              // From here on, the case labels are field numbers, not key bytes. Each case checks
              // the wire type first; on a mismatch, break leaves this inner switch and lands on
              // the SkipKey call after it. The value is then stepped over, and the field keeps its
              // previous or default value.
              case 16:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.todayConstStamina = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 17:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.guildLeaveTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // This is field 18, not key byte 18 from the outer switch. Each varint key adds one
              // entry, so several keys for this field collect their values in stream order. Any
              // other wire type for field 18 goes down the mismatch path and is skipped.
              case 18:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.dailyStaminaGetFlags.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 19:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.adventureStartTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 20:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.adventureID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 21:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.adventureBattleType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 22:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TreasureHuntStartTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 23:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                // ReadBool reads the varint flag for field 23; when the key is missing,
                // TreasureHuntOpen stays false from the reset above.
                instance.TreasureHuntOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 24:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TreasureHuntStoryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 25:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.joinGuildTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 26:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.OnlineTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 27:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.BanTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Field 28 is text and must arrive length-delimited. BanReason is not reset above,
              // so without this key a reused instance keeps its earlier reason.
              case 28:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                instance.BanReason = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 29:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastLvUpTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Field 30 holds a nested _MSDK message. A length-delimited payload is a varint
              // length followed by that many bytes, and the nested call consumes it. When msdkInfo
              // is null, a new object is built; otherwise the bytes are merged into the existing
              // one, so any field the new data lacks keeps its old value there.
              case 30:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                if (instance.msdkInfo == null)
                {
                  // This continue stops the merge call below from running a second read over bytes
                  // that have already been consumed.
                  instance.msdkInfo = global::ProtobufPacket._MSDK.DeserializeLengthDelimited(stream);
                  continue;
                }
                global::ProtobufPacket._MSDK.DeserializeLengthDelimited(stream, instance.msdkInfo);
                continue;
              // Fields 35 to 37 are fixed32 floats. Field numbers 31 to 34 have no case, so their
              // keys go to the default SkipKey.
              case 35:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.rtCallCardPosX = reader.ReadSingle();
                continue;
              case 36:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.rtCallCardPosZ = reader.ReadSingle();
                continue;
              case 37:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.rtCallCardFaceDir = reader.ReadSingle();
                continue;
              case 38:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.vigour = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 39:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.nextRecoverTimeVigour = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 40:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastRecoverDayVigour = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 41:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.recoverTotalTodayVigour = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 42:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastSnapLogTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 43:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.save_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 44:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.forceExitBattleTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Field 45 here is a varint count. Key byte 45 in the outer switch is field 5's
              // float, which is a separate field.
              case 45:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.asyncPVPRefreshRobotDataTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 46:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.recharge_amt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 47:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 48:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastRechargeTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 49:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastLoginManager = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 50:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastYardOwner = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 51:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.sex = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Fields 52 to 54 are floats read straight from the stream. A varint sent for one of
              // them is skipped, not converted.
              case 52:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.lastRTPosX = reader.ReadSingle();
                continue;
              case 53:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.lastRTPosZ = reader.ReadSingle();
                continue;
              case 54:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.lastRTFaceDir = reader.ReadSingle();
                continue;
              case 55:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastYardOpTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 56:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.yardHelpCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 57:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.yardStealCnt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 58:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.guildPunishTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 59:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                // lastBattleTag defaults to -1. A -1 written as a ten-byte varint decodes to
                // UInt64.MaxValue, and the (int) cast turns it back into -1.
                instance.lastBattleTag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 60:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                // The (long) cast reinterprets all 64 bits, so UInt64.MaxValue read here gives
                // back the -1 default, and any value above long.MaxValue becomes negative.
                instance.aqBanAddFriendTimeStamp = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 61:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                instance.aqBanAddFriendReason = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 62:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastCardVisitTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 63:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.visitingCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 64:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.guildBossTrailCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 65:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                instance.aqidipmessage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 66:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.joinOtherAdventureTeamCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 67:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.idipYuanbaoCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 68:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                // This uses the same create-or-merge pattern as field 30. A second field 68 record
                // in one stream merges into the object built from the first record instead of
                // replacing it.
                if (instance.limitedTimeRebate == null)
                {
                  instance.limitedTimeRebate = global::ProtobufPacket._LimitedTimeRebate.DeserializeLengthDelimited(stream);
                  continue;
                }
                global::ProtobufPacket._LimitedTimeRebate.DeserializeLengthDelimited(stream, instance.limitedTimeRebate);
                continue;
              case 69:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                if (instance.longTimeRebate == null)
                {
                  instance.longTimeRebate = global::ProtobufPacket._LongTimeRebate.DeserializeLengthDelimited(stream);
                  continue;
                }
                global::ProtobufPacket._LongTimeRebate.DeserializeLengthDelimited(stream, instance.longTimeRebate);
                continue;
              case 70:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DailyConsumedStamina = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 71:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DailyConsumedBindYuanbao = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 72:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DailyConsumedYuanbao = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 73:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DailyConsumedGoldCoin = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 74:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.LastGuideID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 75:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DailyAmt = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 76:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.isfirstDrawcard = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 77:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                if (instance.pandoraActivityData == null)
                {
                  instance.pandoraActivityData = global::ProtobufPacket._PandoraActivityData.DeserializeLengthDelimited(stream);
                  continue;
                }
                global::ProtobufPacket._PandoraActivityData.DeserializeLengthDelimited(stream, instance.pandoraActivityData);
                continue;
              // present_amt has no reset above, unlike save_amt and recharge_amt, so it keeps its
              // earlier value when field 78 is absent.
              case 78:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.present_amt = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 79:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.BanAddFriendTimeStamp = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 80:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                instance.BanAddFriendReason = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                continue;
              case 81:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastRecvMailTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 82:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                if (instance.cardLimitList == null)
                {
                  instance.cardLimitList = global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream);
                  continue;
                }
                global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream, instance.cardLimitList);
                continue;
              case 83:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardOP2Prob = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 84:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardOP2Over = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 85:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardOP2Reset = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 86:
                if (key.WireType != Wire.Fixed32)
                {
                  break;
                }
                instance.FaceDir = reader.ReadSingle();
                continue;
              // ContinueLoginDay defaults to 1. A stream without field 87 leaves it at 1, while an
              // explicit 0 in the stream stores 0.
              case 87:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.ContinueLoginDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 88:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TodayAnswer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 89:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.lastUpdateLoginDayQuestTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 90:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TdStoryLevelCSBattleTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 91:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TdSoulStarCSBattleTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 92:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TdAwakeCSBattleTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 93:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TdTowerCSBattleTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 94:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TdDrawCardTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 95:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TdDrawCardTotalTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 96:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardTotalTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 97:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RechargeTotalTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 98:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.TodayTotalRecharge = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 99:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.GetURCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 100:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.GetSSRCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 101:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.GetSRCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 102:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardUpNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Field 103 is stored as the full unsigned varint, with no cast, so any value, 0
              // included, replaces the UInt64.MaxValue default.
              case 103:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.LuckEmperorBlessBagGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 104:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.BombDailyPlayCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 105:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardUpOP1Prob = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 106:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.FirstShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 107:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.cloudSummonAward = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 108:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.PreRoleFirstQuery = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 109:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardIosCommentsIssue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 110:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RegressionBeginTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 111:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RegressionQuestCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 112:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RecallIssue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 113:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RecallOwerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 114:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RegressionLoginAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 115:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RecvDrawCardItemCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 116:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardUpIssue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 117:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.FuLingBurnURCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 118:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.DrawCardItemSendCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 119:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.RecallShareNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 120:
                if (key.WireType != Wire.LengthDelimited)
                {
                  break;
                }
                if (instance.UserYardFeedRabbitData == null)
                {
                  instance.UserYardFeedRabbitData = global::ProtobufPacket._UserYardFeedRabbitData.DeserializeLengthDelimited(stream);
                  continue;
                }
                global::ProtobufPacket._UserYardFeedRabbitData.DeserializeLengthDelimited(stream, instance.UserYardFeedRabbitData);
                continue;
              case 121:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.supperzzleNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 122:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.QuartzStrengthenTimesPerWeek = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 123:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.FeedingTimesPerWeek = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 124:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.QuartzStrengthenMaxLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 125:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.QuartzStrengthenLevel6Times = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 126:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.QuartzStrengthenLevel9Times = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 127:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.ConsumeStaminaDaily = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 128:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.ConsumeCoinDaily = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 129:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.supperzzleAwardTimes = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 130:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.GuildTreasureScoopNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 131:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.IsTdGuildBossTrailBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                continue;
              case 132:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.MasterScore = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 133:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.GuildTreasureDayBuryNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 134:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.AddQuestCoinLimit = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 135:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.WelfareShareVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 136:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.IsReceiveIntimacyPieceReward = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Fields 137 and 138 default to -1 and go through the same (int) truncation as the
              // other int fields, so a stored -1 comes back as -1.
              case 137:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.LastResetDataDaily00Time = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 138:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.LastResetDataWeek00Time = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              // Field 139 appends to PresenterShop in the same way field 18 appends to
              // dailyStaminaGetFlags. Values build up across calls on a reused instance, because
              // the list is not cleared.
              case 139:
                if (key.WireType != Wire.Varint)
                {
                  break;
                }
                instance.PresenterShop.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              // This default skips any field number without a case here, including 1 to 15 with an
              // unexpected wire type, 7, 31 to 34 and anything above 139. SkipKey uses the key's
              // wire type to step over the value, so an unrecognized field does not stop the read.
              default:
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            // A known field that arrived with another wire type gets here, and its payload is
            // skipped so the next key is read from the right position.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            // This break leaves the outer switch, not the loop, so the while loop goes on to read
            // the next key.
            break;
          }
        }
      }
      // The returned object is the one passed in, now holding the values read from the stream
      // merged over its reset and untouched fields.
      return instance;
    }
  }
}
