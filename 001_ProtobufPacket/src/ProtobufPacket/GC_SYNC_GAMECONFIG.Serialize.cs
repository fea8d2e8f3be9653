/*
 * Encodes one GC_SYNC_GAMECONFIG object into protocol buffer wire format on a stream the caller
 * supplies. The single static method walks the optional fields in rising field-number order. For
 * each field whose has_ flag is set, or for the two string fields whose value is not null, it
 * writes a precomputed tag of one or two bytes and then the value. Numeric fields are cast to
 * ulong and written as varints through ProtocolParser.WriteUInt64, booleans go through
 * ProtocolParser.WriteBool, strings are written as UTF-8 length-delimited bytes, and 32-bit fixed
 * fields go through a BinaryWriter that shares the same stream. Nothing frames the message, so the
 * caller decides where it ends.
 */
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    public partial class GC_SYNC_GAMECONFIG
	{
		/// <summary>
		/// Writes at the stream's current position and leaves the stream open, positioned after the
		/// last field written. The instance is only read, never modified. A null or non-writable
		/// stream makes the BinaryWriter constructor throw before any byte is written, and a null
		/// instance throws on the first has_ check, also before any output. An instance with no
		/// flags set and both strings null produces zero bytes, which a protobuf reader decodes as
		/// a message with every field at its default. If the stream throws partway through, the
		/// fields already written stay in it as a partial message.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_GAMECONFIG instance)
		{
            // Only the fixed 32-bit fields are written through bw; every tag and every other value
            // goes to the stream directly. Mixing the two works because BinaryWriter hands each
            // primitive write to the underlying stream at once, so tag bytes and values land in
            // call order. bw is not disposed here, and disposing a BinaryWriter would also close
            // the stream it wraps, which belongs to the caller.
            BinaryWriter bw = new BinaryWriter(stream); 
			// Presence depends on the has_ flag alone, never on the value. A zero, a false or any
			// other default value with its flag set is still written. A cleared flag leaves the
			// field out, so the reader keeps its own default. Field number 2 has no block in this
			// method and is never written.
			if(instance.has_CardAddExpReduceRate)
			{
				// Tag 13 is (1 << 3) | 5: field number 1 with wire type 5, a 32-bit fixed value.
				// Tags for field numbers 1 to 15 fit in one byte, because the field number shifted
				// left by three, plus a wire type of at most 7, stays below 128, the point where a
				// varint needs a second byte.
				stream.WriteByte(13);
				// BinaryWriter emits the value as little-endian bytes, the layout protobuf expects
				// for wire type 5. The value written here has to take exactly four bytes. A reader
				// trusts the wire type in the tag to tell it how many bytes to consume, so any
				// other width would misalign every field after it.
				bw.Write(instance.CardAddExpReduceRate);
			}
			if(instance.has_StaminaMaxParam)
			{
				// 24 is (3 << 3) | 0, which is field 3 as a varint. Every block from here through
				// field 15 uses wire type 0, so its tag is the field number times eight: 32 for 4,
				// 40 for 5, up to 120 for 15.
				stream.WriteByte(24);
				// The ulong cast feeds the value to the base-128 varint writer. It writes seven
				// bits per byte, low group first, and sets the top bit on every byte except the
				// last. Worked example: 300 is 100101100 in binary. Its low seven bits are 44,
				// written as 44 + 128 = 172. Then 300 >> 7 = 2 is written as 2, giving the bytes
				// 172, 2. Values from 0 to 127 take a single byte.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaMaxParam);
			}
			if(instance.has_StaminaRecoverInterval)
			{
				stream.WriteByte(32);
				// Field 4, since 32 = 4 × 8. With a one-byte tag and a value below 128, this whole
				// block is two bytes. A value of 128 needs a second varint byte, which makes the
				// block three bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaRecoverInterval);
			}
			if(instance.has_StaminaRecoverValue)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaRecoverValue);
			}
			if(instance.has_StaminaBuyValue)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaBuyValue);
			}
			if(instance.has_StaminaBuyTimesPerday)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaBuyTimesPerday);
			}
			// Each block tests only its own flag, so related settings such as these stamina
			// purchase values can arrive in any combination. A reader must not assume that one
			// field being present means another one is.
			if(instance.has_StaminaBuyParam1)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaBuyParam1);
			}
			if(instance.has_StaminaBuyParam2)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StaminaBuyParam2);
			}
			if(instance.has_SecretShopRefershYuanBao)
			{
				// The blocks share one layout. Adding a field means adding one block whose tag is
				// built from the field's number and wire type, placed where its number falls to
				// keep the ascending order. Protobuf readers accept fields in any order, but a tag
				// whose wire type disagrees with how the value is encoded breaks decoding of the
				// rest of the message.
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SecretShopRefershYuanBao);
			}
			if(instance.has_SecretShopRefreshInterval)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SecretShopRefreshInterval);
			}
			if(instance.has_CardIntimacyExp1)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardIntimacyExp1);
			}
			if(instance.has_CardIntimacyExp2)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardIntimacyExp2);
			}
			if(instance.has_CardIntimacyMaxLv)
			{
				stream.WriteByte(112);
				// 112 is field 14 (14 × 8). The next block's 120 is field 15, the last field
				// number whose tag fits in a single byte.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardIntimacyMaxLv);
			}
			if(instance.has_GuildCreatePrice)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildCreatePrice);
			}
			if(instance.has_GuildTimelineCnt)
			{
				// From here on, tags take two bytes because the tag value is at least 128. The
				// pair is itself a varint: (144 & 127) + 1 × 128 = 16 + 128 = 144, and 144 >> 3 =
				// 18 with wire type 0, so this is field 18. Field numbers 16 and 17 are not
				// written. Two-byte tags can hold field numbers up to 2047; a larger number would
				// need a three-byte tag.
				stream.Write(new byte[]{144, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildTimelineCnt);
			}
			if(instance.has_GuildMemberCnt)
			{
				stream.Write(new byte[]{152, 1}, 0, 2);
				// 152, 1 decodes as 24 + 128 = 152, field 19, a varint. A varint block with a
				// two-byte tag ranges from three bytes, for a value under 128, to twelve, for a
				// value that needs all ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildMemberCnt);
			}
			if(instance.has_SoulStarCopySceneOpenOfflineCD)
			{
				stream.Write(new byte[]{160, 1}, 0, 2);
				// 160, 1 gives 32 + 128 = 160, which is field 20. Each later field number adds 8
				// to the first byte while the second byte stays 1, up to 248, 1 for field 31.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SoulStarCopySceneOpenOfflineCD);
			}
			if(instance.has_IsTalismanOpen)
			{
				// 168, 1 decodes to field 21, wire type 0. A protobuf bool is the varint 1 for
				// true or 0 for false, so with its two-byte tag each boolean field costs exactly
				// three bytes. A false value with its flag set is still sent.
				stream.Write(new byte[]{168, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsTalismanOpen);
			}
			// The five draw-card switches starting here are fields 22 to 26 (176, 184, 192, 200
			// and 208 with a second byte of 1). Each has its own flag, so a reader gets whichever
			// subset has been set.
			if(instance.has_IsDrawCardOpen)
			{
				stream.Write(new byte[]{176, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardOpen);
			}
			if(instance.has_IsDrawCardOpen_Normal)
			{
				stream.Write(new byte[]{184, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardOpen_Normal);
			}
			if(instance.has_IsDrawCardOpen_Advance)
			{
				stream.Write(new byte[]{192, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardOpen_Advance);
			}
			if(instance.has_IsDrawCardOpen_Leader)
			{
				stream.Write(new byte[]{200, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardOpen_Leader);
			}
			if(instance.has_IsDrawCardOpen_Team)
			{
				stream.Write(new byte[]{208, 1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardOpen_Team);
			}
			if(instance.has_GuildImpeachTime4Admin)
			{
				// Varint size grows with the value, not with the property's type. For example,
				// 86400 lies between 2^14 and 2^21 and so takes three bytes, which makes this
				// block five bytes in all with its tag.
				stream.Write(new byte[]{216, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildImpeachTime4Admin);
			}
			if(instance.has_GuildImpeachTime4Regular)
			{
				stream.Write(new byte[]{224, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildImpeachTime4Regular);
			}
			if(instance.has_NewPlayerStoryLine)
			{
				// 232, 1 is 104 + 128 = 232, and 232 >> 3 = 29, so this is field 29.
				stream.Write(new byte[]{232, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.NewPlayerStoryLine);
			}
			if(instance.has_OrbmentAssistSlotAttachUpPercent)
			{
				stream.Write(new byte[]{240, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbmentAssistSlotAttachUpPercent);
			}
			if(instance.has_OrbalMainAttrUpRatePercent3)
			{
				// 248, 1 is 120 + 128 = 248, field 31, the last field whose tag ends in the byte
				// 1. The main-rate fields here are 31 to 34 and the assist-rate fields after them
				// are 35 to 38.
				stream.Write(new byte[]{248, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalMainAttrUpRatePercent3);
			}
			if(instance.has_OrbalMainAttrUpRatePercent4)
			{
				// The first byte has wrapped back to 128 and the second has risen to 2: 0 + 2 ×
				// 128 = 256, and 256 >> 3 = 32, so this is field 32. Each value of the second byte
				// spans sixteen field numbers, here 32 to 47.
				stream.Write(new byte[]{128, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalMainAttrUpRatePercent4);
			}
			if(instance.has_OrbalMainAttrUpRatePercent5)
			{
				stream.Write(new byte[]{136, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalMainAttrUpRatePercent5);
			}
			if(instance.has_OrbalMainAttrUpRatePercent6)
			{
				stream.Write(new byte[]{144, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalMainAttrUpRatePercent6);
			}
			if(instance.has_OrbalAssistAttrUpRatePercent3)
			{
				// 152, 2 is 24 + 256 = 280, and 280 >> 3 = 35. The four assist rates are fields 35
				// to 38, each a separate varint with its own flag.
				stream.Write(new byte[]{152, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalAssistAttrUpRatePercent3);
			}
			if(instance.has_OrbalAssistAttrUpRatePercent4)
			{
				stream.Write(new byte[]{160, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalAssistAttrUpRatePercent4);
			}
			if(instance.has_OrbalAssistAttrUpRatePercent5)
			{
				stream.Write(new byte[]{168, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalAssistAttrUpRatePercent5);
			}
			if(instance.has_OrbalAssistAttrUpRatePercent6)
			{
				stream.Write(new byte[]{176, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrbalAssistAttrUpRatePercent6);
			}
			if(instance.has_MeleeTableId)
			{
				// 184, 2 is 56 + 256 = 312, field 39.
				stream.Write(new byte[]{184, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MeleeTableId);
			}
			if(instance.has_StoryLevelSpiritFull)
			{
				stream.Write(new byte[]{192, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StoryLevelSpiritFull);
			}
			if(instance.has_QuartzSellReduceRate)
			{
				// 205, 2 is 77 + 256 = 333. 333 >> 3 = 41 and 333 & 7 = 5, so field 41 is a 32-bit
				// fixed field. The wire type shows in the remainder of the first tag byte divided
				// by 8: 0 for varints, 2 for the length-delimited strings, and 5 for the fixed
				// fields written through bw.
				stream.Write(new byte[]{205, 2}, 0, 2);
				// Like the first fixed field, this value leaves through bw as four little-endian
				// bytes, so the block is six bytes long whatever the value is.
				bw.Write(instance.QuartzSellReduceRate);
			}
			if(instance.has_DrawCardCostYuanBaoAdvance)
			{
				stream.Write(new byte[]{208, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardCostYuanBaoAdvance);
			}
			if(instance.has_DrawCardCostYuanBaoLeader)
			{
				stream.Write(new byte[]{216, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardCostYuanBaoLeader);
			}
			if(instance.has_CardExpCoinRate)
			{
				// 229, 2 decodes to 101 + 256 = 357, field 44 with wire type 5, another four-byte
				// fixed value sent through bw.
				stream.Write(new byte[]{229, 2}, 0, 2);
				bw.Write(instance.CardExpCoinRate);
			}
			if(instance.has_CardStarPerCoin)
			{
				stream.Write(new byte[]{232, 2}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardStarPerCoin);
			}
			if(instance.has_DailySignOpen)
			{
				stream.Write(new byte[]{240, 2}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.DailySignOpen);
			}
			if(instance.has_GuildChangeNamePrice)
			{
				// 128, 3 is field 48 (384 >> 3). The previous block was field 46, so field 47 has
				// no block here and is never written.
				stream.Write(new byte[]{128, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildChangeNamePrice);
			}
			if(instance.has_IsOpenPlayerChangeName)
			{
				stream.Write(new byte[]{136, 3}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenPlayerChangeName);
			}
			if(instance.has_PlayerChangeNamePrice)
			{
				stream.Write(new byte[]{144, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerChangeNamePrice);
			}
			if(instance.has_VigourMaxValue)
			{
				stream.Write(new byte[]{152, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.VigourMaxValue);
			}
			if(instance.has_VigourGatherCD)
			{
				stream.Write(new byte[]{160, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.VigourGatherCD);
			}
			if(instance.has_ArenaOpenTime)
			{
				stream.Write(new byte[]{168, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaOpenTime);
			}
			// The open and close values, fields 53 and 54 (168, 3 and 176, 3), are guarded
			// separately, so either one can be sent without the other. Code that reads them must
			// handle one being absent.
			if(instance.has_ArenaCloseTime)
			{
				stream.Write(new byte[]{176, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaCloseTime);
			}
			if(instance.has_ArenaProvisionalPlay)
			{
				stream.Write(new byte[]{184, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaProvisionalPlay);
			}
			if(instance.has_CardLoveNeedItem)
			{
				stream.Write(new byte[]{192, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardLoveNeedItem);
			}
			if(instance.has_CardLoveInviteCD)
			{
				stream.Write(new byte[]{200, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardLoveInviteCD);
			}
			if(instance.has_SoloWaitTime)
			{
				stream.Write(new byte[]{208, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SoloWaitTime);
			}
			if(instance.has_IsShareOpen)
			{
				// 216, 3 is 88 + 384 = 472, field 59, a boolean, so the block is three bytes.
				stream.Write(new byte[]{216, 3}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsShareOpen);
			}
			if(instance.has_IsOpenRechargeClient)
			{
				stream.Write(new byte[]{224, 3}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenRechargeClient);
			}
			if(instance.has_RefreshSecretShopCost)
			{
				stream.Write(new byte[]{232, 3}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RefreshSecretShopCost);
			}
			if(instance.has_IsTutorialRepeatOpen)
			{
				stream.Write(new byte[]{240, 3}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsTutorialRepeatOpen);
			}
			if(instance.has_IsHeroDyeColorOpen)
			{
				stream.Write(new byte[]{248, 3}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsHeroDyeColorOpen);
			}
			if(instance.has_IsCardDyeColorOpen)
			{
				// 128, 4 starts fields 64 to 79. This run of blocks has no gaps: one field for
				// every step of 8 in the first byte, from 128 up to 248.
				stream.Write(new byte[]{128, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCardDyeColorOpen);
			}
			if(instance.has_IsIntimacyOpen)
			{
				stream.Write(new byte[]{136, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsIntimacyOpen);
			}
			if(instance.has_IsIncubationOpen)
			{
				stream.Write(new byte[]{144, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsIncubationOpen);
			}
			if(instance.has_IsFirstChargeOpen)
			{
				stream.Write(new byte[]{152, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsFirstChargeOpen);
			}
			if(instance.has_IsChargeFundOpen)
			{
				stream.Write(new byte[]{160, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsChargeFundOpen);
			}
			if(instance.has_ArenaWeekYuanBaoPlay)
			{
				stream.Write(new byte[]{168, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaWeekYuanBaoPlay);
			}
			if(instance.has_IsSocialOpen)
			{
				stream.Write(new byte[]{176, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSocialOpen);
			}
			if(instance.has_FirstChargeGradeOne)
			{
				// 184, 4 and 192, 4 are fields 71 and 72 (568 and 576 divided by 8). The two
				// grades are independent varints.
				stream.Write(new byte[]{184, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FirstChargeGradeOne);
			}
			if(instance.has_FirstChargeGradeTwo)
			{
				stream.Write(new byte[]{192, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FirstChargeGradeTwo);
			}
			if(instance.has_LevelFundPric)
			{
				stream.Write(new byte[]{200, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelFundPric);
			}
			if(instance.has_LevelFundByLevel)
			{
				stream.Write(new byte[]{208, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelFundByLevel);
			}
			if(instance.has_LevelFundItemID)
			{
				stream.Write(new byte[]{216, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelFundItemID);
			}
			if(instance.has_LevelFundGoodsID)
			{
				stream.Write(new byte[]{224, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelFundGoodsID);
			}
			if(instance.has_IsDrawCardOpen_Advance_UP)
			{
				stream.Write(new byte[]{232, 4}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardOpen_Advance_UP);
			}
			if(instance.has_DrawCardAdvanceUpNoticeTime)
			{
				// The notice, begin and end values are fields 78, 79 and 80. They cross the change
				// of the second tag byte from 4 to 5, so their tags look different, but the
				// encoding rule is the same.
				stream.Write(new byte[]{240, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardAdvanceUpNoticeTime);
			}
			if(instance.has_DrawCardAdvanceUpBeginTime)
			{
				stream.Write(new byte[]{248, 4}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardAdvanceUpBeginTime);
			}
			if(instance.has_DrawCardAdvanceUpEndTime)
			{
				stream.Write(new byte[]{128, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardAdvanceUpEndTime);
			}
			if(instance.has_LoginPlatCoinAddPercent)
			{
				// 141, 5 is 13 + 640 = 653 = 81 × 8 + 5: field 81, a fixed 32-bit value written
				// through bw rather than as a varint.
				stream.Write(new byte[]{141, 5}, 0, 2);
				bw.Write(instance.LoginPlatCoinAddPercent);
			}
			if(instance.has_SocialGameID)
			{
				stream.Write(new byte[]{144, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SocialGameID);
			}
			if(instance.has_IsLevelAwardOpen)
			{
				stream.Write(new byte[]{152, 5}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsLevelAwardOpen);
			}
			if(instance.has_QQSVipCoinAddPercent)
			{
				// 165, 5 gives 37 + 640 = 677 = 84 × 8 + 5, so field 84 is also a four-byte fixed
				// value.
				stream.Write(new byte[]{165, 5}, 0, 2);
				bw.Write(instance.QQSVipCoinAddPercent);
			}
			if(instance.has_IsActivityDailySignOpen)
			{
				stream.Write(new byte[]{168, 5}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsActivityDailySignOpen);
			}
			if(instance.has_ActivityDailySignBeginTime)
			{
				// 176, 5 through 208, 5 are fields 86 to 90: 48 + 640 = 688 and 688 >> 3 = 86, and
				// each later block adds one.
				stream.Write(new byte[]{176, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDailySignBeginTime);
			}
			if(instance.has_ActivityDailySignEndTime)
			{
				stream.Write(new byte[]{184, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDailySignEndTime);
			}
			if(instance.has_ActivityDailySignCurSaveMaxNum)
			{
				stream.Write(new byte[]{192, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDailySignCurSaveMaxNum);
			}
			if(instance.has_ActivityDailySignAllSaveMaxNum_Normal)
			{
				stream.Write(new byte[]{200, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDailySignAllSaveMaxNum_Normal);
			}
			if(instance.has_ActivityDailySignAllSaveMaxNum_Recharge)
			{
				stream.Write(new byte[]{208, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDailySignAllSaveMaxNum_Recharge);
			}
			if(instance.has_IsOpenPatFace)
			{
				// 240, 5 is 112 + 640 = 752, field 94. The block before it was field 90 (208, 5),
				// so field numbers 91 to 93 are not written by this method.
				stream.Write(new byte[]{240, 5}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenPatFace);
			}
			if(instance.has_BattleTimes)
			{
				stream.Write(new byte[]{248, 5}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BattleTimes);
			}
			if(instance.has_IsCollectionCardOpen)
			{
				// 128, 6 opens fields 96 to 111: 0 + 6 × 128 = 768, and 768 >> 3 = 96.
				stream.Write(new byte[]{128, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCollectionCardOpen);
			}
			if(instance.has_IsCollectionStarOpen)
			{
				stream.Write(new byte[]{136, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCollectionStarOpen);
			}
			if(instance.has_IsCollectionTalismanOpen)
			{
				stream.Write(new byte[]{144, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCollectionTalismanOpen);
			}
			if(instance.has_IsExtraAwardOpen)
			{
				stream.Write(new byte[]{152, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsExtraAwardOpen);
			}
			if(instance.has_IsExchangeShopOpen)
			{
				stream.Write(new byte[]{160, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsExchangeShopOpen);
			}
			if(instance.has_VigourRecoverInterval)
			{
				// 168, 6 is 40 + 768 = 808, field 101, a varint.
				stream.Write(new byte[]{168, 6}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.VigourRecoverInterval);
			}
			if(instance.has_IsMSDKQQWXOpen)
			{
				stream.Write(new byte[]{176, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsMSDKQQWXOpen);
			}
			if(instance.has_IsPieceDonateOpen)
			{
				stream.Write(new byte[]{184, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsPieceDonateOpen);
			}
			if(instance.has_PieceDonateMaxCountPerDay)
			{
				stream.Write(new byte[]{192, 6}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PieceDonateMaxCountPerDay);
			}
			if(instance.has_ReputationOverPoint)
			{
				stream.Write(new byte[]{200, 6}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReputationOverPoint);
			}
			if(instance.has_YardMaxCardNum)
			{
				stream.Write(new byte[]{208, 6}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardMaxCardNum);
			}
			if(instance.has_IsMonthCardOpen)
			{
				stream.Write(new byte[]{216, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsMonthCardOpen);
			}
			if(instance.has_IsRechargeCardAwardOpen)
			{
				stream.Write(new byte[]{224, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsRechargeCardAwardOpen);
			}
			if(instance.has_IsOpenHeadFrame)
			{
				stream.Write(new byte[]{232, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenHeadFrame);
			}
			if(instance.has_GuildShopPriceFactor)
			{
				// 245, 6 is 117 + 768 = 885 = 110 × 8 + 5: field 110, fixed 32-bit, six bytes with
				// its tag.
				stream.Write(new byte[]{245, 6}, 0, 2);
				bw.Write(instance.GuildShopPriceFactor);
			}
			if(instance.has_IsWeekCardOpen)
			{
				stream.Write(new byte[]{248, 6}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsWeekCardOpen);
			}
			if(instance.has_TeamInviteCD)
			{
				// 128, 7 is field 112 (896 >> 3). The blocks in this run, through 248, 7 for field
				// 127, are consecutive field numbers.
				stream.Write(new byte[]{128, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamInviteCD);
			}
			if(instance.has_IsOpenYuanBao2GoldCoin)
			{
				stream.Write(new byte[]{136, 7}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenYuanBao2GoldCoin);
			}
			if(instance.has_YuanBao2GoldCoin)
			{
				stream.Write(new byte[]{144, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YuanBao2GoldCoin);
			}
			if(instance.has_IntimacyUnLockCallCard)
			{
				stream.Write(new byte[]{152, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyUnLockCallCard);
			}
			if(instance.has_IntimacyUnLockCallCardRelax)
			{
				stream.Write(new byte[]{160, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyUnLockCallCardRelax);
			}
			if(instance.has_WorldChatCD)
			{
				stream.Write(new byte[]{168, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldChatCD);
			}
			if(instance.has_GuildChatCD)
			{
				stream.Write(new byte[]{176, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildChatCD);
			}
			if(instance.has_SendReqAccountPerSize)
			{
				// 184, 7 is 56 + 896 = 952, field 119.
				stream.Write(new byte[]{184, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SendReqAccountPerSize);
			}
			if(instance.has_IsActivityRechargeOpen)
			{
				stream.Write(new byte[]{192, 7}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsActivityRechargeOpen);
			}
			if(instance.has_HeroSkillUnLock1)
			{
				stream.Write(new byte[]{200, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroSkillUnLock1);
			}
			if(instance.has_HeroSkillUnLock2)
			{
				stream.Write(new byte[]{208, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroSkillUnLock2);
			}
			if(instance.has_IsOpenTreasuresShop)
			{
				stream.Write(new byte[]{216, 7}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenTreasuresShop);
			}
			if(instance.has_TreasuresShopDuration)
			{
				stream.Write(new byte[]{224, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasuresShopDuration);
			}
			if(instance.has_GuildApplyMax)
			{
				stream.Write(new byte[]{232, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildApplyMax);
			}
			if(instance.has_GuildApplyOverdueTime)
			{
				stream.Write(new byte[]{240, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildApplyOverdueTime);
			}
			if(instance.has_GuildApplyOneKeyCD)
			{
				stream.Write(new byte[]{248, 7}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildApplyOneKeyCD);
			}
			if(instance.has_YardOpRecTime)
			{
				// 128, 8 is field 128 (1024 >> 3). Fields 128 to 159 follow in unbroken order
				// through 248, 9.
				stream.Write(new byte[]{128, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardOpRecTime);
			}
			if(instance.has_YardCardIntimacy)
			{
				stream.Write(new byte[]{136, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardCardIntimacy);
			}
			if(instance.has_AsyncPVPRefreshCost)
			{
				stream.Write(new byte[]{144, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AsyncPVPRefreshCost);
			}
			if(instance.has_CardRelaxAnimCD)
			{
				stream.Write(new byte[]{152, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardRelaxAnimCD);
			}
			if(instance.has_VigourRecoverValue)
			{
				stream.Write(new byte[]{160, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.VigourRecoverValue);
			}
			if(instance.has_IsGuildOpen)
			{
				stream.Write(new byte[]{168, 8}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsGuildOpen);
			}
			if(instance.has_IsGuildSceneOpen)
			{
				stream.Write(new byte[]{176, 8}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsGuildSceneOpen);
			}
			if(instance.has_IsTraitSkillOpen)
			{
				stream.Write(new byte[]{184, 8}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsTraitSkillOpen);
			}
			if(instance.has_IsSocialSpaceOpen)
			{
				stream.Write(new byte[]{192, 8}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSocialSpaceOpen);
			}
			if(instance.has_TutorialFinishFaceDir)
			{
				stream.Write(new byte[]{200, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TutorialFinishFaceDir);
			}
			if(instance.has_IsOpenHangPiece)
			{
				stream.Write(new byte[]{208, 8}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenHangPiece);
			}
			if(instance.has_ShareQuartzNeedStar)
			{
				stream.Write(new byte[]{216, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ShareQuartzNeedStar);
			}
			if(instance.has_CardAwakeningSkillChangeCost)
			{
				stream.Write(new byte[]{224, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardAwakeningSkillChangeCost);
			}
			if(instance.has_ArenaOpenTime2)
			{
				stream.Write(new byte[]{232, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaOpenTime2);
			}
			if(instance.has_ArenaCloseTime2)
			{
				// 232, 8 and 240, 8 are fields 141 and 142 (1128 and 1136 divided by 8). They form
				// a second open and close pair, fully independent of fields 53 and 54 sent
				// earlier.
				stream.Write(new byte[]{240, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaCloseTime2);
			}
			if(instance.has_GuildAnswerHour)
			{
				// 248, 8 is 120 + 1024 = 1144, field 143. The guild answer settings then take
				// fields 143 to 147, with the second tag byte turning from 8 to 9 partway through.
				stream.Write(new byte[]{248, 8}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildAnswerHour);
			}
			if(instance.has_GuildAnswerMinute)
			{
				stream.Write(new byte[]{128, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildAnswerMinute);
			}
			if(instance.has_GuildAnswerDelta)
			{
				stream.Write(new byte[]{136, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildAnswerDelta);
			}
			if(instance.has_GuildAnswerWaitTime)
			{
				stream.Write(new byte[]{144, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildAnswerWaitTime);
			}
			if(instance.has_GuildAnswerCount)
			{
				stream.Write(new byte[]{152, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildAnswerCount);
			}
			if(instance.has_SpotDiffCopySceneOpen)
			{
				// 160, 9 is 32 + 1152 = 1184, field 148. Each of the spot-diff numbers here is its
				// own varint block.
				stream.Write(new byte[]{160, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffCopySceneOpen);
			}
			if(instance.has_SpotDiffRoundCount)
			{
				stream.Write(new byte[]{168, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffRoundCount);
			}
			if(instance.has_SpotDiffDayPlayCount)
			{
				stream.Write(new byte[]{176, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffDayPlayCount);
			}
			if(instance.has_SpotDiffRoundTime)
			{
				stream.Write(new byte[]{184, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffRoundTime);
			}
			if(instance.has_SpotDiffWrongLockTime)
			{
				stream.Write(new byte[]{192, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffWrongLockTime);
			}
			if(instance.has_GuildContributeCount)
			{
				stream.Write(new byte[]{200, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildContributeCount);
			}
			if(instance.has_IsOpenMonsterFish)
			{
				stream.Write(new byte[]{208, 9}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenMonsterFish);
			}
			if(instance.has_MonsterFishMaxCount)
			{
				stream.Write(new byte[]{216, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishMaxCount);
			}
			if(instance.has_SpotDiffDiffCount)
			{
				stream.Write(new byte[]{224, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffDiffCount);
			}
			if(instance.has_SpotDiffCopySceneId)
			{
				stream.Write(new byte[]{232, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffCopySceneId);
			}
			if(instance.has_IsCardStarAwardOpen)
			{
				stream.Write(new byte[]{240, 9}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCardStarAwardOpen);
			}
			if(instance.has_OpenAwakenMatCopySceneCostLevel)
			{
				stream.Write(new byte[]{248, 9}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenAwakenMatCopySceneCostLevel);
			}
			if(instance.has_OpenAwakenMatCopySceneCostYao)
			{
				// 128, 10 starts fields 160 to 175. In this run five of the sixteen blocks are
				// fixed 32-bit values written through bw.
				stream.Write(new byte[]{128, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenAwakenMatCopySceneCostYao);
			}
			if(instance.has_OpenAwakenMatCopySceneCostRen)
			{
				stream.Write(new byte[]{136, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenAwakenMatCopySceneCostRen);
			}
			if(instance.has_OpenAwakenMatCopySceneCostHen)
			{
				stream.Write(new byte[]{144, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenAwakenMatCopySceneCostHen);
			}
			if(instance.has_IsStaminaExpStoreOpen)
			{
				stream.Write(new byte[]{152, 10}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsStaminaExpStoreOpen);
			}
			if(instance.has_FairTicketItemId)
			{
				stream.Write(new byte[]{160, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FairTicketItemId);
			}
			if(instance.has_FairCountDownTime)
			{
				stream.Write(new byte[]{168, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FairCountDownTime);
			}
			if(instance.has_FairGameTime)
			{
				stream.Write(new byte[]{176, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FairGameTime);
			}
			if(instance.has_FairBillTimeMax)
			{
				// 189, 10 is 61 + 1280 = 1341 = 167 × 8 + 5, field 167 with wire type 5. 197, 10
				// in the next block is 1349 = 168 × 8 + 5, field 168, the same kind.
				stream.Write(new byte[]{189, 10}, 0, 2);
				bw.Write(instance.FairBillTimeMax);
			}
			if(instance.has_FairBillChanceTime)
			{
				stream.Write(new byte[]{197, 10}, 0, 2);
				bw.Write(instance.FairBillChanceTime);
			}
			if(instance.has_FairComboScore)
			{
				stream.Write(new byte[]{200, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FairComboScore);
			}
			if(instance.has_FairChangeCardTime)
			{
				// 213, 221 and 229, each with a second byte of 10, are fields 170, 171 and 172,
				// each with wire type 5 (1365, 1373 and 1381 are each 5 more than a multiple of
				// 8). Each of these three blocks is six bytes: a two-byte tag and four value
				// bytes.
				stream.Write(new byte[]{213, 10}, 0, 2);
				bw.Write(instance.FairChangeCardTime);
			}
			if(instance.has_FairMagicBackTime)
			{
				stream.Write(new byte[]{221, 10}, 0, 2);
				bw.Write(instance.FairMagicBackTime);
			}
			if(instance.has_FairBillProtectTime)
			{
				stream.Write(new byte[]{229, 10}, 0, 2);
				bw.Write(instance.FairBillProtectTime);
			}
			if(instance.has_MonsterFishCopySceneOpen)
			{
				stream.Write(new byte[]{232, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishCopySceneOpen);
			}
			if(instance.has_MonsterFishStartTime)
			{
				stream.Write(new byte[]{240, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishStartTime);
			}
			if(instance.has_MonsterFishEndTime)
			{
				stream.Write(new byte[]{248, 10}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishEndTime);
			}
			if(instance.has_LoanMaxPerDay)
			{
				// 128, 11 is field 176 (1408 >> 3). Fields 176 to 191 follow without gaps.
				stream.Write(new byte[]{128, 11}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LoanMaxPerDay);
			}
			if(instance.has_MonsterFishNPCId)
			{
				stream.Write(new byte[]{136, 11}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishNPCId);
			}
			if(instance.has_IsRankOpen)
			{
				stream.Write(new byte[]{144, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsRankOpen);
			}
			if(instance.has_IsScreenShotOpen)
			{
				stream.Write(new byte[]{152, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsScreenShotOpen);
			}
			if(instance.has_DailyContinueCircleAddDay)
			{
				stream.Write(new byte[]{160, 11}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyContinueCircleAddDay);
			}
			if(instance.has_FairNoTicketStamina)
			{
				stream.Write(new byte[]{168, 11}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FairNoTicketStamina);
			}
			if(instance.has_FairNoTicketDayPlayMax)
			{
				stream.Write(new byte[]{176, 11}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FairNoTicketDayPlayMax);
			}
			if(instance.has_OpenAwakenMatCopyTeamBattle)
			{
				stream.Write(new byte[]{184, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.OpenAwakenMatCopyTeamBattle);
			}
			if(instance.has_OpenAwakenMatCopyTeam10Battle)
			{
				stream.Write(new byte[]{192, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.OpenAwakenMatCopyTeam10Battle);
			}
			if(instance.has_IsSoulStarCopySceneTeamBattleOpen)
			{
				stream.Write(new byte[]{200, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSoulStarCopySceneTeamBattleOpen);
			}
			if(instance.has_IsSoulStarCopySceneTeam10BattleOpen)
			{
				stream.Write(new byte[]{208, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSoulStarCopySceneTeam10BattleOpen);
			}
			if(instance.has_IsLimitedTimeRebateOpen)
			{
				stream.Write(new byte[]{216, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsLimitedTimeRebateOpen);
			}
			if(instance.has_IsLongTimeRebateOpen)
			{
				stream.Write(new byte[]{224, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsLongTimeRebateOpen);
			}
			if(instance.has_IsGuildBossTrailOpen)
			{
				stream.Write(new byte[]{232, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsGuildBossTrailOpen);
			}
			if(instance.has_IsCollectionOpen)
			{
				stream.Write(new byte[]{240, 11}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCollectionOpen);
			}
			if(instance.has_LoanEarnPerBattle)
			{
				stream.Write(new byte[]{248, 11}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LoanEarnPerBattle);
			}
			if(instance.has_LoanCoinPerBattle)
			{
				// 128, 12 is field 192. The next two blocks, 141, 12 and 149, 12, are fields 193
				// and 194 (1549 and 1557, each 5 more than a multiple of 8), both written through
				// bw.
				stream.Write(new byte[]{128, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LoanCoinPerBattle);
			}
			if(instance.has_FairBillComboChanceFactor)
			{
				stream.Write(new byte[]{141, 12}, 0, 2);
				bw.Write(instance.FairBillComboChanceFactor);
			}
			if(instance.has_FairBillChanceTimeMin)
			{
				stream.Write(new byte[]{149, 12}, 0, 2);
				bw.Write(instance.FairBillChanceTimeMin);
			}
			if(instance.has_IsMeleeOpen)
			{
				stream.Write(new byte[]{152, 12}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsMeleeOpen);
			}
			if(instance.has_IsGuildGroupOpen)
			{
				stream.Write(new byte[]{160, 12}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsGuildGroupOpen);
			}
			if(instance.has_SpotDiffReadyTime)
			{
				stream.Write(new byte[]{173, 12}, 0, 2);
				// 173, 12 is 45 + 1536 = 1581 = 197 × 8 + 5, field 197, a fixed 32-bit value; the
				// blocks on either side are varints.
				bw.Write(instance.SpotDiffReadyTime);
			}
			if(instance.has_SpotDiffCountDownTime)
			{
				stream.Write(new byte[]{176, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SpotDiffCountDownTime);
			}
			if(instance.has_UnlockLevelSummonCard4)
			{
				stream.Write(new byte[]{184, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.UnlockLevelSummonCard4);
			}
			if(instance.has_UnlockLevelSummonCard5)
			{
				stream.Write(new byte[]{192, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.UnlockLevelSummonCard5);
			}
			if(instance.has_OpenFriendPoint)
			{
				stream.Write(new byte[]{200, 12}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.OpenFriendPoint);
			}
			if(instance.has_IsOpenDrawCardLoading)
			{
				stream.Write(new byte[]{208, 12}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenDrawCardLoading);
			}
			// The string fields have no has_ flag; a non-null reference marks them present. An
			// empty string is therefore still written, as the tag followed by a length of zero,
			// while null leaves the field out.
			if(instance.SoundDownloadTiggerMissionId != null)
			{
				// 218, 12 is 90 + 1536 = 1626. 1626 >> 3 = 203 and 1626 & 7 = 2, so field 203 uses
				// wire type 2, length-delimited.
				stream.Write(new byte[]{218, 12}, 0, 2);
				// WriteBytes writes the byte count as a varint, then the bytes. The count is in
				// UTF-8 bytes, not characters. An ASCII-only string of 5 characters gives a length
				// of 5, but each character outside ASCII adds two or three bytes, or four for a
				// surrogate pair, so a long string can also need a longer length prefix.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.SoundDownloadTiggerMissionId));
			}
			if(instance.has_YardNotesWonderfulCount)
			{
				stream.Write(new byte[]{224, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardNotesWonderfulCount);
			}
			if(instance.has_YardNotesWondefulDoor)
			{
				stream.Write(new byte[]{232, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardNotesWondefulDoor);
			}
			if(instance.has_IncubationCardStar)
			{
				stream.Write(new byte[]{240, 12}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.IncubationCardStar);
			}
			if(instance.has_MonthWineOpen)
			{
				stream.Write(new byte[]{248, 12}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.MonthWineOpen);
			}
			if(instance.has_MonthWineBeginTime)
			{
				// 128, 13 is field 208 (1664 >> 3). Every field from 208 to 223 has a block in
				// this run.
				stream.Write(new byte[]{128, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthWineBeginTime);
			}
			if(instance.has_MonthWineEndTime)
			{
				stream.Write(new byte[]{136, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthWineEndTime);
			}
			if(instance.has_IsSpotDiffOpen)
			{
				stream.Write(new byte[]{144, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSpotDiffOpen);
			}
			if(instance.has_IsMonthActivityOpen)
			{
				stream.Write(new byte[]{152, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsMonthActivityOpen);
			}
			if(instance.has_MonthActivityBeginTime)
			{
				stream.Write(new byte[]{160, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthActivityBeginTime);
			}
			if(instance.has_MonthActivityEndTime)
			{
				stream.Write(new byte[]{168, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthActivityEndTime);
			}
			if(instance.has_MonthWineGoodsID)
			{
				stream.Write(new byte[]{176, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthWineGoodsID);
			}
			if(instance.has_IsForceClientUpdate)
			{
				stream.Write(new byte[]{184, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsForceClientUpdate);
			}
			if(instance.has_ForceClientUpdateResVersion)
			{
				stream.Write(new byte[]{192, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ForceClientUpdateResVersion);
			}
			if(instance.has_FriendNumMax)
			{
				stream.Write(new byte[]{200, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendNumMax);
			}
			if(instance.has_MonthWineDropPreviewId)
			{
				stream.Write(new byte[]{208, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthWineDropPreviewId);
			}
			if(instance.has_bOrbmentOpen)
			{
				stream.Write(new byte[]{216, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.bOrbmentOpen);
			}
			if(instance.has_IsOpenArenaChat)
			{
				stream.Write(new byte[]{224, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenArenaChat);
			}
			if(instance.has_IsOpenTitle)
			{
				stream.Write(new byte[]{232, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenTitle);
			}
			if(instance.has_OpenTitleLevel)
			{
				stream.Write(new byte[]{240, 13}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenTitleLevel);
			}
			if(instance.has_IsForceDisplayTitle)
			{
				stream.Write(new byte[]{248, 13}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsForceDisplayTitle);
			}
			if(instance.has_ForceTitleId)
			{
				stream.Write(new byte[]{128, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ForceTitleId);
			}
			if(instance.has_ForceDisplayTitleBeginTime)
			{
				// 136, 14 and 144, 14 are fields 225 and 226 (1800 and 1808 divided by 8). No
				// relation between the begin and end values is checked here; each is copied as
				// given.
				stream.Write(new byte[]{136, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ForceDisplayTitleBeginTime);
			}
			if(instance.has_ForceDisplayTitleEndTime)
			{
				stream.Write(new byte[]{144, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ForceDisplayTitleEndTime);
			}
			if(instance.has_IsSoulstarCopyAssistantOpen)
			{
				stream.Write(new byte[]{152, 14}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSoulstarCopyAssistantOpen);
			}
			if(instance.has_NewCopyAssistantConsume)
			{
				stream.Write(new byte[]{160, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.NewCopyAssistantConsume);
			}
			if(instance.has_NewCopyAssistantBattleFailMax)
			{
				stream.Write(new byte[]{168, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.NewCopyAssistantBattleFailMax);
			}
			if(instance.has_NewCopyAssistantTimes)
			{
				stream.Write(new byte[]{176, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.NewCopyAssistantTimes);
			}
			if(instance.has_NewCopyAssistantMaxPer)
			{
				stream.Write(new byte[]{184, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.NewCopyAssistantMaxPer);
			}
			if(instance.has_GuildBossTrailStamina)
			{
				stream.Write(new byte[]{192, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBossTrailStamina);
			}
			if(instance.has_IsAwakenCopyAssistantOpen)
			{
				stream.Write(new byte[]{200, 14}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsAwakenCopyAssistantOpen);
			}
			if(instance.has_IsOfflineMissionOpen)
			{
				stream.Write(new byte[]{208, 14}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOfflineMissionOpen);
			}
			if(instance.has_OfflineMissionCardUpRate)
			{
				// 221, 14 is 93 + 1792 = 1885 = 235 × 8 + 5: field 235, a fixed 32-bit value, six
				// bytes with its tag.
				stream.Write(new byte[]{221, 14}, 0, 2);
				bw.Write(instance.OfflineMissionCardUpRate);
			}
			if(instance.has_OfflineMissionRefreshInterval)
			{
				stream.Write(new byte[]{224, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OfflineMissionRefreshInterval);
			}
			if(instance.has_SoundDownloadPreviewId)
			{
				stream.Write(new byte[]{232, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SoundDownloadPreviewId);
			}
			if(instance.has_IsOpenSubscription)
			{
				stream.Write(new byte[]{240, 14}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenSubscription);
			}
			if(instance.has_SubscriptionGoodsID)
			{
				stream.Write(new byte[]{248, 14}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SubscriptionGoodsID);
			}
			if(instance.has_QuartzStoneAdd)
			{
				stream.Write(new byte[]{128, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzStoneAdd);
			}
			if(instance.has_IsOpenLottery)
			{
				stream.Write(new byte[]{136, 15}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenLottery);
			}
			if(instance.has_IsReplacement)
			{
				stream.Write(new byte[]{144, 15}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsReplacement);
			}
			if(instance.has_IsOpenBlessBag)
			{
				stream.Write(new byte[]{152, 15}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenBlessBag);
			}
			if(instance.has_BlessBagPhase)
			{
				// 160, 15, 168, 15 and 176, 15 are fields 244, 245 and 246. The phase and the two
				// dates each carry their own presence flag.
				stream.Write(new byte[]{160, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BlessBagPhase);
			}
			if(instance.has_BlessBagStartDate)
			{
				stream.Write(new byte[]{168, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BlessBagStartDate);
			}
			if(instance.has_BlessBagEndDate)
			{
				stream.Write(new byte[]{176, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BlessBagEndDate);
			}
			if(instance.has_IsDefenderOpen)
			{
				stream.Write(new byte[]{184, 15}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDefenderOpen);
			}
			if(instance.has_DefenderCostGuildGold)
			{
				stream.Write(new byte[]{192, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderCostGuildGold);
			}
			// 200, 15 is 72 + 1920 = 1992, field 249. The defender start, end, day range and ready
			// time take fields 249 to 252.
			if(instance.has_DefenderStartTime)
			{
				stream.Write(new byte[]{200, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderStartTime);
			}
			if(instance.has_DefenderEndTime)
			{
				stream.Write(new byte[]{208, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderEndTime);
			}
			if(instance.has_DefenderOpenDayRange)
			{
				stream.Write(new byte[]{216, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderOpenDayRange);
			}
			if(instance.has_DefenderStartReadyTime)
			{
				stream.Write(new byte[]{224, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderStartReadyTime);
			}
			if(instance.has_IsOpenCardCosply)
			{
				stream.Write(new byte[]{232, 15}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenCardCosply);
			}
			if(instance.has_CosplyItemId)
			{
				stream.Write(new byte[]{240, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CosplyItemId);
			}
			if(instance.has_CosplyChooseRoleCD)
			{
				stream.Write(new byte[]{248, 15}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CosplyChooseRoleCD);
			}
			if(instance.has_IsOpenluckemperor)
			{
				// 128, 16 is field 256: 0 + 16 × 128 = 2048, and 2048 >> 3 = 256.
				stream.Write(new byte[]{128, 16}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenluckemperor);
			}
			if(instance.has_LuckemperorAwardStartTime)
			{
				stream.Write(new byte[]{136, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LuckemperorAwardStartTime);
			}
			if(instance.has_LuckemperorAwardDurationTime)
			{
				stream.Write(new byte[]{144, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LuckemperorAwardDurationTime);
			}
			if(instance.has_AreaId)
			{
				stream.Write(new byte[]{152, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AreaId);
			}
			if(instance.has_PlatId)
			{
				stream.Write(new byte[]{160, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlatId);
			}
			if(instance.has_Partition)
			{
				stream.Write(new byte[]{168, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Partition);
			}
			if(instance.has_GuildOwnerTitleId)
			{
				stream.Write(new byte[]{176, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildOwnerTitleId);
			}
			if(instance.has_DrawCardUpAwardOpen)
			{
				stream.Write(new byte[]{184, 16}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.DrawCardUpAwardOpen);
			}
			if(instance.has_DefenderCollectCostTime)
			{
				stream.Write(new byte[]{192, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderCollectCostTime);
			}
			if(instance.has_DefenderStage1Time)
			{
				stream.Write(new byte[]{200, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderStage1Time);
			}
			if(instance.has_QQWXFriendRankSize)
			{
				stream.Write(new byte[]{208, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.QQWXFriendRankSize);
			}
			if(instance.has_QQWXFriendRankExpireTime)
			{
				stream.Write(new byte[]{216, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.QQWXFriendRankExpireTime);
			}
			if(instance.has_IsBombOpen)
			{
				// 224, 16 is 96 + 2048 = 2144, field 268. The bomb settings from here run as
				// fields 268 to 283.
				stream.Write(new byte[]{224, 16}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsBombOpen);
			}
			if(instance.has_BombCopySceneOpen)
			{
				stream.Write(new byte[]{232, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombCopySceneOpen);
			}
			if(instance.has_BombReadyTime)
			{
				stream.Write(new byte[]{240, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombReadyTime);
			}
			if(instance.has_BombPlayerHp)
			{
				stream.Write(new byte[]{248, 16}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombPlayerHp);
			}
			if(instance.has_BombRadiusSmall)
			{
				stream.Write(new byte[]{128, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombRadiusSmall);
			}
			if(instance.has_BombRadiusBig)
			{
				stream.Write(new byte[]{136, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombRadiusBig);
			}
			if(instance.has_BombDisposalTime)
			{
				stream.Write(new byte[]{144, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombDisposalTime);
			}
			if(instance.has_BombDisposalOpTime)
			{
				stream.Write(new byte[]{152, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombDisposalOpTime);
			}
			if(instance.has_BombDisposalDist)
			{
				stream.Write(new byte[]{165, 17}, 0, 2);
				// 165, 17 is 37 + 2176 = 2213 = 276 × 8 + 5, field 276, the only fixed 32-bit
				// field among fields 272 to 283.
				bw.Write(instance.BombDisposalDist);
			}
			if(instance.has_BombScoreFactorDisposal)
			{
				stream.Write(new byte[]{168, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombScoreFactorDisposal);
			}
			if(instance.has_BombScoreFactorTime)
			{
				stream.Write(new byte[]{176, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombScoreFactorTime);
			}
			if(instance.has_BombMapMinX)
			{
				// The four map bounds go out as independent varints. If their property type is
				// signed, a negative bound cast to ulong is sign-extended to 64 bits and takes ten
				// bytes on the wire, and the reader must cast it back to the same signed width to
				// recover it.
				stream.Write(new byte[]{184, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombMapMinX);
			}
			if(instance.has_BombMapMaxX)
			{
				stream.Write(new byte[]{192, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombMapMaxX);
			}
			if(instance.has_BombMapMinZ)
			{
				stream.Write(new byte[]{200, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombMapMinZ);
			}
			if(instance.has_BombMapMaxZ)
			{
				stream.Write(new byte[]{208, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombMapMaxZ);
			}
			if(instance.has_BombMaxAwardTime)
			{
				// 216, 17 is 88 + 2176 = 2264, field 283. The next block is 136, 18, which is 8 +
				// 2304 = 2312, field 289, so fields 284 to 288 are not written.
				stream.Write(new byte[]{216, 17}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombMaxAwardTime);
			}
			if(instance.has_EnableWrapListAsyncRefresh)
			{
				stream.Write(new byte[]{136, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.EnableWrapListAsyncRefresh);
			}
			if(instance.has_EnableNpcAsyncCreate)
			{
				stream.Write(new byte[]{144, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.EnableNpcAsyncCreate);
			}
			if(instance.has_DefenderBossChallengeCD)
			{
				stream.Write(new byte[]{152, 18}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderBossChallengeCD);
			}
			if(instance.has_IsOpenSoundDownload)
			{
				stream.Write(new byte[]{160, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenSoundDownload);
			}
			if(instance.has_IsOpenFriendsHelp)
			{
				stream.Write(new byte[]{168, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenFriendsHelp);
			}
			if(instance.has_FriendsHelpAllPreviewId)
			{
				stream.Write(new byte[]{176, 18}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpAllPreviewId);
			}
			if(instance.has_IncubationCardId)
			{
				stream.Write(new byte[]{184, 18}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.IncubationCardId);
			}
			if(instance.has_IsOpenCloudSummon)
			{
				stream.Write(new byte[]{192, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenCloudSummon);
			}
			if(instance.has_CloudSummonBeginTime)
			{
				// 200, 18 and 208, 18 are fields 297 and 298 (2376 and 2384 divided by 8), sent
				// independently.
				stream.Write(new byte[]{200, 18}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CloudSummonBeginTime);
			}
			if(instance.has_CloudSummonEndTime)
			{
				stream.Write(new byte[]{208, 18}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CloudSummonEndTime);
			}
			if(instance.has_DrawCardTeamOpenTime)
			{
				stream.Write(new byte[]{216, 18}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardTeamOpenTime);
			}
			if(instance.has_IsOpenInstallChannelLimit)
			{
				stream.Write(new byte[]{224, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenInstallChannelLimit);
			}
			if(instance.has_IsOpenSubScribe)
			{
				stream.Write(new byte[]{232, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenSubScribe);
			}
			if(instance.has_IsOpenCredit)
			{
				stream.Write(new byte[]{240, 18}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenCredit);
			}
			if(instance.has_BombSceneOffsetX)
			{
				// 253, 18 is 125 + 2304 = 2429 = 303 × 8 + 5, field 303, wire type 5. The three
				// offset blocks are fields 303, 304 and 305, each six bytes, and each is sent only
				// if its own flag is set, so a reader may get one or two axes without the others.
				stream.Write(new byte[]{253, 18}, 0, 2);
				bw.Write(instance.BombSceneOffsetX);
			}
			if(instance.has_BombSceneOffsetY)
			{
				// 133, 19 is 5 + 2432 = 2437 = 304 × 8 + 5. The first byte drops from 253 to 133
				// because the tag value crossed a multiple of 128, and the carry moved into the
				// second byte.
				stream.Write(new byte[]{133, 19}, 0, 2);
				bw.Write(instance.BombSceneOffsetY);
			}
			if(instance.has_BombSceneOffsetZ)
			{
				// 141, 19 is 13 + 2432 = 2445 = 305 × 8 + 5, field 305, the last of the three
				// fixed-width offsets.
				stream.Write(new byte[]{141, 19}, 0, 2);
				bw.Write(instance.BombSceneOffsetZ);
			}
			if(instance.has_FriendsHelpBeginTime)
			{
				// 144, 19 and 152, 19 are fields 306 and 307, both varints again.
				stream.Write(new byte[]{144, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpBeginTime);
			}
			if(instance.has_FriendsHelpEndTime)
			{
				stream.Write(new byte[]{152, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpEndTime);
			}
			if(instance.has_FriendsHelpTdBuyStaminaTimes)
			{
				stream.Write(new byte[]{160, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpTdBuyStaminaTimes);
			}
			if(instance.has_FriendsHelpTdStaminaCanTriggerTimes)
			{
				stream.Write(new byte[]{168, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpTdStaminaCanTriggerTimes);
			}
			if(instance.has_FriendsHelpSoulFailTimes)
			{
				stream.Write(new byte[]{176, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpSoulFailTimes);
			}
			if(instance.has_FriendsHelpTdSoulCanTriggerTimes)
			{
				stream.Write(new byte[]{184, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FriendsHelpTdSoulCanTriggerTimes);
			}
			if(instance.has_DefenderMonsterAttackDamage)
			{
				// 192, 19 is 64 + 2432 = 2496, field 312. The defender damage values and the fury
				// round take fields 312 to 317.
				stream.Write(new byte[]{192, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderMonsterAttackDamage);
			}
			if(instance.has_DefenderEliteAttackDamage)
			{
				stream.Write(new byte[]{200, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderEliteAttackDamage);
			}
			if(instance.has_DefenderMonsterExplodeDamage)
			{
				stream.Write(new byte[]{208, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderMonsterExplodeDamage);
			}
			if(instance.has_DefenderEliteExplodeDamage)
			{
				stream.Write(new byte[]{216, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderEliteExplodeDamage);
			}
			if(instance.has_DefenderBossAttackDamage)
			{
				stream.Write(new byte[]{224, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderBossAttackDamage);
			}
			if(instance.has_DefenderBossBattleFuryRound)
			{
				stream.Write(new byte[]{232, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DefenderBossBattleFuryRound);
			}
			if(instance.has_CloudSummonOpenServiceBegin)
			{
				stream.Write(new byte[]{240, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CloudSummonOpenServiceBegin);
			}
			if(instance.has_CloudSummonOpenServiceEnd)
			{
				stream.Write(new byte[]{248, 19}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CloudSummonOpenServiceEnd);
			}
			if(instance.has_BombMemberCnt)
			{
				stream.Write(new byte[]{128, 20}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombMemberCnt);
			}
			if(instance.has_IsOpenGiftCenter)
			{
				// 136, 20 is 8 + 2560 = 2568, field 321. Most blocks in this run, through field
				// 335, are three-byte booleans.
				stream.Write(new byte[]{136, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenGiftCenter);
			}
			if(instance.has_IsOpenIntegration)
			{
				stream.Write(new byte[]{144, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenIntegration);
			}
			if(instance.has_IsOpenGameLine)
			{
				stream.Write(new byte[]{152, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenGameLine);
			}
			if(instance.has_IsOpenWXVideo)
			{
				stream.Write(new byte[]{160, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenWXVideo);
			}
			if(instance.has_IsOpenBuluo)
			{
				stream.Write(new byte[]{168, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenBuluo);
			}
			if(instance.has_IsOpenHeartVip)
			{
				stream.Write(new byte[]{176, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenHeartVip);
			}
			if(instance.has_IsOpenQQESports)
			{
				stream.Write(new byte[]{184, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenQQESports);
			}
			if(instance.has_IsOpenSpecialFlow)
			{
				stream.Write(new byte[]{192, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenSpecialFlow);
			}
			if(instance.has_IsOpenFreeFlow)
			{
				stream.Write(new byte[]{200, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenFreeFlow);
			}
			if(instance.has_IsOpenProtectGrow)
			{
				stream.Write(new byte[]{208, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenProtectGrow);
			}
			if(instance.has_IsOpenSharePacket)
			{
				stream.Write(new byte[]{216, 20}, 0, 2);
				// IsOpenSharePacket goes through the ulong cast and the varint writer instead of
				// WriteBool, so it is an integer on the wire. Its tag, 216, 20 (2648 = 331 × 8),
				// still has wire type 0 as a bool's would, but a reader must decode it as a
				// number.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.IsOpenSharePacket);
			}
			if(instance.has_IsOpenCommunity)
			{
				stream.Write(new byte[]{224, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenCommunity);
			}
			if(instance.has_IsOpenCDKEY)
			{
				stream.Write(new byte[]{232, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenCDKEY);
			}
			if(instance.has_OpenTeamFriendInviteQQWX)
			{
				stream.Write(new byte[]{240, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.OpenTeamFriendInviteQQWX);
			}
			if(instance.has_IsDrawCardBubbleOpen)
			{
				stream.Write(new byte[]{248, 20}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsDrawCardBubbleOpen);
			}
			if(instance.has_IsOpenPandoraShop)
			{
				stream.Write(new byte[]{128, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenPandoraShop);
			}
			if(instance.has_IsOpenAddQQFriend)
			{
				stream.Write(new byte[]{136, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenAddQQFriend);
			}
			if(instance.has_IsShareToSinaWeiBoOpen)
			{
				stream.Write(new byte[]{144, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsShareToSinaWeiBoOpen);
			}
			if(instance.has_IsOpenWXGameCenter)
			{
				stream.Write(new byte[]{152, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenWXGameCenter);
			}
			if(instance.has_IsOpenluckemperorShare)
			{
				stream.Write(new byte[]{160, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenluckemperorShare);
			}
			if(instance.has_LuckemperorStartDate)
			{
				// 168, 21 and 176, 21 are fields 341 and 342 (2728 and 2736 divided by 8).
				stream.Write(new byte[]{168, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LuckemperorStartDate);
			}
			if(instance.has_LuckemperorEndDate)
			{
				stream.Write(new byte[]{176, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LuckemperorEndDate);
			}
			if(instance.has_IsAROpen)
			{
				stream.Write(new byte[]{184, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsAROpen);
			}
			if(instance.has_IsOpenPreRole)
			{
				stream.Write(new byte[]{192, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenPreRole);
			}
			if(instance.has_RichmanBeginDate)
			{
				stream.Write(new byte[]{200, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RichmanBeginDate);
			}
			if(instance.has_RichmanEndDate)
			{
				stream.Write(new byte[]{208, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RichmanEndDate);
			}
			if(instance.has_BombStunTime)
			{
				stream.Write(new byte[]{216, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BombStunTime);
			}
			if(instance.has_RichmanDiceItemId)
			{
				stream.Write(new byte[]{224, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RichmanDiceItemId);
			}
			if(instance.has_RichmanFinalCellId)
			{
				stream.Write(new byte[]{232, 21}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RichmanFinalCellId);
			}
			if(instance.has_IsOpenDrawCardIosComment)
			{
				stream.Write(new byte[]{240, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenDrawCardIosComment);
			}
			if(instance.has_IsOpenWelfareShare)
			{
				stream.Write(new byte[]{248, 21}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenWelfareShare);
			}
			if(instance.has_OpenWelfareShareLevel)
			{
				stream.Write(new byte[]{128, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenWelfareShareLevel);
			}
			if(instance.has_WelfareShareBeginTime)
			{
				// 136, 22 is 8 + 2816 = 2824, field 353; the end time in the next block is field
				// 354.
				stream.Write(new byte[]{136, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WelfareShareBeginTime);
			}
			if(instance.has_WelfareShareEndTime)
			{
				stream.Write(new byte[]{144, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WelfareShareEndTime);
			}
			if(instance.has_IsOpenSugarCruise)
			{
				stream.Write(new byte[]{152, 22}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenSugarCruise);
			}
			if(instance.has_SugarCruiseVersion)
			{
				// 160, 22 is 32 + 2816 = 2848, field 356. The sugar cruise values then take fields
				// 356 to 362, one varint each.
				stream.Write(new byte[]{160, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseVersion);
			}
			if(instance.has_SugarCruiseBeginTime)
			{
				stream.Write(new byte[]{168, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseBeginTime);
			}
			if(instance.has_SugarCruiseEndTime)
			{
				stream.Write(new byte[]{176, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseEndTime);
			}
			if(instance.has_SugarCruiseMilepostAwardDrop)
			{
				stream.Write(new byte[]{184, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseMilepostAwardDrop);
			}
			if(instance.has_SugarCruiseMilepostNeedNum)
			{
				stream.Write(new byte[]{192, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseMilepostNeedNum);
			}
			if(instance.has_SugarCruiseDailyTaskNum)
			{
				stream.Write(new byte[]{200, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseDailyTaskNum);
			}
			if(instance.has_SugarCruiseNeedMateriaNum)
			{
				stream.Write(new byte[]{208, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseNeedMateriaNum);
			}
			if(instance.has_IsStarSoulAdvOpen)
			{
				stream.Write(new byte[]{216, 22}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsStarSoulAdvOpen);
			}
			if(instance.has_IsOpenCelebration)
			{
				stream.Write(new byte[]{224, 22}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenCelebration);
			}
			if(instance.has_ReCallBeginTime)
			{
				stream.Write(new byte[]{232, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReCallBeginTime);
			}
			if(instance.has_ReCallEndTime)
			{
				stream.Write(new byte[]{240, 22}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReCallEndTime);
			}
			if(instance.has_IsOpenReCall)
			{
				stream.Write(new byte[]{248, 22}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenReCall);
			}
			if(instance.has_IsOpenRegression)
			{
				stream.Write(new byte[]{128, 23}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenRegression);
			}
			if(instance.has_RegressionEndTime)
			{
				stream.Write(new byte[]{136, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RegressionEndTime);
			}
			if(instance.has_IsOpenMonthPoem)
			{
				stream.Write(new byte[]{144, 23}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenMonthPoem);
			}
			if(instance.has_OpenMonthPoemLevel)
			{
				stream.Write(new byte[]{152, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenMonthPoemLevel);
			}
			if(instance.has_MonthPoemBeginTime)
			{
				stream.Write(new byte[]{160, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthPoemBeginTime);
			}
			if(instance.has_MonthPoemEndTime)
			{
				stream.Write(new byte[]{168, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthPoemEndTime);
			}
			if(instance.has_MonthPoemGoodsID)
			{
				stream.Write(new byte[]{176, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonthPoemGoodsID);
			}
			if(instance.has_RoguelikeFloorMax)
			{
				// 184, 23 is 56 + 2944 = 3000, field 375. The roguelike settings run from field
				// 375 to field 384 at 128, 24.
				stream.Write(new byte[]{184, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeFloorMax);
			}
			if(instance.has_RoguelikeRoadCount)
			{
				stream.Write(new byte[]{192, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeRoadCount);
			}
			if(instance.has_RoguelikeCardBagSize)
			{
				stream.Write(new byte[]{200, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeCardBagSize);
			}
			if(instance.has_RoguelikeBattleFailDecHealth)
			{
				stream.Write(new byte[]{208, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeBattleFailDecHealth);
			}
			if(instance.has_RoguelikeEquipBagSize)
			{
				stream.Write(new byte[]{216, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeEquipBagSize);
			}
			if(instance.has_RoguelikeCardAwakenCost1)
			{
				stream.Write(new byte[]{224, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeCardAwakenCost1);
			}
			if(instance.has_RoguelikeCardAwakenCost2)
			{
				stream.Write(new byte[]{232, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeCardAwakenCost2);
			}
			if(instance.has_RoguelikeCardAwakenCost3)
			{
				stream.Write(new byte[]{240, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeCardAwakenCost3);
			}
			if(instance.has_RoguelikeBattleHealthReq)
			{
				stream.Write(new byte[]{248, 23}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeBattleHealthReq);
			}
			if(instance.has_RoguelikeCardSkillLevel)
			{
				stream.Write(new byte[]{128, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoguelikeCardSkillLevel);
			}
			if(instance.has_ReCallLapsedDay)
			{
				stream.Write(new byte[]{136, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReCallLapsedDay);
			}
			if(instance.MonthPoemPreviewIds != null)
			{
				// 146, 24 is 18 + 3072 = 3090 = 386 × 8 + 2, field 386, length-delimited. It is
				// the second of the two string fields and, like the first, is guarded by a null
				// check instead of a has_ flag.
				stream.Write(new byte[]{146, 24}, 0, 2);
				// Encoding.UTF8.GetBytes builds an array for the whole string, and WriteBytes then
				// puts its length in front. A 200-byte string gets a two-byte length prefix: the
				// low seven bits, 72, with the top bit set give 200, then 200 >> 7 = 1, so 200, 1
				// comes before the data.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.MonthPoemPreviewIds));
			}
			if(instance.has_ReCallMax)
			{
				stream.Write(new byte[]{152, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReCallMax);
			}
			if(instance.has_RegressionDropPreviewID)
			{
				stream.Write(new byte[]{160, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RegressionDropPreviewID);
			}
			if(instance.has_RegressionDropID)
			{
				stream.Write(new byte[]{168, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RegressionDropID);
			}
			if(instance.has_ProtectCarrotOpen)
			{
				stream.Write(new byte[]{176, 24}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.ProtectCarrotOpen);
			}
			if(instance.has_ProtectCarrotDropID)
			{
				stream.Write(new byte[]{184, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProtectCarrotDropID);
			}
			if(instance.has_ProtectCarrotBeginTime)
			{
				stream.Write(new byte[]{192, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProtectCarrotBeginTime);
			}
			if(instance.has_ProtectCarrotEndTime)
			{
				stream.Write(new byte[]{200, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ProtectCarrotEndTime);
			}
			if(instance.has_SendCardItemPrice)
			{
				stream.Write(new byte[]{208, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SendCardItemPrice);
			}
			if(instance.has_MaxDrawCardItemRecvCount)
			{
				stream.Write(new byte[]{216, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxDrawCardItemRecvCount);
			}
			if(instance.has_DrawCardItemSendExtraCount)
			{
				stream.Write(new byte[]{224, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardItemSendExtraCount);
			}
			if(instance.has_IsOpenReviewiOS)
			{
				stream.Write(new byte[]{232, 24}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenReviewiOS);
			}
			if(instance.has_SugarCruiseMilepostPreviewDropId)
			{
				stream.Write(new byte[]{240, 24}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SugarCruiseMilepostPreviewDropId);
			}
			if(instance.has_IsGiveDrawCardItemOpen)
			{
				stream.Write(new byte[]{248, 24}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsGiveDrawCardItemOpen);
			}
			if(instance.has_IsOpenExchangeGift)
			{
				stream.Write(new byte[]{128, 25}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenExchangeGift);
			}
			if(instance.has_MaxExchangeGiftBegTimesPerday)
			{
				stream.Write(new byte[]{136, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxExchangeGiftBegTimesPerday);
			}
			if(instance.has_IsFuLingBurnOpen)
			{
				stream.Write(new byte[]{144, 25}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsFuLingBurnOpen);
			}
			if(instance.has_IsOpenConsumeCardShop)
			{
				stream.Write(new byte[]{152, 25}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenConsumeCardShop);
			}
			if(instance.has_CardBagCapacity)
			{
				// 160, 25 is 32 + 3200 = 3232, field 404. The burn preview ids and check star take
				// fields 404 to 409.
				stream.Write(new byte[]{160, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBagCapacity);
			}
			if(instance.has_CardBurnRDropPreviewID)
			{
				stream.Write(new byte[]{168, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBurnRDropPreviewID);
			}
			if(instance.has_CardBurnSRDropPreviewID)
			{
				stream.Write(new byte[]{176, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBurnSRDropPreviewID);
			}
			if(instance.has_CardBurnSSRDropPreviewID)
			{
				stream.Write(new byte[]{184, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBurnSSRDropPreviewID);
			}
			if(instance.has_CardBurnURDropPreviewID)
			{
				stream.Write(new byte[]{192, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBurnURDropPreviewID);
			}
			if(instance.has_CardBurnCheckStar)
			{
				stream.Write(new byte[]{200, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBurnCheckStar);
			}
			if(instance.has_PuzzledRedEnvelopOpen)
			{
				stream.Write(new byte[]{208, 25}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.PuzzledRedEnvelopOpen);
			}
			if(instance.has_PuzzledRedEnvelopBeginTime)
			{
				stream.Write(new byte[]{216, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PuzzledRedEnvelopBeginTime);
			}
			if(instance.has_PuzzledRedEnvelopEndTime)
			{
				stream.Write(new byte[]{224, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PuzzledRedEnvelopEndTime);
			}
			if(instance.has_ReCallFriendLapsed)
			{
				stream.Write(new byte[]{232, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReCallFriendLapsed);
			}
			// The begin and end times are split into hour and minute values sent as four separate
			// varints, fields 414 to 417 (3312, 3320, 3328 and 3336 divided by 8), each guarded on
			// its own.
			if(instance.has_GVGBeginHour)
			{
				stream.Write(new byte[]{240, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGBeginHour);
			}
			if(instance.has_GVGBeginMin)
			{
				stream.Write(new byte[]{248, 25}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGBeginMin);
			}
			if(instance.has_GVGEndHour)
			{
				stream.Write(new byte[]{128, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGEndHour);
			}
			if(instance.has_GVGEndMin)
			{
				stream.Write(new byte[]{136, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGEndMin);
			}
			if(instance.has_GVGDefendMemberMax)
			{
				stream.Write(new byte[]{144, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGDefendMemberMax);
			}
			if(instance.has_GVGAttackTotalScore)
			{
				stream.Write(new byte[]{152, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGAttackTotalScore);
			}
			if(instance.has_GVGDefendSecGuildScore)
			{
				stream.Write(new byte[]{160, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGDefendSecGuildScore);
			}
			if(instance.has_GVGPlayerAttackMax)
			{
				stream.Write(new byte[]{168, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGPlayerAttackMax);
			}
			if(instance.has_IsOpenSuperR)
			{
				stream.Write(new byte[]{176, 26}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenSuperR);
			}
			if(instance.has_IsOpenGRobot)
			{
				stream.Write(new byte[]{184, 26}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenGRobot);
			}
			if(instance.has_GVGJoinNeedMember)
			{
				stream.Write(new byte[]{192, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGJoinNeedMember);
			}
			if(instance.has_IsOpenServerUIC)
			{
				stream.Write(new byte[]{200, 26}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenServerUIC);
			}
			if(instance.has_GVGActiveDataInterval)
			{
				stream.Write(new byte[]{208, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGActiveDataInterval);
			}
			if(instance.has_IsKickDrawCardOpen)
			{
				stream.Write(new byte[]{216, 26}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsKickDrawCardOpen);
			}
			if(instance.has_IsSwitchCaptainOpen)
			{
				stream.Write(new byte[]{224, 26}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsSwitchCaptainOpen);
			}
			if(instance.has_ReCallShareNumber)
			{
				stream.Write(new byte[]{232, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReCallShareNumber);
			}
			if(instance.has_GVGJoinWeekDay)
			{
				stream.Write(new byte[]{240, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGJoinWeekDay);
			}
			if(instance.has_GVGPointWeekDay)
			{
				stream.Write(new byte[]{248, 26}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGPointWeekDay);
			}
			if(instance.has_GVGOutWeekDay)
			{
				stream.Write(new byte[]{128, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GVGOutWeekDay);
			}
			if(instance.has_GuildBattleAttackPointPoint)
			{
				stream.Write(new byte[]{136, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBattleAttackPointPoint);
			}
			if(instance.has_IsGuildBattleOpen)
			{
				stream.Write(new byte[]{144, 27}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsGuildBattleOpen);
			}
			if(instance.has_GuildBattleTieRound)
			{
				stream.Write(new byte[]{152, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildBattleTieRound);
			}
			if(instance.has_IsOpenGuildCore)
			{
				stream.Write(new byte[]{160, 27}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenGuildCore);
			}
			if(instance.has_GuildCenterCoreLevel)
			{
				stream.Write(new byte[]{168, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildCenterCoreLevel);
			}
			if(instance.has_FestivalBeginTime)
			{
				// 176, 27 and 184, 27 are fields 438 and 439 (3504 and 3512 divided by 8).
				stream.Write(new byte[]{176, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FestivalBeginTime);
			}
			if(instance.has_FestivalEndTime)
			{
				stream.Write(new byte[]{184, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FestivalEndTime);
			}
			if(instance.has_IsBanPickOpen)
			{
				stream.Write(new byte[]{192, 27}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsBanPickOpen);
			}
			if(instance.has_BanPickTime)
			{
				stream.Write(new byte[]{200, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BanPickTime);
			}
			if(instance.has_IsCardThemeDayOpen)
			{
				stream.Write(new byte[]{208, 27}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCardThemeDayOpen);
			}
			if(instance.has_IsYardFeedRabbitOpen)
			{
				stream.Write(new byte[]{216, 27}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsYardFeedRabbitOpen);
			}
			if(instance.has_OpenFeedRabbitNeedYardMinLevel)
			{
				stream.Write(new byte[]{224, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenFeedRabbitNeedYardMinLevel);
			}
			if(instance.has_TodayYardRabbitOwnerFeedMaxTimes)
			{
				stream.Write(new byte[]{232, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TodayYardRabbitOwnerFeedMaxTimes);
			}
			if(instance.has_TodayYardRabbitGuestFeedMaxTimes)
			{
				stream.Write(new byte[]{240, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TodayYardRabbitGuestFeedMaxTimes);
			}
			if(instance.has_TodayYardRabbitFeedOtherMaxTimes)
			{
				stream.Write(new byte[]{248, 27}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TodayYardRabbitFeedOtherMaxTimes);
			}
			if(instance.has_YardRabbitStageOne)
			{
				// 128, 28 is field 448 (3584 >> 3). The rabbit stage and limit values run through
				// 208, 28, field 458.
				stream.Write(new byte[]{128, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitStageOne);
			}
			if(instance.has_YardRabbitStageTwo)
			{
				stream.Write(new byte[]{136, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitStageTwo);
			}
			if(instance.has_YardRabbitStageThree)
			{
				stream.Write(new byte[]{144, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitStageThree);
			}
			if(instance.has_YardRabbitDailyGrowthMaxValue)
			{
				stream.Write(new byte[]{152, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitDailyGrowthMaxValue);
			}
			if(instance.has_YardPerFineFoodAddValue)
			{
				stream.Write(new byte[]{160, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardPerFineFoodAddValue);
			}
			if(instance.has_YardPerRabbitFeedFineFoodMaxTimes)
			{
				stream.Write(new byte[]{168, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardPerRabbitFeedFineFoodMaxTimes);
			}
			if(instance.has_YardMemberJoinRabbitBattleMaxTimes)
			{
				stream.Write(new byte[]{176, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardMemberJoinRabbitBattleMaxTimes);
			}
			if(instance.has_YardRabbitSatietyMaxValue)
			{
				stream.Write(new byte[]{184, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitSatietyMaxValue);
			}
			if(instance.has_YardRabbitNutritionMaxValue)
			{
				stream.Write(new byte[]{192, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitNutritionMaxValue);
			}
			if(instance.has_YardRabbitMoodMaxValue)
			{
				stream.Write(new byte[]{200, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitMoodMaxValue);
			}
			if(instance.has_YardRabbitBattlePreviewDropId)
			{
				stream.Write(new byte[]{208, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardRabbitBattlePreviewDropId);
			}
			if(instance.has_BanPickAreanLevel)
			{
				stream.Write(new byte[]{216, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BanPickAreanLevel);
			}
			if(instance.has_IsCraftCardOpen)
			{
				stream.Write(new byte[]{224, 28}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCraftCardOpen);
			}
			if(instance.has_IsQuickChangeCardOpen)
			{
				stream.Write(new byte[]{232, 28}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsQuickChangeCardOpen);
			}
			if(instance.has_CardBabyCountMax)
			{
				stream.Write(new byte[]{240, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardBabyCountMax);
			}
			if(instance.has_GuildTreasureScoopNumber)
			{
				stream.Write(new byte[]{248, 28}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildTreasureScoopNumber);
			}
			if(instance.has_IsOpenMentorTask)
			{
				stream.Write(new byte[]{128, 29}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenMentorTask);
			}
			if(instance.has_TreasureNpcTime)
			{
				stream.Write(new byte[]{136, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureNpcTime);
			}
			if(instance.has_BeNewbeeMaxCount)
			{
				stream.Write(new byte[]{144, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BeNewbeeMaxCount);
			}
			if(instance.has_IsOpenNewbee)
			{
				stream.Write(new byte[]{152, 29}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenNewbee);
			}
			if(instance.has_WorldBossBeginTime)
			{
				// 160, 29 is 32 + 3712 = 3744, field 468. The world boss settings run through 136,
				// 30, field 481.
				stream.Write(new byte[]{160, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossBeginTime);
			}
			if(instance.has_WorldBossBattleEndTime)
			{
				stream.Write(new byte[]{168, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossBattleEndTime);
			}
			if(instance.has_WorldBossAllEndTime)
			{
				stream.Write(new byte[]{176, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossAllEndTime);
			}
			if(instance.has_WorldBossEnergyMax)
			{
				stream.Write(new byte[]{184, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossEnergyMax);
			}
			if(instance.has_EnergyRecoverInterval)
			{
				stream.Write(new byte[]{192, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyRecoverInterval);
			}
			if(instance.has_EnergyRecoverValue)
			{
				stream.Write(new byte[]{200, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyRecoverValue);
			}
			if(instance.has_EnergyBuyCostYuanBao)
			{
				stream.Write(new byte[]{208, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyBuyCostYuanBao);
			}
			if(instance.has_EnergyBuyInc)
			{
				stream.Write(new byte[]{216, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyBuyInc);
			}
			if(instance.has_WorldBossTicketItemId)
			{
				stream.Write(new byte[]{224, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossTicketItemId);
			}
			if(instance.has_WorldBossCreateCostTicket)
			{
				stream.Write(new byte[]{232, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossCreateCostTicket);
			}
			if(instance.has_WorldBossSpecialCardId)
			{
				stream.Write(new byte[]{240, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossSpecialCardId);
			}
			if(instance.has_WorldBossCoinItemId)
			{
				stream.Write(new byte[]{248, 29}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossCoinItemId);
			}
			if(instance.has_WorldBossFighterDailyCount)
			{
				// 128, 30 is field 480 (3840 >> 3). This run of tags ends at 200, 30, field 489.
				stream.Write(new byte[]{128, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossFighterDailyCount);
			}
			if(instance.has_WorldBossBattlePos)
			{
				stream.Write(new byte[]{136, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossBattlePos);
			}
			if(instance.has_CardThemeDayAgreeAwardMinCount)
			{
				stream.Write(new byte[]{144, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardThemeDayAgreeAwardMinCount);
			}
			if(instance.has_CardThemeDayAgreeAwardYuanBaoCount)
			{
				stream.Write(new byte[]{152, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardThemeDayAgreeAwardYuanBaoCount);
			}
			if(instance.has_TreasureDayBuryNumber)
			{
				stream.Write(new byte[]{160, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TreasureDayBuryNumber);
			}
			if(instance.has_IsOpenYardProd)
			{
				stream.Write(new byte[]{168, 30}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenYardProd);
			}
			if(instance.has_IsOpenPandoraFeature)
			{
				stream.Write(new byte[]{176, 30}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenPandoraFeature);
			}
			if(instance.has_QuartzBagSize)
			{
				stream.Write(new byte[]{184, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzBagSize);
			}
			if(instance.has_WorldBossSpecialCardScoreFactor)
			{
				stream.Write(new byte[]{192, 30}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldBossSpecialCardScoreFactor);
			}
			if(instance.has_IsOpenTeamOneMoreTime)
			{
				// 200, 30 is 72 + 3840 = 3912, field 489, the highest field number before the jump
				// that follows.
				stream.Write(new byte[]{200, 30}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenTeamOneMoreTime);
			}
			if(instance.has_TimeZoneOffset)
			{
				// 160, 34 is 32 + 34 × 128 = 4384, and 4384 >> 3 = 548, so field numbers 490 to
				// 547 are not written by this method. If TimeZoneOffset has a signed type, a
				// negative offset cast to ulong is sign-extended to 64 bits and goes out as a
				// ten-byte varint, and a reader must cast the decoded ulong back to the same
				// signed width to recover it.
				stream.Write(new byte[]{160, 34}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TimeZoneOffset);
			}
			if(instance.has_IsOpenPayRebateFlag)
			{
				// 208, 34 is 80 + 4352 = 4432, field 554, so fields 549 to 553 are skipped as
				// well. Fields 554 to 557 are the last four, all booleans.
				stream.Write(new byte[]{208, 34}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenPayRebateFlag);
			}
			if(instance.has_IsOpenFirstPayRebateDouble)
			{
				stream.Write(new byte[]{216, 34}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenFirstPayRebateDouble);
			}
			if(instance.has_IsOpenFirstPayRebateDoubleFlag)
			{
				stream.Write(new byte[]{224, 34}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsOpenFirstPayRebateDoubleFlag);
			}
			if(instance.has_IsShareToFacebookOpen)
			{
				// 232, 34 is 104 + 4352 = 4456, field 557, the highest field number written. After
				// this block the method returns. No end marker, length or flush is written, so the
				// caller must record the message length or rely on the end of the stream when
				// reading it back.
				stream.Write(new byte[]{232, 34}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsShareToFacebookOpen);
			}
		}
	}

}
