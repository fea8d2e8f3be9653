/*
 * Reads one length-prefixed protocol buffers message from a stream into an existing
 * GC_SYNC_GAMECONFIG instance, fills in whichever configuration values the message carries, and
 * returns that same instance. It first reads a varint byte count and turns it into an absolute end
 * position. It then loops, reading one field key and its value per pass, until the stream position
 * lands exactly on that end. Keys that fit in one byte for field 1 and fields 3 through 15 are
 * matched directly on the raw byte; every other key is decoded with ProtocolParser.ReadKey and
 * dispatched on its field number, with a wire-type check before each read. Unrecognised fields,
 * and recognised fields sent with an unexpected wire type, are consumed with
 * ProtocolParser.SkipKey so decoding can go on. The stream, the BinaryReader wrapped around it for
 * 32-bit floats and the instance are shared by every pass, and members absent from the message
 * keep their previous values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {

  public partial class GC_SYNC_GAMECONFIG {

    /// <summary>
    /// Reads one message body whose byte count comes before it as a varint, writes each recognised
    /// field into instance, and returns that same object. The stream must report Position, because
    /// both the end bound and every loop test use it. Members absent from the message keep the
    /// value the instance already held, so passing a populated object merges into it. When a field
    /// occurs twice, the later assignment wins. A null instance comes back unchanged only if no
    /// recognised field is read; otherwise the first assignment throws NullReferenceException.
    /// </summary>
    public static GC_SYNC_GAMECONFIG DeserializeLengthDelimited(Stream stream, GC_SYNC_GAMECONFIG instance) {
      // Used only for the float fields, through ReadSingle, which takes four bytes in
      // little-endian order, the same order protocol buffers use for fixed32 values. It wraps the
      // caller's stream directly, so its reads move stream.Position just as the ProtocolParser
      // calls do, and the limit checks stay correct. The reader is never disposed, so the caller's
      // stream stays open after the method returns.
      var reader = new BinaryReader(stream);
      // The prefix counts only the body bytes that follow it, not the prefix itself. ReadUInt32
      // consumes the varint, so after this line the stream sits on the first key of the body. For
      // example, a single prefix byte 0x05 announces a five-byte body.
      long limit = ProtocolParser.ReadUInt32(stream);
      // Turns the relative byte count into the absolute stream position at which the body must
      // end. Holding it in a long lets a full 32-bit count plus a large Position add up without
      // wrapping. Trace: the prefix byte sits at position 100, so after reading it Position is
      // 101; with a count of 5 the limit becomes 106, and the loop must finish with Position
      // exactly 106.
      limit += stream.Position;
      // Each pass decodes one key and its value. The loop ends only through the break at the limit
      // or through an exception; every successful field read ends in continue, which returns here
      // for the next key.
      while (true) {
        // The bound is tested before each key is read. A body of length zero, where limit equals
        // the starting Position, therefore leaves the loop at once and returns the instance
        // untouched.
        if (stream.Position >= limit) {
          // Landing exactly on the limit is the only normal exit. Any bytes after it belong to
          // whatever the caller reads next and are left in the stream.
          if (stream.Position == limit) {
            break;
          }
          // A Position past the limit means the last value used bytes beyond the declared end. One
          // case is a string whose own length runs past the body; another is a prefix smaller than
          // the fields that follow it. The test runs only between fields, so the overrun is
          // reported after the offending value has already been stored on the instance.
          throw new InvalidOperationException("Read past max limit");
        }
        // Only the first byte of the key is read here. A key is the varint of (field number << 3)
        // | wire type, so for field numbers 1 to 15 the whole key is one byte below 128. The
        // switch below can then match it without any varint decoding.
        int keyByte = stream.ReadByte();
        // ReadByte returns -1 at end of stream. Reaching it here means the stream ended before the
        // position the prefix promised, so the body is truncated.
        if (keyByte == -1) {
          throw new EndOfStreamException();
        }
        // Fast path for one-byte keys. Each case value encodes both field and wire type: 13 is (1
        // << 3) | 5, field 1 as fixed32; 24 is (3 << 3) | 0, field 3 as varint; 120 is (15 << 3) |
        // 0, field 15 as varint. Because the wire type is part of the byte, a field sent with
        // another encoding misses these cases and falls to the general path, which has no case for
        // fields 1 to 15, so it is skipped. Field 2 has no case here or below and is always
        // skipped.
        switch (keyByte) {
          case 13:
            // Field 1 with wire type 5: the next four bytes are an IEEE 754 single, read
            // little-endian by the BinaryReader, so Position advances by exactly four.
            instance.CardAddExpReduceRate = reader.ReadSingle();
            // continue jumps straight back to the limit test. Without it, control would reach
            // ReadKey, which would decode this same byte again as a key, and the default branch
            // would then skip a further value's worth of bytes.
            continue;
          case 24:
            // Field 3 as varint. ReadUInt64 yields the full unsigned value and the cast keeps only
            // its low 32 bits, unless the project compiles with overflow checking. A negative int
            // sent as the usual ten-byte sign-extended varint therefore comes back intact:
            // 18446744073709551615 truncates to 0xFFFFFFFF, which is -1.
            instance.StaminaMaxParam = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // Key byte 32 is (4 << 3) | 0. Values outside the int range are not rejected; they
            // lose their upper bits, so 4294967301, which is 2^32 + 5, is stored as 5.
            instance.StaminaRecoverInterval = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.StaminaRecoverValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            // Key byte 48 is (6 << 3) | 0. Every integer case in this fast path uses the same
            // ReadUInt64-then-cast decoding; the cases differ only in which member receives the
            // value.
            instance.StaminaBuyValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.StaminaBuyTimesPerday = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            // Key byte 64 is (8 << 3) | 0. If field 8 arrived as fixed32 instead, its byte would
            // be 69, which matches no case here, and the value would later be skipped without
            // touching StaminaBuyParam1.
            instance.StaminaBuyParam1 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.StaminaBuyParam2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            // Key byte 80 is (10 << 3) | 0, field 10. A field that appears twice in one body is
            // simply assigned twice, and the instance keeps the later occurrence.
            instance.SecretShopRefershYuanBao = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.SecretShopRefreshInterval = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            // Key byte 96 is (12 << 3) | 0. Nothing here validates the decoded number against any
            // range; the member receives whatever the varint held, after the 32-bit truncation.
            instance.CardIntimacyExp1 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.CardIntimacyExp2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.CardIntimacyMaxLv = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            // Key byte 120, field 15, is the largest one-byte key matched here. Field 16 would
            // need (16 << 3) = 128, which sets the continuation bit and already takes two bytes.
            instance.GuildCreatePrice = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }

        // Decodes the full key, using the byte already consumed as its first varint byte. Field 18
        // as varint has key 144, sent as 0x90 0x01: the byte 0x90 matched nothing above, and
        // ReadKey combines it with 0x01 to give field 18, wire type 0. One-byte keys that missed
        // the fast path, such as 8 for field 1 as varint, also arrive here, with their field and
        // wire type taken from that single byte.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        // The three flags are computed once per key, and each case below tests the one flag that
        // matches the encoding its member expects. No case accepts Fixed64 or the group wire
        // types, so keys carrying those always end up skipped.
        bool varint = key.WireType == Wire.Varint;
        bool fixed32 = key.WireType == Wire.Fixed32;
        bool lengthDelimited = key.WireType == Wire.LengthDelimited;
        // Dispatch on field number alone. A case whose wire-type test fails runs break, which
        // leaves the switch and reaches the SkipKey call after it. A case that reads its value
        // runs continue and bypasses that call. Field numbers with no case go to default instead.
        // The cases are listed in ascending order, but the switch does not depend on that order.
        switch (key.Field) {
          case 0:
            // Field number 0 is not allowed in protocol buffers; a zero first byte, for instance,
            // decodes to it. Decoding stops here, and the caller receives a plain Exception while
            // the instance may already hold fields read before it.
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
          case 18:
            // From field 16 upward every key needs two bytes. Every field handled here is below
            // 2048, so every key in this switch is exactly two bytes long. If field 18 arrives
            // with a non-varint encoding, break skips its value and GuildTimelineCnt keeps its
            // prior value.
            if (!varint) break;
            instance.GuildTimelineCnt = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 19:
            if (!varint) break;
            instance.GuildMemberCnt = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 20:
            if (!varint) break;
            instance.SoulStarCopySceneOpenOfflineCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            if (!varint) break;
            // Booleans travel as varints. ProtocolParser.ReadBool reads that payload and converts
            // it to bool, here for field 21, whose key (21 << 3) | 0 = 168 is sent as 0xA8 0x01.
            instance.IsTalismanOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 22:
            if (!varint) break;
            instance.IsDrawCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 23:
            if (!varint) break;
            instance.IsDrawCardOpen_Normal = ProtocolParser.ReadBool(stream);
            continue;
          case 24:
            if (!varint) break;
            instance.IsDrawCardOpen_Advance = ProtocolParser.ReadBool(stream);
            continue;
          case 25:
            if (!varint) break;
            instance.IsDrawCardOpen_Leader = ProtocolParser.ReadBool(stream);
            continue;
          case 26:
            if (!varint) break;
            instance.IsDrawCardOpen_Team = ProtocolParser.ReadBool(stream);
            continue;
          case 27:
            if (!varint) break;
            instance.GuildImpeachTime4Admin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 28:
            if (!varint) break;
            instance.GuildImpeachTime4Regular = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 29:
            if (!varint) break;
            instance.NewPlayerStoryLine = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 30:
            if (!varint) break;
            instance.OrbmentAssistSlotAttachUpPercent = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 31:
            if (!varint) break;
            instance.OrbalMainAttrUpRatePercent3 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            if (!varint) break;
            instance.OrbalMainAttrUpRatePercent4 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 33:
            if (!varint) break;
            instance.OrbalMainAttrUpRatePercent5 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            if (!varint) break;
            instance.OrbalMainAttrUpRatePercent6 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 35:
            if (!varint) break;
            instance.OrbalAssistAttrUpRatePercent3 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 36:
            if (!varint) break;
            instance.OrbalAssistAttrUpRatePercent4 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 37:
            if (!varint) break;
            instance.OrbalAssistAttrUpRatePercent5 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 38:
            if (!varint) break;
            instance.OrbalAssistAttrUpRatePercent6 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 39:
            if (!varint) break;
            instance.MeleeTableId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            if (!varint) break;
            instance.StoryLevelSpiritFull = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 41:
            // Field 41 is a float and demands wire type 5. Its key is (41 << 3) | 5 = 333, sent as
            // 0xCD 0x02. If it arrives as a varint, the fixed32 test fails, the value is skipped,
            // and QuartzSellReduceRate is left as it was.
            if (!fixed32) break;
            instance.QuartzSellReduceRate = reader.ReadSingle();
            continue;
          case 42:
            if (!varint) break;
            instance.DrawCardCostYuanBaoAdvance = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 43:
            if (!varint) break;
            instance.DrawCardCostYuanBaoLeader = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 44:
            if (!fixed32) break;
            // Field 44's key is (44 << 3) | 5 = 357, sent as 0xE5 0x02. ReadSingle consumes
            // exactly four bytes, so the next pass starts on the following key.
            instance.CardExpCoinRate = reader.ReadSingle();
            continue;
          case 45:
            if (!varint) break;
            instance.CardStarPerCoin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 46:
            if (!varint) break;
            instance.DailySignOpen = ProtocolParser.ReadBool(stream);
            continue;
          // No case exists for field 47, so a field 47 in the stream lands in default and is
          // skipped. The same applies to every other missing number between handled ones.
          case 48:
            if (!varint) break;
            instance.GuildChangeNamePrice = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 49:
            if (!varint) break;
            instance.IsOpenPlayerChangeName = ProtocolParser.ReadBool(stream);
            continue;
          case 50:
            if (!varint) break;
            instance.PlayerChangeNamePrice = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 51:
            if (!varint) break;
            instance.VigourMaxValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 52:
            if (!varint) break;
            instance.VigourGatherCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 53:
            if (!varint) break;
            instance.ArenaOpenTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 54:
            if (!varint) break;
            instance.ArenaCloseTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 55:
            if (!varint) break;
            instance.ArenaProvisionalPlay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            if (!varint) break;
            instance.CardLoveNeedItem = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 57:
            if (!varint) break;
            instance.CardLoveInviteCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            if (!varint) break;
            instance.SoloWaitTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 59:
            if (!varint) break;
            instance.IsShareOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 60:
            if (!varint) break;
            instance.IsOpenRechargeClient = ProtocolParser.ReadBool(stream);
            continue;
          case 61:
            if (!varint) break;
            instance.RefreshSecretShopCost = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 62:
            if (!varint) break;
            instance.IsTutorialRepeatOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 63:
            if (!varint) break;
            instance.IsHeroDyeColorOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 64:
            if (!varint) break;
            instance.IsCardDyeColorOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 65:
            if (!varint) break;
            instance.IsIntimacyOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 66:
            if (!varint) break;
            instance.IsIncubationOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 67:
            if (!varint) break;
            instance.IsFirstChargeOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 68:
            if (!varint) break;
            instance.IsChargeFundOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 69:
            if (!varint) break;
            instance.ArenaWeekYuanBaoPlay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 70:
            if (!varint) break;
            instance.IsSocialOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 71:
            if (!varint) break;
            instance.FirstChargeGradeOne = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            if (!varint) break;
            instance.FirstChargeGradeTwo = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 73:
            if (!varint) break;
            instance.LevelFundPric = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            if (!varint) break;
            instance.LevelFundByLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 75:
            if (!varint) break;
            instance.LevelFundItemID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 76:
            if (!varint) break;
            instance.LevelFundGoodsID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 77:
            if (!varint) break;
            instance.IsDrawCardOpen_Advance_UP = ProtocolParser.ReadBool(stream);
            continue;
          case 78:
            if (!varint) break;
            // Fields read as long take the whole 64-bit varint and reinterpret it as signed.
            // Values up to long.MaxValue arrive unchanged, while a value such as 2^63 becomes
            // long.MinValue. Nothing here converts them into any other unit; the raw number is
            // stored.
            instance.DrawCardAdvanceUpNoticeTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 79:
            if (!varint) break;
            // Paired begin and end values like these are assigned independently, each as its own
            // key arrives. No relation between them is checked, and either may be missing while
            // the other is set.
            instance.DrawCardAdvanceUpBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            if (!varint) break;
            instance.DrawCardAdvanceUpEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 81:
            if (!fixed32) break;
            // Field 81's key is (81 << 3) | 5 = 653, sent as 0x8D 0x05; the float follows as four
            // little-endian bytes.
            instance.LoginPlatCoinAddPercent = reader.ReadSingle();
            continue;
          case 82:
            if (!varint) break;
            instance.SocialGameID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 83:
            if (!varint) break;
            instance.IsLevelAwardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 84:
            if (!fixed32) break;
            instance.QQSVipCoinAddPercent = reader.ReadSingle();
            continue;
          case 85:
            if (!varint) break;
            instance.IsActivityDailySignOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 86:
            if (!varint) break;
            instance.ActivityDailySignBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 87:
            if (!varint) break;
            instance.ActivityDailySignEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            if (!varint) break;
            instance.ActivityDailySignCurSaveMaxNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 89:
            if (!varint) break;
            instance.ActivityDailySignAllSaveMaxNum_Normal = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 90:
            if (!varint) break;
            instance.ActivityDailySignAllSaveMaxNum_Recharge = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // The numbering jumps from 90 to 94; fields 91 to 93 reach default and are skipped.
          case 94:
            if (!varint) break;
            instance.IsOpenPatFace = ProtocolParser.ReadBool(stream);
            continue;
          case 95:
            if (!varint) break;
            instance.BattleTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            if (!varint) break;
            instance.IsCollectionCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 97:
            if (!varint) break;
            instance.IsCollectionStarOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 98:
            if (!varint) break;
            instance.IsCollectionTalismanOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 99:
            if (!varint) break;
            instance.IsExtraAwardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 100:
            if (!varint) break;
            instance.IsExchangeShopOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 101:
            if (!varint) break;
            instance.VigourRecoverInterval = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 102:
            if (!varint) break;
            instance.IsMSDKQQWXOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 103:
            if (!varint) break;
            instance.IsPieceDonateOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 104:
            if (!varint) break;
            instance.PieceDonateMaxCountPerDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 105:
            if (!varint) break;
            instance.ReputationOverPoint = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 106:
            if (!varint) break;
            instance.YardMaxCardNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 107:
            if (!varint) break;
            instance.IsMonthCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 108:
            if (!varint) break;
            instance.IsRechargeCardAwardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 109:
            if (!varint) break;
            instance.IsOpenHeadFrame = ProtocolParser.ReadBool(stream);
            continue;
          case 110:
            if (!fixed32) break;
            // Field 110's key is (110 << 3) | 5 = 885, sent as 0xF5 0x06. A varint sent under this
            // field number is discarded rather than converted to float.
            instance.GuildShopPriceFactor = reader.ReadSingle();
            continue;
          case 111:
            if (!varint) break;
            instance.IsWeekCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 112:
            if (!varint) break;
            instance.TeamInviteCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 113:
            if (!varint) break;
            instance.IsOpenYuanBao2GoldCoin = ProtocolParser.ReadBool(stream);
            continue;
          case 114:
            if (!varint) break;
            instance.YuanBao2GoldCoin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 115:
            if (!varint) break;
            instance.IntimacyUnLockCallCard = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 116:
            if (!varint) break;
            instance.IntimacyUnLockCallCardRelax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 117:
            if (!varint) break;
            instance.WorldChatCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 118:
            if (!varint) break;
            instance.GuildChatCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 119:
            if (!varint) break;
            instance.SendReqAccountPerSize = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            if (!varint) break;
            instance.IsActivityRechargeOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 121:
            if (!varint) break;
            instance.HeroSkillUnLock1 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 122:
            if (!varint) break;
            instance.HeroSkillUnLock2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 123:
            if (!varint) break;
            instance.IsOpenTreasuresShop = ProtocolParser.ReadBool(stream);
            continue;
          case 124:
            if (!varint) break;
            instance.TreasuresShopDuration = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 125:
            if (!varint) break;
            instance.GuildApplyMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 126:
            if (!varint) break;
            instance.GuildApplyOverdueTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 127:
            if (!varint) break;
            instance.GuildApplyOneKeyCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 128:
            if (!varint) break;
            instance.YardOpRecTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 129:
            if (!varint) break;
            instance.YardCardIntimacy = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 130:
            if (!varint) break;
            instance.AsyncPVPRefreshCost = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 131:
            if (!varint) break;
            instance.CardRelaxAnimCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 132:
            if (!varint) break;
            instance.VigourRecoverValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 133:
            if (!varint) break;
            instance.IsGuildOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 134:
            if (!varint) break;
            instance.IsGuildSceneOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 135:
            if (!varint) break;
            instance.IsTraitSkillOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 136:
            if (!varint) break;
            instance.IsSocialSpaceOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 137:
            if (!varint) break;
            instance.TutorialFinishFaceDir = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 138:
            if (!varint) break;
            instance.IsOpenHangPiece = ProtocolParser.ReadBool(stream);
            continue;
          case 139:
            if (!varint) break;
            instance.ShareQuartzNeedStar = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 140:
            if (!varint) break;
            instance.CardAwakeningSkillChangeCost = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 141:
            if (!varint) break;
            instance.ArenaOpenTime2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 142:
            if (!varint) break;
            instance.ArenaCloseTime2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 143:
            if (!varint) break;
            instance.GuildAnswerHour = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 144:
            if (!varint) break;
            instance.GuildAnswerMinute = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 145:
            if (!varint) break;
            instance.GuildAnswerDelta = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 146:
            if (!varint) break;
            instance.GuildAnswerWaitTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 147:
            if (!varint) break;
            instance.GuildAnswerCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 148:
            if (!varint) break;
            instance.SpotDiffCopySceneOpen = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 149:
            if (!varint) break;
            instance.SpotDiffRoundCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 150:
            if (!varint) break;
            instance.SpotDiffDayPlayCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 151:
            if (!varint) break;
            instance.SpotDiffRoundTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 152:
            if (!varint) break;
            instance.SpotDiffWrongLockTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 153:
            if (!varint) break;
            instance.GuildContributeCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 154:
            if (!varint) break;
            instance.IsOpenMonsterFish = ProtocolParser.ReadBool(stream);
            continue;
          case 155:
            if (!varint) break;
            instance.MonsterFishMaxCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 156:
            if (!varint) break;
            instance.SpotDiffDiffCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 157:
            if (!varint) break;
            instance.SpotDiffCopySceneId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 158:
            if (!varint) break;
            instance.IsCardStarAwardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 159:
            if (!varint) break;
            instance.OpenAwakenMatCopySceneCostLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 160:
            if (!varint) break;
            instance.OpenAwakenMatCopySceneCostYao = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 161:
            if (!varint) break;
            instance.OpenAwakenMatCopySceneCostRen = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 162:
            if (!varint) break;
            instance.OpenAwakenMatCopySceneCostHen = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 163:
            if (!varint) break;
            instance.IsStaminaExpStoreOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 164:
            if (!varint) break;
            instance.FairTicketItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 165:
            if (!varint) break;
            instance.FairCountDownTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 166:
            if (!varint) break;
            instance.FairGameTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 167:
            if (!fixed32) break;
            // Field 167's key is (167 << 3) | 5 = 1341, sent as 0xBD 0x0A. This float and the ones
            // in the fields just after it are each decoded on their own; no case reads two values
            // at once.
            instance.FairBillTimeMax = reader.ReadSingle();
            continue;
          case 168:
            if (!fixed32) break;
            instance.FairBillChanceTime = reader.ReadSingle();
            continue;
          case 169:
            if (!varint) break;
            instance.FairComboScore = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 170:
            if (!fixed32) break;
            instance.FairChangeCardTime = reader.ReadSingle();
            continue;
          case 171:
            if (!fixed32) break;
            instance.FairMagicBackTime = reader.ReadSingle();
            continue;
          case 172:
            if (!fixed32) break;
            instance.FairBillProtectTime = reader.ReadSingle();
            continue;
          case 173:
            if (!varint) break;
            instance.MonsterFishCopySceneOpen = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 174:
            if (!varint) break;
            instance.MonsterFishStartTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 175:
            if (!varint) break;
            instance.MonsterFishEndTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 176:
            if (!varint) break;
            instance.LoanMaxPerDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 177:
            if (!varint) break;
            instance.MonsterFishNPCId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 178:
            if (!varint) break;
            instance.IsRankOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 179:
            if (!varint) break;
            instance.IsScreenShotOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 180:
            if (!varint) break;
            instance.DailyContinueCircleAddDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 181:
            if (!varint) break;
            instance.FairNoTicketStamina = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 182:
            if (!varint) break;
            instance.FairNoTicketDayPlayMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 183:
            if (!varint) break;
            instance.OpenAwakenMatCopyTeamBattle = ProtocolParser.ReadBool(stream);
            continue;
          case 184:
            if (!varint) break;
            instance.OpenAwakenMatCopyTeam10Battle = ProtocolParser.ReadBool(stream);
            continue;
          case 185:
            if (!varint) break;
            instance.IsSoulStarCopySceneTeamBattleOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 186:
            if (!varint) break;
            instance.IsSoulStarCopySceneTeam10BattleOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 187:
            if (!varint) break;
            instance.IsLimitedTimeRebateOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 188:
            if (!varint) break;
            instance.IsLongTimeRebateOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 189:
            if (!varint) break;
            instance.IsGuildBossTrailOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 190:
            if (!varint) break;
            instance.IsCollectionOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 191:
            if (!varint) break;
            instance.LoanEarnPerBattle = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 192:
            if (!varint) break;
            instance.LoanCoinPerBattle = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 193:
            if (!fixed32) break;
            instance.FairBillComboChanceFactor = reader.ReadSingle();
            continue;
          case 194:
            if (!fixed32) break;
            instance.FairBillChanceTimeMin = reader.ReadSingle();
            continue;
          case 195:
            if (!varint) break;
            instance.IsMeleeOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 196:
            if (!varint) break;
            instance.IsGuildGroupOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 197:
            if (!fixed32) break;
            instance.SpotDiffReadyTime = reader.ReadSingle();
            continue;
          case 198:
            if (!varint) break;
            instance.SpotDiffCountDownTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 199:
            if (!varint) break;
            instance.UnlockLevelSummonCard4 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 200:
            if (!varint) break;
            instance.UnlockLevelSummonCard5 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 201:
            if (!varint) break;
            instance.OpenFriendPoint = ProtocolParser.ReadBool(stream);
            continue;
          case 202:
            if (!varint) break;
            instance.IsOpenDrawCardLoading = ProtocolParser.ReadBool(stream);
            continue;
          case 203:
            if (!lengthDelimited) break;
            // Field 203 is the first length-delimited field here; its key (203 << 3) | 2 = 1626 is
            // sent as 0xDA 0x0C. ProtocolParser.ReadString consumes the string's own length prefix
            // and its bytes. If that length reaches past the body limit, the string is still
            // stored, and the overrun is caught only by the limit test at the top of the next
            // pass.
            instance.SoundDownloadTiggerMissionId = ProtocolParser.ReadString(stream);
            continue;
          case 204:
            if (!varint) break;
            instance.YardNotesWonderfulCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 205:
            if (!varint) break;
            instance.YardNotesWondefulDoor = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 206:
            if (!varint) break;
            instance.IncubationCardStar = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 207:
            if (!varint) break;
            instance.MonthWineOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 208:
            if (!varint) break;
            instance.MonthWineBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 209:
            if (!varint) break;
            instance.MonthWineEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 210:
            if (!varint) break;
            instance.IsSpotDiffOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 211:
            if (!varint) break;
            instance.IsMonthActivityOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 212:
            if (!varint) break;
            instance.MonthActivityBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 213:
            if (!varint) break;
            instance.MonthActivityEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 214:
            if (!varint) break;
            instance.MonthWineGoodsID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 215:
            if (!varint) break;
            instance.IsForceClientUpdate = ProtocolParser.ReadBool(stream);
            continue;
          case 216:
            if (!varint) break;
            instance.ForceClientUpdateResVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 217:
            if (!varint) break;
            instance.FriendNumMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 218:
            if (!varint) break;
            instance.MonthWineDropPreviewId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 219:
            if (!varint) break;
            instance.bOrbmentOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 220:
            if (!varint) break;
            instance.IsOpenArenaChat = ProtocolParser.ReadBool(stream);
            continue;
          case 221:
            if (!varint) break;
            instance.IsOpenTitle = ProtocolParser.ReadBool(stream);
            continue;
          case 222:
            if (!varint) break;
            instance.OpenTitleLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 223:
            if (!varint) break;
            instance.IsForceDisplayTitle = ProtocolParser.ReadBool(stream);
            continue;
          case 224:
            if (!varint) break;
            instance.ForceTitleId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 225:
            if (!varint) break;
            instance.ForceDisplayTitleBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 226:
            if (!varint) break;
            instance.ForceDisplayTitleEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 227:
            if (!varint) break;
            instance.IsSoulstarCopyAssistantOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 228:
            if (!varint) break;
            instance.NewCopyAssistantConsume = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 229:
            if (!varint) break;
            instance.NewCopyAssistantBattleFailMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 230:
            if (!varint) break;
            instance.NewCopyAssistantTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 231:
            if (!varint) break;
            instance.NewCopyAssistantMaxPer = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 232:
            if (!varint) break;
            instance.GuildBossTrailStamina = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 233:
            if (!varint) break;
            instance.IsAwakenCopyAssistantOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 234:
            if (!varint) break;
            instance.IsOfflineMissionOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 235:
            if (!fixed32) break;
            instance.OfflineMissionCardUpRate = reader.ReadSingle();
            continue;
          case 236:
            if (!varint) break;
            instance.OfflineMissionRefreshInterval = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 237:
            if (!varint) break;
            instance.SoundDownloadPreviewId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 238:
            if (!varint) break;
            instance.IsOpenSubscription = ProtocolParser.ReadBool(stream);
            continue;
          case 239:
            if (!varint) break;
            instance.SubscriptionGoodsID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 240:
            if (!varint) break;
            instance.QuartzStoneAdd = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 241:
            if (!varint) break;
            instance.IsOpenLottery = ProtocolParser.ReadBool(stream);
            continue;
          case 242:
            if (!varint) break;
            instance.IsReplacement = ProtocolParser.ReadBool(stream);
            continue;
          case 243:
            if (!varint) break;
            instance.IsOpenBlessBag = ProtocolParser.ReadBool(stream);
            continue;
          case 244:
            if (!varint) break;
            instance.BlessBagPhase = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 245:
            if (!varint) break;
            instance.BlessBagStartDate = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 246:
            if (!varint) break;
            instance.BlessBagEndDate = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 247:
            if (!varint) break;
            instance.IsDefenderOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 248:
            if (!varint) break;
            instance.DefenderCostGuildGold = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 249:
            if (!varint) break;
            instance.DefenderStartTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 250:
            if (!varint) break;
            instance.DefenderEndTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 251:
            if (!varint) break;
            instance.DefenderOpenDayRange = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 252:
            if (!varint) break;
            instance.DefenderStartReadyTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 253:
            if (!varint) break;
            instance.IsOpenCardCosply = ProtocolParser.ReadBool(stream);
            continue;
          case 254:
            if (!varint) break;
            instance.CosplyItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 255:
            if (!varint) break;
            instance.CosplyChooseRoleCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 256:
            if (!varint) break;
            // Field 256 as varint has key 2048, sent as 0x80 0x10. Its first byte carries no
            // payload bits of its own, so only the second byte tells this key apart from others
            // that start with 0x80.
            instance.IsOpenluckemperor = ProtocolParser.ReadBool(stream);
            continue;
          case 257:
            if (!varint) break;
            instance.LuckemperorAwardStartTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 258:
            if (!varint) break;
            instance.LuckemperorAwardDurationTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 259:
            if (!varint) break;
            instance.AreaId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 260:
            if (!varint) break;
            instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 261:
            if (!varint) break;
            instance.Partition = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 262:
            if (!varint) break;
            instance.GuildOwnerTitleId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 263:
            if (!varint) break;
            instance.DrawCardUpAwardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 264:
            if (!varint) break;
            instance.DefenderCollectCostTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 265:
            if (!varint) break;
            instance.DefenderStage1Time = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 266:
            if (!varint) break;
            instance.QQWXFriendRankSize = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 267:
            if (!varint) break;
            instance.QQWXFriendRankExpireTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 268:
            if (!varint) break;
            instance.IsBombOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 269:
            if (!varint) break;
            instance.BombCopySceneOpen = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 270:
            if (!varint) break;
            instance.BombReadyTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 271:
            if (!varint) break;
            instance.BombPlayerHp = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 272:
            if (!varint) break;
            instance.BombRadiusSmall = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 273:
            if (!varint) break;
            instance.BombRadiusBig = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 274:
            if (!varint) break;
            instance.BombDisposalTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 275:
            if (!varint) break;
            instance.BombDisposalOpTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 276:
            if (!fixed32) break;
            // Field 276's key is (276 << 3) | 5 = 2213, sent as 0xA5 0x11.
            instance.BombDisposalDist = reader.ReadSingle();
            continue;
          case 277:
            if (!varint) break;
            instance.BombScoreFactorDisposal = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 278:
            if (!varint) break;
            instance.BombScoreFactorTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 279:
            if (!varint) break;
            // Coordinates such as these pass through the same truncating int cast. A negative
            // value decodes correctly only if the sender wrote the sign-extended 64-bit varint. No
            // check here compares the minimum members with the maximum ones.
            instance.BombMapMinX = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 280:
            if (!varint) break;
            instance.BombMapMaxX = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 281:
            if (!varint) break;
            instance.BombMapMinZ = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 282:
            if (!varint) break;
            instance.BombMapMaxZ = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 283:
            if (!varint) break;
            instance.BombMaxAwardTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          // Fields 284 to 288 have no case and are skipped through default.
          case 289:
            if (!varint) break;
            instance.EnableWrapListAsyncRefresh = ProtocolParser.ReadBool(stream);
            continue;
          case 290:
            if (!varint) break;
            instance.EnableNpcAsyncCreate = ProtocolParser.ReadBool(stream);
            continue;
          case 291:
            if (!varint) break;
            instance.DefenderBossChallengeCD = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 292:
            if (!varint) break;
            instance.IsOpenSoundDownload = ProtocolParser.ReadBool(stream);
            continue;
          case 293:
            if (!varint) break;
            instance.IsOpenFriendsHelp = ProtocolParser.ReadBool(stream);
            continue;
          case 294:
            if (!varint) break;
            instance.FriendsHelpAllPreviewId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 295:
            if (!varint) break;
            instance.IncubationCardId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 296:
            if (!varint) break;
            instance.IsOpenCloudSummon = ProtocolParser.ReadBool(stream);
            continue;
          case 297:
            if (!varint) break;
            instance.CloudSummonBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 298:
            if (!varint) break;
            instance.CloudSummonEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 299:
            if (!varint) break;
            instance.DrawCardTeamOpenTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 300:
            if (!varint) break;
            instance.IsOpenInstallChannelLimit = ProtocolParser.ReadBool(stream);
            continue;
          case 301:
            if (!varint) break;
            instance.IsOpenSubScribe = ProtocolParser.ReadBool(stream);
            continue;
          case 302:
            if (!varint) break;
            instance.IsOpenCredit = ProtocolParser.ReadBool(stream);
            continue;
          case 303:
            if (!fixed32) break;
            // Field 303's key is (303 << 3) | 5 = 2429, sent as 0xFD 0x12. The three offset floats
            // in fields 303 to 305 each need wire type 5 separately; one mismatched axis is
            // skipped while the others are still set.
            instance.BombSceneOffsetX = reader.ReadSingle();
            continue;
          case 304:
            if (!fixed32) break;
            instance.BombSceneOffsetY = reader.ReadSingle();
            continue;
          case 305:
            if (!fixed32) break;
            instance.BombSceneOffsetZ = reader.ReadSingle();
            continue;
          case 306:
            if (!varint) break;
            instance.FriendsHelpBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 307:
            if (!varint) break;
            instance.FriendsHelpEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 308:
            if (!varint) break;
            instance.FriendsHelpTdBuyStaminaTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 309:
            if (!varint) break;
            instance.FriendsHelpTdStaminaCanTriggerTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 310:
            if (!varint) break;
            instance.FriendsHelpSoulFailTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 311:
            if (!varint) break;
            instance.FriendsHelpTdSoulCanTriggerTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 312:
            if (!varint) break;
            instance.DefenderMonsterAttackDamage = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 313:
            if (!varint) break;
            instance.DefenderEliteAttackDamage = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 314:
            if (!varint) break;
            instance.DefenderMonsterExplodeDamage = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 315:
            if (!varint) break;
            instance.DefenderEliteExplodeDamage = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 316:
            if (!varint) break;
            instance.DefenderBossAttackDamage = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 317:
            if (!varint) break;
            instance.DefenderBossBattleFuryRound = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 318:
            if (!varint) break;
            instance.CloudSummonOpenServiceBegin = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 319:
            if (!varint) break;
            instance.CloudSummonOpenServiceEnd = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 320:
            if (!varint) break;
            instance.BombMemberCnt = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 321:
            if (!varint) break;
            instance.IsOpenGiftCenter = ProtocolParser.ReadBool(stream);
            continue;
          case 322:
            if (!varint) break;
            instance.IsOpenIntegration = ProtocolParser.ReadBool(stream);
            continue;
          case 323:
            if (!varint) break;
            instance.IsOpenGameLine = ProtocolParser.ReadBool(stream);
            continue;
          case 324:
            if (!varint) break;
            instance.IsOpenWXVideo = ProtocolParser.ReadBool(stream);
            continue;
          case 325:
            if (!varint) break;
            instance.IsOpenBuluo = ProtocolParser.ReadBool(stream);
            continue;
          case 326:
            if (!varint) break;
            instance.IsOpenHeartVip = ProtocolParser.ReadBool(stream);
            continue;
          case 327:
            if (!varint) break;
            instance.IsOpenQQESports = ProtocolParser.ReadBool(stream);
            continue;
          case 328:
            if (!varint) break;
            instance.IsOpenSpecialFlow = ProtocolParser.ReadBool(stream);
            continue;
          case 329:
            if (!varint) break;
            instance.IsOpenFreeFlow = ProtocolParser.ReadBool(stream);
            continue;
          case 330:
            if (!varint) break;
            instance.IsOpenProtectGrow = ProtocolParser.ReadBool(stream);
            continue;
          case 331:
            if (!varint) break;
            // IsOpenSharePacket is decoded as an integer, not through ReadBool, so whatever number
            // the varint holds is stored as is: a payload of 2 stays 2 rather than becoming true.
            // The key bytes for field 331 are 0xD8 0x14.
            instance.IsOpenSharePacket = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 332:
            if (!varint) break;
            instance.IsOpenCommunity = ProtocolParser.ReadBool(stream);
            continue;
          case 333:
            if (!varint) break;
            instance.IsOpenCDKEY = ProtocolParser.ReadBool(stream);
            continue;
          case 334:
            if (!varint) break;
            instance.OpenTeamFriendInviteQQWX = ProtocolParser.ReadBool(stream);
            continue;
          case 335:
            if (!varint) break;
            instance.IsDrawCardBubbleOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 336:
            if (!varint) break;
            instance.IsOpenPandoraShop = ProtocolParser.ReadBool(stream);
            continue;
          case 337:
            if (!varint) break;
            instance.IsOpenAddQQFriend = ProtocolParser.ReadBool(stream);
            continue;
          case 338:
            if (!varint) break;
            instance.IsShareToSinaWeiBoOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 339:
            if (!varint) break;
            instance.IsOpenWXGameCenter = ProtocolParser.ReadBool(stream);
            continue;
          case 340:
            if (!varint) break;
            instance.IsOpenluckemperorShare = ProtocolParser.ReadBool(stream);
            continue;
          case 341:
            if (!varint) break;
            instance.LuckemperorStartDate = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 342:
            if (!varint) break;
            instance.LuckemperorEndDate = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 343:
            if (!varint) break;
            instance.IsAROpen = ProtocolParser.ReadBool(stream);
            continue;
          case 344:
            if (!varint) break;
            instance.IsOpenPreRole = ProtocolParser.ReadBool(stream);
            continue;
          case 345:
            if (!varint) break;
            instance.RichmanBeginDate = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 346:
            if (!varint) break;
            instance.RichmanEndDate = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 347:
            if (!varint) break;
            instance.BombStunTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 348:
            if (!varint) break;
            instance.RichmanDiceItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 349:
            if (!varint) break;
            instance.RichmanFinalCellId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 350:
            if (!varint) break;
            instance.IsOpenDrawCardIosComment = ProtocolParser.ReadBool(stream);
            continue;
          case 351:
            if (!varint) break;
            instance.IsOpenWelfareShare = ProtocolParser.ReadBool(stream);
            continue;
          case 352:
            if (!varint) break;
            instance.OpenWelfareShareLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 353:
            if (!varint) break;
            instance.WelfareShareBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 354:
            if (!varint) break;
            instance.WelfareShareEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 355:
            if (!varint) break;
            instance.IsOpenSugarCruise = ProtocolParser.ReadBool(stream);
            continue;
          case 356:
            if (!varint) break;
            instance.SugarCruiseVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 357:
            if (!varint) break;
            instance.SugarCruiseBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 358:
            if (!varint) break;
            instance.SugarCruiseEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 359:
            if (!varint) break;
            instance.SugarCruiseMilepostAwardDrop = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 360:
            if (!varint) break;
            instance.SugarCruiseMilepostNeedNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 361:
            if (!varint) break;
            instance.SugarCruiseDailyTaskNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 362:
            if (!varint) break;
            instance.SugarCruiseNeedMateriaNum = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 363:
            if (!varint) break;
            instance.IsStarSoulAdvOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 364:
            if (!varint) break;
            instance.IsOpenCelebration = ProtocolParser.ReadBool(stream);
            continue;
          case 365:
            if (!varint) break;
            instance.ReCallBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 366:
            if (!varint) break;
            instance.ReCallEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 367:
            if (!varint) break;
            instance.IsOpenReCall = ProtocolParser.ReadBool(stream);
            continue;
          case 368:
            if (!varint) break;
            instance.IsOpenRegression = ProtocolParser.ReadBool(stream);
            continue;
          case 369:
            if (!varint) break;
            instance.RegressionEndTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 370:
            if (!varint) break;
            instance.IsOpenMonthPoem = ProtocolParser.ReadBool(stream);
            continue;
          case 371:
            if (!varint) break;
            instance.OpenMonthPoemLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 372:
            if (!varint) break;
            instance.MonthPoemBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 373:
            if (!varint) break;
            instance.MonthPoemEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 374:
            if (!varint) break;
            instance.MonthPoemGoodsID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 375:
            if (!varint) break;
            instance.RoguelikeFloorMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 376:
            if (!varint) break;
            instance.RoguelikeRoadCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 377:
            if (!varint) break;
            instance.RoguelikeCardBagSize = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 378:
            if (!varint) break;
            instance.RoguelikeBattleFailDecHealth = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 379:
            if (!varint) break;
            instance.RoguelikeEquipBagSize = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 380:
            if (!varint) break;
            instance.RoguelikeCardAwakenCost1 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 381:
            if (!varint) break;
            instance.RoguelikeCardAwakenCost2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 382:
            if (!varint) break;
            instance.RoguelikeCardAwakenCost3 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 383:
            if (!varint) break;
            instance.RoguelikeBattleHealthReq = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 384:
            if (!varint) break;
            instance.RoguelikeCardSkillLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 385:
            if (!varint) break;
            instance.ReCallLapsedDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 386:
            if (!lengthDelimited) break;
            // Field 386 is the second string here; its key (386 << 3) | 2 = 3090 is sent as 0x92
            // 0x18. It follows the same length-prefixed rules as field 203, and a mismatched wire
            // type skips it and leaves MonthPoemPreviewIds unchanged.
            instance.MonthPoemPreviewIds = ProtocolParser.ReadString(stream);
            continue;
          case 387:
            if (!varint) break;
            instance.ReCallMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 388:
            if (!varint) break;
            instance.RegressionDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 389:
            if (!varint) break;
            instance.RegressionDropID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 390:
            if (!varint) break;
            instance.ProtectCarrotOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 391:
            if (!varint) break;
            instance.ProtectCarrotDropID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 392:
            if (!varint) break;
            instance.ProtectCarrotBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 393:
            if (!varint) break;
            instance.ProtectCarrotEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 394:
            if (!varint) break;
            instance.SendCardItemPrice = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 395:
            if (!varint) break;
            instance.MaxDrawCardItemRecvCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 396:
            if (!varint) break;
            instance.DrawCardItemSendExtraCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 397:
            if (!varint) break;
            instance.IsOpenReviewiOS = ProtocolParser.ReadBool(stream);
            continue;
          case 398:
            if (!varint) break;
            instance.SugarCruiseMilepostPreviewDropId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 399:
            if (!varint) break;
            instance.IsGiveDrawCardItemOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 400:
            if (!varint) break;
            instance.IsOpenExchangeGift = ProtocolParser.ReadBool(stream);
            continue;
          case 401:
            if (!varint) break;
            instance.MaxExchangeGiftBegTimesPerday = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 402:
            if (!varint) break;
            instance.IsFuLingBurnOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 403:
            if (!varint) break;
            instance.IsOpenConsumeCardShop = ProtocolParser.ReadBool(stream);
            continue;
          case 404:
            if (!varint) break;
            instance.CardBagCapacity = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 405:
            if (!varint) break;
            instance.CardBurnRDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 406:
            if (!varint) break;
            instance.CardBurnSRDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 407:
            if (!varint) break;
            instance.CardBurnSSRDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 408:
            if (!varint) break;
            instance.CardBurnURDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 409:
            if (!varint) break;
            instance.CardBurnCheckStar = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 410:
            if (!varint) break;
            instance.PuzzledRedEnvelopOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 411:
            if (!varint) break;
            instance.PuzzledRedEnvelopBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 412:
            if (!varint) break;
            instance.PuzzledRedEnvelopEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 413:
            if (!varint) break;
            instance.ReCallFriendLapsed = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 414:
            if (!varint) break;
            instance.GVGBeginHour = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 415:
            if (!varint) break;
            instance.GVGBeginMin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 416:
            if (!varint) break;
            instance.GVGEndHour = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 417:
            if (!varint) break;
            instance.GVGEndMin = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 418:
            if (!varint) break;
            instance.GVGDefendMemberMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 419:
            if (!varint) break;
            instance.GVGAttackTotalScore = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 420:
            if (!varint) break;
            instance.GVGDefendSecGuildScore = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 421:
            if (!varint) break;
            instance.GVGPlayerAttackMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 422:
            if (!varint) break;
            instance.IsOpenSuperR = ProtocolParser.ReadBool(stream);
            continue;
          case 423:
            if (!varint) break;
            instance.IsOpenGRobot = ProtocolParser.ReadBool(stream);
            continue;
          case 424:
            if (!varint) break;
            instance.GVGJoinNeedMember = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 425:
            if (!varint) break;
            instance.IsOpenServerUIC = ProtocolParser.ReadBool(stream);
            continue;
          case 426:
            if (!varint) break;
            instance.GVGActiveDataInterval = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 427:
            if (!varint) break;
            instance.IsKickDrawCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 428:
            if (!varint) break;
            instance.IsSwitchCaptainOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 429:
            if (!varint) break;
            instance.ReCallShareNumber = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 430:
            if (!varint) break;
            instance.GVGJoinWeekDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 431:
            if (!varint) break;
            instance.GVGPointWeekDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 432:
            if (!varint) break;
            instance.GVGOutWeekDay = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 433:
            if (!varint) break;
            instance.GuildBattleAttackPointPoint = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 434:
            if (!varint) break;
            instance.IsGuildBattleOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 435:
            if (!varint) break;
            instance.GuildBattleTieRound = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 436:
            if (!varint) break;
            instance.IsOpenGuildCore = ProtocolParser.ReadBool(stream);
            continue;
          case 437:
            if (!varint) break;
            instance.GuildCenterCoreLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 438:
            if (!varint) break;
            instance.FestivalBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 439:
            if (!varint) break;
            instance.FestivalEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 440:
            if (!varint) break;
            instance.IsBanPickOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 441:
            if (!varint) break;
            instance.BanPickTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 442:
            if (!varint) break;
            instance.IsCardThemeDayOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 443:
            if (!varint) break;
            instance.IsYardFeedRabbitOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 444:
            if (!varint) break;
            instance.OpenFeedRabbitNeedYardMinLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 445:
            if (!varint) break;
            instance.TodayYardRabbitOwnerFeedMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 446:
            if (!varint) break;
            instance.TodayYardRabbitGuestFeedMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 447:
            if (!varint) break;
            instance.TodayYardRabbitFeedOtherMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 448:
            if (!varint) break;
            instance.YardRabbitStageOne = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 449:
            if (!varint) break;
            instance.YardRabbitStageTwo = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 450:
            if (!varint) break;
            instance.YardRabbitStageThree = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 451:
            if (!varint) break;
            instance.YardRabbitDailyGrowthMaxValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 452:
            if (!varint) break;
            instance.YardPerFineFoodAddValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 453:
            if (!varint) break;
            instance.YardPerRabbitFeedFineFoodMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 454:
            if (!varint) break;
            instance.YardMemberJoinRabbitBattleMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 455:
            if (!varint) break;
            instance.YardRabbitSatietyMaxValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 456:
            if (!varint) break;
            instance.YardRabbitNutritionMaxValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 457:
            if (!varint) break;
            instance.YardRabbitMoodMaxValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 458:
            if (!varint) break;
            instance.YardRabbitBattlePreviewDropId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 459:
            if (!varint) break;
            instance.BanPickAreanLevel = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 460:
            if (!varint) break;
            instance.IsCraftCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 461:
            if (!varint) break;
            instance.IsQuickChangeCardOpen = ProtocolParser.ReadBool(stream);
            continue;
          case 462:
            if (!varint) break;
            instance.CardBabyCountMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 463:
            if (!varint) break;
            instance.GuildTreasureScoopNumber = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 464:
            if (!varint) break;
            instance.IsOpenMentorTask = ProtocolParser.ReadBool(stream);
            continue;
          case 465:
            if (!varint) break;
            instance.TreasureNpcTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 466:
            if (!varint) break;
            instance.BeNewbeeMaxCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 467:
            if (!varint) break;
            instance.IsOpenNewbee = ProtocolParser.ReadBool(stream);
            continue;
          case 468:
            if (!varint) break;
            instance.WorldBossBeginTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 469:
            if (!varint) break;
            instance.WorldBossBattleEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 470:
            if (!varint) break;
            instance.WorldBossAllEndTime = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 471:
            if (!varint) break;
            instance.WorldBossEnergyMax = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 472:
            if (!varint) break;
            instance.EnergyRecoverInterval = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 473:
            if (!varint) break;
            instance.EnergyRecoverValue = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 474:
            if (!varint) break;
            instance.EnergyBuyCostYuanBao = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 475:
            if (!varint) break;
            instance.EnergyBuyInc = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 476:
            if (!varint) break;
            instance.WorldBossTicketItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 477:
            if (!varint) break;
            instance.WorldBossCreateCostTicket = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 478:
            if (!varint) break;
            instance.WorldBossSpecialCardId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 479:
            if (!varint) break;
            instance.WorldBossCoinItemId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 480:
            if (!varint) break;
            instance.WorldBossFighterDailyCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 481:
            if (!varint) break;
            instance.WorldBossBattlePos = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 482:
            if (!varint) break;
            instance.CardThemeDayAgreeAwardMinCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 483:
            if (!varint) break;
            instance.CardThemeDayAgreeAwardYuanBaoCount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 484:
            if (!varint) break;
            instance.TreasureDayBuryNumber = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 485:
            if (!varint) break;
            instance.IsOpenYardProd = ProtocolParser.ReadBool(stream);
            continue;
          case 486:
            if (!varint) break;
            instance.IsOpenPandoraFeature = ProtocolParser.ReadBool(stream);
            continue;
          case 487:
            if (!varint) break;
            instance.QuartzBagSize = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 488:
            if (!varint) break;
            instance.WorldBossSpecialCardScoreFactor = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 489:
            if (!varint) break;
            instance.IsOpenTeamOneMoreTime = ProtocolParser.ReadBool(stream);
            continue;
          case 548:
            if (!varint) break;
            // Numbers 490 to 547 have no case, so any of them is skipped by default. Field 548's
            // key is 4384, sent as 0xA0 0x22. As with every int member, a negative value survives
            // only if the sender wrote it as the sign-extended 64-bit varint whose low 32 bits are
            // the intended int.
            instance.TimeZoneOffset = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 554:
            if (!varint) break;
            // Fields 549 to 553 have no case either and are skipped.
            instance.IsOpenPayRebateFlag = ProtocolParser.ReadBool(stream);
            continue;
          case 555:
            if (!varint) break;
            instance.IsOpenFirstPayRebateDouble = ProtocolParser.ReadBool(stream);
            continue;
          case 556:
            if (!varint) break;
            instance.IsOpenFirstPayRebateDoubleFlag = ProtocolParser.ReadBool(stream);
            continue;
          case 557:
            if (!varint) break;
            // Field 557 is the highest number decoded here; any larger field number goes to
            // default.
            instance.IsShareToFacebookOpen = ProtocolParser.ReadBool(stream);
            continue;
          default:
            // SkipKey consumes the value according to the key's wire type, so the stream lands on
            // the next key and decoding continues. Unknown fields leave no trace on the instance.
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
        // Reached only through a break from a wire-type mismatch, never from default or from case
        // 0. The value is consumed according to the wire type it actually carries, and the member
        // it would have filled keeps its prior value.
        ProtocolParser.SkipKey(stream, key);
      }
      // On this path Position equals limit, so the caller's stream sits just past this message.
      // The returned reference is the same object that was passed in.
      return instance;
    }
  }
}
#endregion
#pragma warning restore 1591, 0612, 3021
