/*
 * Fills a player record from a length-prefixed protocol buffers message read off a stream, merging
 * the data into an instance the caller supplies. The method first resets a chosen set of fields to
 * their defaults. It then reads the length prefix to find where the message ends and loops over
 * field keys until the stream reaches that end. Keys for fields 1 to 15 are matched on their
 * single raw byte; any other byte is expanded into a full key and dispatched by field number after
 * a wire type check. Nested messages go to their own types' deserializers, and unknown or mistyped
 * fields are skipped so the read stays aligned.
 */
using System.Collections.Generic;
namespace ProtobufPacket {
  public partial class _DBBasePlayer {
    /// <summary>
    /// Returns the same instance it was given, so the caller's object is updated in place. A scalar
    /// field that appears more than once keeps the last value read. A repeated field gets one
    /// element appended per occurrence. A nested message that is already present is merged into
    /// rather than replaced. The stream must support Position, because the end of the message is
    /// computed from it. A stream that ends before that point raises EndOfStreamException.
    /// </summary>
    public static _DBBasePlayer DeserializeLengthDelimited(global::System.IO.Stream stream, _DBBasePlayer instance)
    {
      // The reader wraps the same stream that the parser calls use, so the four-byte floats it
      // reads come straight after their keys and share one position. BinaryReader reads
      // little-endian, which is the byte order protocol buffers use for fixed32 values.
      global::System.IO.BinaryReader _reader = new global::System.IO.BinaryReader(stream);
      // The fields reset from here down end up at these defaults when the message does not carry
      // them, instead of keeping values from an earlier use of the instance. The defaults are not
      // all zero: guid, guild and LuckEmperorBlessBagGuid start at ulong.MaxValue, icon starts at
      // 1, and FirstLogin starts at true.
      instance.guid = ulong.MaxValue;
      instance.createTime = 0L;
      instance.lastLogoutTime = 0L;
      instance.icon = 1UL;
      instance.FirstLogin = true;
      instance.guild = ulong.MaxValue;
      instance.guildLeaveTime = 0L;
      // The list is created only when it is null. An existing list keeps its entries, and every
      // field-18 value read below is appended after them.
      if(instance.dailyStaminaGetFlags == null)
        instance.dailyStaminaGetFlags = new global::System.Collections.Generic.List<int>();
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
      // lastBattleTag, visitingCard, both add-friend ban timestamps and the two LastResetData
      // times default to -1, and ContinueLoginDay defaults to 1. Code that tests these for zero
      // after a load therefore sees a non-zero value when the field was absent.
      instance.lastBattleTag = -1;
      instance.aqBanAddFriendTimeStamp = -1L;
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
      // isfirstDrawcard starts at true, so a message without field 76 leaves it true.
      instance.isfirstDrawcard = true;
      instance.BanAddFriendTimeStamp = -1L;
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
      instance.LastResetDataDaily00Time = -1;
      instance.LastResetDataWeek00Time = -1;
      // Not every field is reset above. name, account, sceneId, posX, posZ, stamina,
      // nextRecoverTime, staminaBuyTimes, BanReason, sex, the nested messages and others keep
      // whatever the instance held when their field does not appear.
      if(instance.PresenterShop == null)
        instance.PresenterShop = new global::System.Collections.Generic.List<int>();
      // The prefix is a varint giving the byte count of the message body that follows it. It is
      // read before any field, so the stream must be positioned at the prefix, not at the first
      // key.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Adding the position after the prefix turns the count into an absolute end offset. For
      // example, if reading a prefix of 300 leaves the stream at position 12, the body spans
      // positions 12 through 311 and limit becomes 312.
      limit += stream.Position;
      // The loop stops cleanly only when a field ends exactly on the limit. Going past it means
      // the last field's data ran beyond the declared length, and that is reported as an
      // InvalidOperationException rather than continuing into bytes that follow the message.
      while(true)
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        else
        {
          // The first byte of each key is read on its own so that the common one-byte keys can be
          // matched without a full varint decode. A key is the field number shifted left by three,
          // with the wire type in the low three bits.
          int key = stream.ReadByte();
          // A -1 here means the stream ended inside the declared length. That is why this is an
          // end-of-stream error and not a normal exit.
          if (key == -1)
            throw new System.IO.EndOfStreamException();
          // These cases compare raw key bytes, not field numbers, and they cover fields 1 to 15,
          // whose keys fit in one byte. Each byte also fixes the wire type, so no separate wire
          // check is needed. A byte that has a known field but a different wire type matches no
          // case and goes on to the general path below.
          switch (key)
          {
            // 8 is field 1 with wire type 0 (varint): 1 << 3 | 0. The value is stored as ulong
            // with no cast.
            case 8:
              instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // 18 is field 2 with wire type 2 (length-delimited), so a byte length and the string
            // bytes follow. The same number 18 in the second switch means field number 18 instead.
            case 18:
              instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 26:
              instance.account = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            // 32 is field 4 varint. The varint is read as 64 bits and cast down to int, which
            // keeps the low 32 bits. A negative int is written as a ten-byte sign-extended varint,
            // so -1 arrives as 0xFFFFFFFFFFFFFFFF and the cast turns it back into -1.
            case 32:
              instance.sceneId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // 45 is field 5 with wire type 5 (fixed32): 5 << 3 = 40, plus 5. The four bytes are
            // read as a float through the BinaryReader rather than through the varint parser.
            case 45:
              instance.posX = _reader.ReadSingle();
              continue;
            // 53 is field 6, also fixed32: 6 << 3 = 48, plus 5.
            case 53:
              instance.posZ = _reader.ReadSingle();
              continue;
            // 64 is field 8 varint. The cast reinterprets the unsigned 64 bits as long, so a
            // stored negative long comes back with its sign.
            case 64:
              instance.createTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 72:
              instance.lastLogoutTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 80:
              instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // 88 is field 11 varint, read as a bool. It overwrites the true default set at the
            // start.
            case 88:
              instance.FirstLogin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 96:
              instance.stamina = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 104:
              // nextRecoverTime is not reset at the start, so without field 13 it keeps its
              // earlier value.
              instance.nextRecoverTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 112:
              instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // 120 is field 15 varint, the last field number whose key fits in one byte. From field
            // 16 on, the key is at least 128 and needs a second varint byte.
            case 120:
              instance.staminaBuyTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
          }
          // Any byte not matched above is passed back as the first byte of a full key, and ReadKey
          // reads the remaining varint bytes. For example, field 16 with wire type 0 gives key
          // 128, sent as 0x80 then 0x01; the 0x80 was already consumed above. A one-byte key that
          // matched no case above also lands here.
          global::SilentOrbit.ProtocolBuffers.Key key1 = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) key, stream);
          // Dispatch here is by decoded field number. Each case first checks the wire type. On a
          // match it reads the value and continues the loop; on a mismatch it breaks out of the
          // switch to the skip that follows it.
          switch (key1.Field)
          {
            // Field number 0 is never valid in protocol buffers, so a zero means the read has lost
            // its place in the bytes. Going on would misread everything after it.
            case 0:
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Field 16 is the first one that takes two key bytes: 0x80 0x01, as traced above.
            case 16:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.todayConstStamina = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 17:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.guildLeaveTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // Field 18 is repeated: each occurrence carries one varint and adds one element. A
            // length-delimited run of values under field 18 fails the wire check and goes to
            // SkipKey instead.
            case 18:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // Each element gets the same truncating int cast as the scalar int fields, so
              // sign-extended negative values come back negative.
              instance.dailyStaminaGetFlags.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            case 19:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.adventureStartTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 20:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.adventureID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 21:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.adventureBattleType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 22:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TreasureHuntStartTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 23:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // Field 23 is read as a bool from its varint and replaces the false default.
              instance.TreasureHuntOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 24:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TreasureHuntStoryId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 25:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.joinGuildTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 26:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // OnlineTime is stored as ulong, so no cast is applied, unlike the long time fields
              // around it.
              instance.OnlineTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 27:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.BanTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // Strings use wire type 2. A field 28 sent with any other wire type is skipped rather
            // than read as text.
            case 28:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              instance.BanReason = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 29:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastLvUpTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 30:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              // A nested message that is not yet present is built by the overload that takes only
              // the stream. One that is already present is filled through the two-argument
              // overload, so its current contents are merged with the new data. In both cases the
              // stream sits at the nested message's own length prefix.
              if(instance.msdkInfo == null)
                instance.msdkInfo = _MSDK.DeserializeLengthDelimited(stream);
              else
                _MSDK.DeserializeLengthDelimited(stream, instance.msdkInfo);
              // The nested call has consumed its own bytes, so the loop resumes at the next key of
              // this outer message.
              continue;
            // Field 35 uses wire type 5, so its key is 35 << 3 | 5 = 285. That key takes two
            // bytes, which is why this float is handled here and not in the byte switch above.
            case 35:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              instance.rtCallCardPosX = _reader.ReadSingle();
              continue;
            case 36:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              instance.rtCallCardPosZ = _reader.ReadSingle();
              continue;
            case 37:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              instance.rtCallCardFaceDir = _reader.ReadSingle();
              continue;
            case 38:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // vigour is reset to 0 at the start, so it ends up as 0 when field 38 is absent.
              instance.vigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 39:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.nextRecoverTimeVigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 40:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastRecoverDayVigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 41:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.recoverTotalTodayVigour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 42:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastSnapLogTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 43:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.save_amt = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 44:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.forceExitBattleTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 45:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.asyncPVPRefreshRobotDataTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 46:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.recharge_amt = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 47:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 48:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastRechargeTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 49:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastLoginManager = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 50:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastYardOwner = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 51:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // sex is not reset at the start, so without field 51 it keeps its earlier value.
              instance.sex = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 52:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              // Fields 52 to 54 are fixed32 floats read the same way as posX, each taking exactly
              // four bytes after its key.
              instance.lastRTPosX = _reader.ReadSingle();
              continue;
            case 53:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              instance.lastRTPosZ = _reader.ReadSingle();
              continue;
            case 54:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              instance.lastRTFaceDir = _reader.ReadSingle();
              continue;
            case 55:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastYardOpTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 56:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.yardHelpCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 57:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.yardStealCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 58:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.guildPunishTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 59:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // If field 59 appears, the stored value replaces the -1 default. A stored -1
              // survives the round trip because the int cast keeps the low 32 bits of the
              // sign-extended varint.
              instance.lastBattleTag = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 60:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // The long cast reinterprets all 64 bits, so a stored -1 reads back as -1, the same
              // as the default.
              instance.aqBanAddFriendTimeStamp = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 61:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              instance.aqBanAddFriendReason = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 62:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastCardVisitTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 63:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.visitingCard = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 64:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.guildBossTrailCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 65:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              instance.aqidipmessage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 66:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.joinOtherAdventureTeamCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 67:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.idipYuanbaoCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 68:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              // This uses the same create-or-merge pattern as msdkInfo. If field 68 appears twice,
              // the second occurrence merges into the object created by the first.
              if(instance.limitedTimeRebate == null)
                instance.limitedTimeRebate = _LimitedTimeRebate.DeserializeLengthDelimited(stream);
              else
                _LimitedTimeRebate.DeserializeLengthDelimited(stream, instance.limitedTimeRebate);
              continue;
            case 69:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              if(instance.longTimeRebate == null)
                instance.longTimeRebate = _LongTimeRebate.DeserializeLengthDelimited(stream);
              else
                _LongTimeRebate.DeserializeLengthDelimited(stream, instance.longTimeRebate);
              continue;
            case 70:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DailyConsumedStamina = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 71:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DailyConsumedBindYuanbao = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 72:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DailyConsumedYuanbao = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 73:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DailyConsumedGoldCoin = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 74:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.LastGuideID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 75:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DailyAmt = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 76:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // isfirstDrawcard is one of the few fields whose reset default is true; field 76 can
              // set it to false.
              instance.isfirstDrawcard = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 77:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              if(instance.pandoraActivityData == null)
                instance.pandoraActivityData = _PandoraActivityData.DeserializeLengthDelimited(stream);
              else
                _PandoraActivityData.DeserializeLengthDelimited(stream, instance.pandoraActivityData);
              continue;
            case 78:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // present_amt is not reset at the start, so without field 78 it keeps its earlier
              // value.
              instance.present_amt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 79:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.BanAddFriendTimeStamp = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 80:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              instance.BanAddFriendReason = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            case 81:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastRecvMailTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 82:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              // cardLimitList is not reset at the start, so an object from an earlier use of the
              // instance is merged into rather than rebuilt.
              if(instance.cardLimitList == null)
                instance.cardLimitList = _CardLimitList.DeserializeLengthDelimited(stream);
              else
                _CardLimitList.DeserializeLengthDelimited(stream, instance.cardLimitList);
              continue;
            case 83:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardOP2Prob = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 84:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardOP2Over = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 85:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardOP2Reset = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 86:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                break;
              // Field 86 is another fixed32 float. Its key, 86 << 3 | 5 = 693, also takes two
              // bytes.
              instance.FaceDir = _reader.ReadSingle();
              continue;
            case 87:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // ContinueLoginDay starts at 1 and is replaced only when field 87 appears.
              instance.ContinueLoginDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 88:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TodayAnswer = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 89:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.lastUpdateLoginDayQuestTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 90:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TdStoryLevelCSBattleTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 91:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TdSoulStarCSBattleTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 92:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TdAwakeCSBattleTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 93:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TdTowerCSBattleTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 94:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TdDrawCardTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 95:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TdDrawCardTotalTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 96:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardTotalTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 97:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RechargeTotalTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 98:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.TodayTotalRecharge = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 99:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.GetURCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 100:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.GetSSRCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 101:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.GetSRCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 102:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardUpNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 103:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // This GUID is stored as ulong with no cast, so a message value replaces the
              // ulong.MaxValue default exactly.
              instance.LuckEmperorBlessBagGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 104:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.BombDailyPlayCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 105:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardUpOP1Prob = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 106:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.FirstShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 107:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.cloudSummonAward = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 108:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.PreRoleFirstQuery = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 109:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardIosCommentsIssue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 110:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RegressionBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 111:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RegressionQuestCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 112:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RecallIssue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 113:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // RecallOwerGuid is not reset at the start and is read as a raw ulong.
              instance.RecallOwerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 114:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RegressionLoginAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 115:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RecvDrawCardItemCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 116:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardUpIssue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 117:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.FuLingBurnURCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 118:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.DrawCardItemSendCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 119:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.RecallShareNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 120:
              if (key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                break;
              // This uses the same create-or-merge pattern for the nested yard data: it builds a
              // new object only when none is present.
              if(instance.UserYardFeedRabbitData == null)
                instance.UserYardFeedRabbitData = _UserYardFeedRabbitData.DeserializeLengthDelimited(stream);
              else
                _UserYardFeedRabbitData.DeserializeLengthDelimited(stream, instance.UserYardFeedRabbitData);
              continue;
            case 121:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.supperzzleNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 122:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.QuartzStrengthenTimesPerWeek = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 123:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.FeedingTimesPerWeek = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 124:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.QuartzStrengthenMaxLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 125:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.QuartzStrengthenLevel6Times = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 126:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.QuartzStrengthenLevel9Times = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 127:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.ConsumeStaminaDaily = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            // From field 128 the key reaches 1024 (128 << 3) and still takes two varint bytes.
            // Field numbers up to 2047 fit in two key bytes.
            case 128:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.ConsumeCoinDaily = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 129:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.supperzzleAwardTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 130:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.GuildTreasureScoopNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 131:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.IsTdGuildBossTrailBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
              continue;
            case 132:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.MasterScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 133:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.GuildTreasureDayBuryNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 134:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.AddQuestCoinLimit = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 135:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.WelfareShareVersion = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 136:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.IsReceiveIntimacyPieceReward = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 137:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // Fields 137 and 138 replace the -1 defaults set at the start, with the same
              // truncating int cast as the other int fields.
              instance.LastResetDataDaily00Time = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 138:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              instance.LastResetDataWeek00Time = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            case 139:
              if(key1.WireType != global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                break;
              // PresenterShop follows the same rule as field 18: one appended element per varint
              // occurrence, and any earlier entries stay in the list.
              instance.PresenterShop.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            // Field numbers with no case go to SkipKey, which uses the key's wire type to pass
            // over the value. The loop then resumes at the next key instead of misreading the
            // value's bytes as one.
            default:
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
              continue;
          }
          // This line is reached only through a break from a wire-type check above. A known field
          // number sent with an unexpected wire type is therefore discarded the same way as an
          // unknown field.
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key1);
        }
      // The loop only exits when the position equals limit, so the stream now sits just past this
      // message and the next one can be read from there.
      return instance;
    }
  }
}
