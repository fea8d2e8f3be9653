/*
 * Reads a protocol-buffers message from a stream and copies each recognised field into a
 * GC_SYNC_GAMECONFIG instance, one key at a time, until the stream ends. Each pass reads one key
 * byte. A key for fields 1 to 15 with the expected wire type is matched straight from that byte.
 * Any other key is completed by ProtocolParser.ReadKey and dispatched on its field number, with a
 * wire-type check before the value is read. Fields that are unlisted or have the wrong wire type
 * go to ProtocolParser.SkipKey, so the stream stays aligned on the next key.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{	
	public partial class GC_SYNC_GAMECONFIG
	{

		/// <summary>
		/// Fills the caller's instance in place rather than building a new one, so a field absent
		/// from the stream keeps whatever value the instance already held; pass a fresh instance
		/// when earlier values must not carry over. No length prefix or end marker is read: parsing
		/// runs until the stream itself ends, so the stream must hold this message and nothing
		/// after it. A field that appears twice is assigned twice, and the later value wins.
		/// </summary>
		public static ProtobufPacket.GC_SYNC_GAMECONFIG Deserialize(Stream stream, ProtobufPacket.GC_SYNC_GAMECONFIG instance)
		{
			// The reader wraps the same stream that ProtocolParser reads, so both share one
			// position; it is used only for ReadSingle, which takes the four bytes of a fixed32
			// value. It is not disposed here, because disposing a BinaryReader also closes the
			// stream it wraps, which belongs to the caller.
			BinaryReader reader = new BinaryReader(stream);
			// There is no field counter or length check. The loop ends only through the
			// end-of-stream break below or an exception thrown by a read. Every branch either
			// reads exactly one value or skips it, so each new pass starts on the first byte of a
			// key.
			while (true)
			{
				// ReadByte returns 0 to 255 for a real byte and -1 at the end, which is why
				// keyByte is an int: a genuine 0xFF key byte (255) stays distinct from the end
				// marker.
				int keyByte = stream.ReadByte();
				// Running out of data here, between two fields, is the normal way out. An empty
				// stream therefore returns the instance untouched. Running out partway through a
				// value is not caught here; it surfaces from the value read instead.
				if (keyByte == -1)
				{
					break;
				}
				// A protobuf key is (field number << 3) | wire type, written as a varint. For
				// fields 1 to 15 that number is below 128, so it fits in one byte with the
				// continuation bit clear. Matching the raw byte therefore fixes both field and
				// wire type in one step. A byte for one of these fields with a different wire type
				// matches no case and goes on to the general path.
				switch (keyByte)
				{
					// 13 is (1 << 3) | 5: field 1 with wire type 5 (fixed32), which is how a float
					// is carried.
					case 13:
						// ReadSingle reads the next four bytes as a little-endian IEEE 754 single,
						// the same byte order protobuf uses for fixed32, so no byte swapping is
						// needed.
						instance.CardAddExpReduceRate = reader.ReadSingle();
						// Continuing skips ReadKey, because the whole key was this one byte and
						// the value has now been read.
						continue;
					// 24 is (3 << 3) | 0: field 3 as a varint. Key byte 16 (field 2) has no case
					// here. The general path has no case for field 2 either, so it is skipped
					// there.
					case 24:
						// ReadUInt64 decodes the varint into an unsigned 64-bit value, and the
						// cast keeps its low 32 bits. Unless the project compiles with overflow
						// checking, this also restores negative int32 values that were
						// sign-extended to ten bytes: -1 arrives as 0xFFFFFFFFFFFFFFFF and casts
						// back to -1. A value too large for an int wraps instead of throwing.
						instance.StaminaMaxParam = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 32 is (4 << 3) | 0. Each further varint field adds 8 to the key byte, so
					// fields 5 to 15 arrive as 40, 48, 56 and so on up to 120.
					case 32:
						instance.StaminaRecoverInterval = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.StaminaRecoverValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.StaminaBuyValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.StaminaBuyTimesPerday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.StaminaBuyParam1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.StaminaBuyParam2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 80 is (10 << 3) | 0, field 10. The key byte alone picks the field, so the
					// order in which fields arrive on the wire does not matter to this loop.
					case 80:
						instance.SecretShopRefershYuanBao = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.SecretShopRefreshInterval = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.CardIntimacyExp1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.CardIntimacyExp2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.CardIntimacyMaxLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 120 is (15 << 3) | 0, the last key that fits in one byte. Field 16 as a
					// varint would be 128, which has the continuation bit set and needs a second
					// byte, so no field above 15 can be matched in this switch.
					case 120:
						instance.GuildCreatePrice = (int)ProtocolParser.ReadUInt64(stream);
						// Every case above ends with continue, so control reaches ReadKey only
						// when the byte matched none of them.
						continue;
				}

				// ReadKey is given the byte already consumed and reads any continuation bytes from
				// the stream, then splits the number into field and wire type. Example: field 41
				// as fixed32 is (41 << 3) | 5 = 333, sent as 0xCD 0x02. 0xCD is the byte already
				// read, 0x02 is read here, and the result is field 41, Fixed32.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// The labels in this switch are field numbers, not key bytes. So case 24 below
				// means field 24, unrelated to the key byte 24 matched above, which is field 3.
				switch (key.Field)
				{
					// Field 0 is never a valid protobuf field number. A key such as 0x00 or 0x05
					// decodes to it, which means the input is misaligned or corrupt, so parsing
					// stops with an exception instead of skipping. Fields assigned before this
					// point stay on the instance.
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					// Field 18 as a varint has key (18 << 3) | 0 = 144, sent as 0x90 0x01: low
					// seven bits with the continuation bit, then 1.
					case 18:
						// If the wire type does not match, break leaves the switch and the value
						// is skipped after it. The value is not read here.
						if (key.WireType != Wire.Varint)
							break;
						// Uses the same ReadUInt64-and-int-cast step as the one-byte path, so a
						// value above 32 bits wraps here too. For example, 5,000,000,000 is stored
						// as 5,000,000,000 − 4,294,967,296 = 705,032,704.
						instance.GuildTimelineCnt = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 19:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildMemberCnt = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if (key.WireType != Wire.Varint)
							break;
						instance.SoulStarCopySceneOpenOfflineCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if (key.WireType != Wire.Varint)
							break;
						// ReadBool decodes a varint for a boolean property. Field 21 set to true
						// arrives as key bytes 0xA8 0x01 followed by the value byte 0x01. Because
						// the check above demands Varint, a bool sent with another wire type is
						// skipped, and the property keeps its earlier value.
						instance.IsTalismanOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 22:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDrawCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 23:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDrawCardOpen_Normal = ProtocolParser.ReadBool (stream);
						continue;
					case 24:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 22 to 26 are five separate flags, each with its own case.
						// Receiving one leaves the others untouched, so any not sent keep their
						// prior values on the instance.
						instance.IsDrawCardOpen_Advance = ProtocolParser.ReadBool (stream);
						continue;
					case 25:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDrawCardOpen_Leader = ProtocolParser.ReadBool (stream);
						continue;
					case 26:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDrawCardOpen_Team = ProtocolParser.ReadBool (stream);
						continue;
					case 27:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 27 and 28 are separate int fields decoded the same way. Neither
						// case checks for a sign or a range, so whatever integer arrives is stored
						// as it is.
						instance.GuildImpeachTime4Admin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 28:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildImpeachTime4Regular = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 29:
						if (key.WireType != Wire.Varint)
							break;
						instance.NewPlayerStoryLine = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 30:
						if (key.WireType != Wire.Varint)
							break;
						// Field 30 as a varint has key 240, sent as 0xF0 0x01. Fields 30 to 38 are
						// all stored as ints; no scaling or division is applied while reading.
						instance.OrbmentAssistSlotAttachUpPercent = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 31:
						if (key.WireType != Wire.Varint)
							break;
						// Field 31 has key (31 << 3) | 0 = 248, sent as 0xF8 0x01. The eight
						// fields 31 to 38 differ only in the property they fill.
						instance.OrbalMainAttrUpRatePercent3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalMainAttrUpRatePercent4 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 33:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalMainAttrUpRatePercent5 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalMainAttrUpRatePercent6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 35:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalAssistAttrUpRatePercent3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 36:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalAssistAttrUpRatePercent4 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 37:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalAssistAttrUpRatePercent5 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 38:
						if (key.WireType != Wire.Varint)
							break;
						instance.OrbalAssistAttrUpRatePercent6 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 39:
						if (key.WireType != Wire.Varint)
							break;
						// Assigned like every other varint field; whatever int arrives is stored
						// without a lookup or any validation in this method.
						instance.MeleeTableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						if (key.WireType != Wire.Varint)
							break;
						instance.StoryLevelSpiritFull = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 41:
						// Float fields check for Fixed32 instead of Varint. A float field that
						// arrives as a varint is skipped whole, rather than having four bytes
						// pulled from the wrong place, which would shift every later key.
						if (key.WireType != Wire.Fixed32)
							break;
						// ReadSingle takes the four bytes right after the key. If the stream ends
						// first, BinaryReader throws EndOfStreamException out of this method, and
						// the fields assigned so far stay on the instance.
						instance.QuartzSellReduceRate = reader.ReadSingle();
						continue;
					case 42:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardCostYuanBaoAdvance = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 43:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardCostYuanBaoLeader = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 44:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 44 as fixed32 has key (44 << 3) | 5 = 357, sent as 0xE5 0x02, then
						// four value bytes. The method switches reader by field, not by position,
						// so a float between two varints needs no extra state.
						instance.CardExpCoinRate = reader.ReadSingle();
						continue;
					case 45:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardStarPerCoin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 46:
						if (key.WireType != Wire.Varint)
							break;
						instance.DailySignOpen = ProtocolParser.ReadBool (stream);
						continue;
					// There is no case for field 47, so its key, with any wire type, reaches the
					// default branch and is skipped. The same holds for every other field number
					// without a case.
					case 48:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildChangeNamePrice = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 49:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenPlayerChangeName = ProtocolParser.ReadBool (stream);
						continue;
					case 50:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlayerChangeNamePrice = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 51:
						if (key.WireType != Wire.Varint)
							break;
						instance.VigourMaxValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 52:
						if (key.WireType != Wire.Varint)
							break;
						instance.VigourGatherCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 53:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 53 and 54 are read into int properties, so only the low 32 bits
						// of each varint are kept, unlike the later fields stored as long.
						instance.ArenaOpenTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 54:
						if (key.WireType != Wire.Varint)
							break;
						instance.ArenaCloseTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 55:
						if (key.WireType != Wire.Varint)
							break;
						instance.ArenaProvisionalPlay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardLoveNeedItem = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 57:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardLoveInviteCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						if (key.WireType != Wire.Varint)
							break;
						instance.SoloWaitTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 59:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsShareOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 60:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenRechargeClient = ProtocolParser.ReadBool (stream);
						continue;
					case 61:
						if (key.WireType != Wire.Varint)
							break;
						instance.RefreshSecretShopCost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 62:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsTutorialRepeatOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 63:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsHeroDyeColorOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 64:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCardDyeColorOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 65:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsIntimacyOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 66:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsIncubationOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 67:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsFirstChargeOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 68:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsChargeFundOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 69:
						if (key.WireType != Wire.Varint)
							break;
						instance.ArenaWeekYuanBaoPlay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 70:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSocialOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 71:
						if (key.WireType != Wire.Varint)
							break;
						instance.FirstChargeGradeOne = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						if (key.WireType != Wire.Varint)
							break;
						instance.FirstChargeGradeTwo = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 73:
						if (key.WireType != Wire.Varint)
							break;
						instance.LevelFundPric = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						if (key.WireType != Wire.Varint)
							break;
						instance.LevelFundByLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 75:
						if (key.WireType != Wire.Varint)
							break;
						instance.LevelFundItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 76:
						if (key.WireType != Wire.Varint)
							break;
						instance.LevelFundGoodsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 77:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDrawCardOpen_Advance_UP = ProtocolParser.ReadBool (stream);
						continue;
					case 78:
						if (key.WireType != Wire.Varint)
							break;
						// Fields stored in long properties keep all 64 bits of the varint. The
						// cast to long reinterpretes the bits, so a varint above long.MaxValue
						// comes back negative. Field 78 has key 624, sent as 0xF0 0x04.
						instance.DrawCardAdvanceUpNoticeTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 79:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardAdvanceUpBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardAdvanceUpEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 81:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 81 is another fixed32 float. Its key (81 << 3) | 5 = 653 is sent
						// as 0x8D 0x05, followed by four little-endian value bytes.
						instance.LoginPlatCoinAddPercent = reader.ReadSingle();
						continue;
					case 82:
						if (key.WireType != Wire.Varint)
							break;
						instance.SocialGameID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 83:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsLevelAwardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 84:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 84 as fixed32 has key 677, sent as 0xA5 0x05. As with the other
						// floats, a Varint key for this field is skipped, not read.
						instance.QQSVipCoinAddPercent = reader.ReadSingle();
						continue;
					case 85:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsActivityDailySignOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 86:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 86 and 87 are read into long properties. Nothing here requires
						// the begin value to be less than the end value; each is stored as it
						// arrives.
						instance.ActivityDailySignBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 87:
						if (key.WireType != Wire.Varint)
							break;
						instance.ActivityDailySignEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						if (key.WireType != Wire.Varint)
							break;
						instance.ActivityDailySignCurSaveMaxNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 89:
						if (key.WireType != Wire.Varint)
							break;
						instance.ActivityDailySignAllSaveMaxNum_Normal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 90:
						if (key.WireType != Wire.Varint)
							break;
						instance.ActivityDailySignAllSaveMaxNum_Recharge = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// There are no cases for fields 91 to 93, which sit between 90 and 94; keys
					// for them are skipped by the default branch.
					case 94:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenPatFace = ProtocolParser.ReadBool (stream);
						continue;
					case 95:
						if (key.WireType != Wire.Varint)
							break;
						instance.BattleTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCollectionCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 97:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCollectionStarOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 98:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCollectionTalismanOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 99:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsExtraAwardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 100:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsExchangeShopOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 101:
						if (key.WireType != Wire.Varint)
							break;
						instance.VigourRecoverInterval = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 102:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsMSDKQQWXOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 103:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsPieceDonateOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 104:
						if (key.WireType != Wire.Varint)
							break;
						instance.PieceDonateMaxCountPerDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 105:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReputationOverPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 106:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardMaxCardNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 107:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsMonthCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 108:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsRechargeCardAwardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 109:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenHeadFrame = ProtocolParser.ReadBool (stream);
						continue;
					case 110:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 110 as fixed32 has key 885, sent as 0xF5 0x06. The float is stored
						// as read, with no range check.
						instance.GuildShopPriceFactor = reader.ReadSingle();
						continue;
					case 111:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsWeekCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 112:
						if (key.WireType != Wire.Varint)
							break;
						instance.TeamInviteCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 113:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenYuanBao2GoldCoin = ProtocolParser.ReadBool (stream);
						continue;
					case 114:
						if (key.WireType != Wire.Varint)
							break;
						instance.YuanBao2GoldCoin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 115:
						if (key.WireType != Wire.Varint)
							break;
						instance.IntimacyUnLockCallCard = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 116:
						if (key.WireType != Wire.Varint)
							break;
						instance.IntimacyUnLockCallCardRelax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 117:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldChatCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 118:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildChatCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 119:
						if (key.WireType != Wire.Varint)
							break;
						instance.SendReqAccountPerSize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsActivityRechargeOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 121:
						if (key.WireType != Wire.Varint)
							break;
						instance.HeroSkillUnLock1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						if (key.WireType != Wire.Varint)
							break;
						instance.HeroSkillUnLock2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 123:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenTreasuresShop = ProtocolParser.ReadBool (stream);
						continue;
					case 124:
						if (key.WireType != Wire.Varint)
							break;
						instance.TreasuresShopDuration = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 125:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildApplyMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 126:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildApplyOverdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 127:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildApplyOneKeyCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 128:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardOpRecTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 129:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardCardIntimacy = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 130:
						if (key.WireType != Wire.Varint)
							break;
						instance.AsyncPVPRefreshCost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 131:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardRelaxAnimCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 132:
						if (key.WireType != Wire.Varint)
							break;
						instance.VigourRecoverValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 133:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsGuildOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 134:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsGuildSceneOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 135:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsTraitSkillOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 136:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSocialSpaceOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 137:
						if (key.WireType != Wire.Varint)
							break;
						instance.TutorialFinishFaceDir = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 138:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenHangPiece = ProtocolParser.ReadBool (stream);
						continue;
					case 139:
						if (key.WireType != Wire.Varint)
							break;
						instance.ShareQuartzNeedStar = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 140:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardAwakeningSkillChangeCost = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 141:
						if (key.WireType != Wire.Varint)
							break;
						instance.ArenaOpenTime2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 142:
						if (key.WireType != Wire.Varint)
							break;
						instance.ArenaCloseTime2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 143:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 143 and 144 are separate ints. This method does not combine them
						// or check that they fall in a clock range.
						instance.GuildAnswerHour = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 144:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildAnswerMinute = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 145:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildAnswerDelta = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 146:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildAnswerWaitTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 147:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildAnswerCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 148:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffCopySceneOpen = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 149:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffRoundCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 150:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffDayPlayCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 151:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffRoundTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 152:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffWrongLockTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 153:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildContributeCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 154:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenMonsterFish = ProtocolParser.ReadBool (stream);
						continue;
					case 155:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonsterFishMaxCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 156:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffDiffCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 157:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffCopySceneId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 158:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCardStarAwardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 159:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenAwakenMatCopySceneCostLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 160:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenAwakenMatCopySceneCostYao = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 161:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenAwakenMatCopySceneCostRen = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 162:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenAwakenMatCopySceneCostHen = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 163:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsStaminaExpStoreOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 164:
						if (key.WireType != Wire.Varint)
							break;
						instance.FairTicketItemId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 165:
						if (key.WireType != Wire.Varint)
							break;
						instance.FairCountDownTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 166:
						if (key.WireType != Wire.Varint)
							break;
						instance.FairGameTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 167:
						if (key.WireType != Wire.Fixed32)
							break;
						// Fields 167 and 168 are consecutive Fixed32 floats. Field 167's key is
						// 1341, sent as 0xBD 0x0A.
						instance.FairBillTimeMax = reader.ReadSingle();
						continue;
					case 168:
						if (key.WireType != Wire.Fixed32)
							break;
						instance.FairBillChanceTime = reader.ReadSingle();
						continue;
					case 169:
						if (key.WireType != Wire.Varint)
							break;
						instance.FairComboScore = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 170:
						if (key.WireType != Wire.Fixed32)
							break;
						// Fields 170 to 172 are three more floats. Each case checks the wire type
						// on its own, so a mismatch on one of them skips only that value.
						instance.FairChangeCardTime = reader.ReadSingle();
						continue;
					case 171:
						if (key.WireType != Wire.Fixed32)
							break;
						instance.FairMagicBackTime = reader.ReadSingle();
						continue;
					case 172:
						if (key.WireType != Wire.Fixed32)
							break;
						instance.FairBillProtectTime = reader.ReadSingle();
						continue;
					case 173:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonsterFishCopySceneOpen = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 174:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonsterFishStartTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 175:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonsterFishEndTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 176:
						if (key.WireType != Wire.Varint)
							break;
						instance.LoanMaxPerDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 177:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonsterFishNPCId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 178:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsRankOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 179:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsScreenShotOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 180:
						if (key.WireType != Wire.Varint)
							break;
						instance.DailyContinueCircleAddDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 181:
						if (key.WireType != Wire.Varint)
							break;
						instance.FairNoTicketStamina = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 182:
						if (key.WireType != Wire.Varint)
							break;
						instance.FairNoTicketDayPlayMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 183:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenAwakenMatCopyTeamBattle = ProtocolParser.ReadBool (stream);
						continue;
					case 184:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenAwakenMatCopyTeam10Battle = ProtocolParser.ReadBool (stream);
						continue;
					case 185:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSoulStarCopySceneTeamBattleOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 186:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSoulStarCopySceneTeam10BattleOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 187:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsLimitedTimeRebateOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 188:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsLongTimeRebateOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 189:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsGuildBossTrailOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 190:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCollectionOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 191:
						if (key.WireType != Wire.Varint)
							break;
						instance.LoanEarnPerBattle = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 192:
						if (key.WireType != Wire.Varint)
							break;
						instance.LoanCoinPerBattle = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 193:
						if (key.WireType != Wire.Fixed32)
							break;
						// Fields 193 and 194 are Fixed32 floats set between int fields. The choice
						// of reader follows the field number, not the position in the stream.
						instance.FairBillComboChanceFactor = reader.ReadSingle();
						continue;
					case 194:
						if (key.WireType != Wire.Fixed32)
							break;
						instance.FairBillChanceTimeMin = reader.ReadSingle();
						continue;
					case 195:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsMeleeOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 196:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsGuildGroupOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 197:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 197 is read as a float and field 198 right after it as an int
						// varint. Each case checks for its own wire type, so swapping the
						// encodings on the wire makes both values be skipped.
						instance.SpotDiffReadyTime = reader.ReadSingle();
						continue;
					case 198:
						if (key.WireType != Wire.Varint)
							break;
						instance.SpotDiffCountDownTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 199:
						if (key.WireType != Wire.Varint)
							break;
						instance.UnlockLevelSummonCard4 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 200:
						if (key.WireType != Wire.Varint)
							break;
						instance.UnlockLevelSummonCard5 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 201:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenFriendPoint = ProtocolParser.ReadBool (stream);
						continue;
					case 202:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenDrawCardLoading = ProtocolParser.ReadBool (stream);
						continue;
					case 203:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Field 203 is length-delimited: key (203 << 3) | 2 = 1626, sent as 0xDA
						// 0x0C. ReadString reads a length varint and then that many bytes of text.
						// The LengthDelimited check matters here, because without it a varint
						// would be taken for a length.
						instance.SoundDownloadTiggerMissionId = ProtocolParser.ReadString (stream);
						continue;
					case 204:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardNotesWonderfulCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 205:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardNotesWondefulDoor = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 206:
						if (key.WireType != Wire.Varint)
							break;
						instance.IncubationCardStar = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 207:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthWineOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 208:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 208 and 209 keep the full 64-bit varint in long properties, so a
						// value such as 5,000,000,000 is stored whole instead of wrapping as it
						// would in an int.
						instance.MonthWineBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 209:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthWineEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 210:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSpotDiffOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 211:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsMonthActivityOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 212:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthActivityBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 213:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthActivityEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 214:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthWineGoodsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 215:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsForceClientUpdate = ProtocolParser.ReadBool (stream);
						continue;
					case 216:
						if (key.WireType != Wire.Varint)
							break;
						instance.ForceClientUpdateResVersion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 217:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendNumMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 218:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthWineDropPreviewId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 219:
						if (key.WireType != Wire.Varint)
							break;
						// The property name is used as it stands; the field is decoded like every
						// other Varint boolean in this switch.
						instance.bOrbmentOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 220:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenArenaChat = ProtocolParser.ReadBool (stream);
						continue;
					case 221:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenTitle = ProtocolParser.ReadBool (stream);
						continue;
					case 222:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenTitleLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 223:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsForceDisplayTitle = ProtocolParser.ReadBool (stream);
						continue;
					case 224:
						if (key.WireType != Wire.Varint)
							break;
						instance.ForceTitleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 225:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 225 and 226 are long varints, read independently. Either one may
						// be absent, in which case the property keeps its prior value.
						instance.ForceDisplayTitleBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 226:
						if (key.WireType != Wire.Varint)
							break;
						instance.ForceDisplayTitleEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 227:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSoulstarCopyAssistantOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 228:
						if (key.WireType != Wire.Varint)
							break;
						instance.NewCopyAssistantConsume = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 229:
						if (key.WireType != Wire.Varint)
							break;
						instance.NewCopyAssistantBattleFailMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 230:
						if (key.WireType != Wire.Varint)
							break;
						instance.NewCopyAssistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 231:
						if (key.WireType != Wire.Varint)
							break;
						instance.NewCopyAssistantMaxPer = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 232:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildBossTrailStamina = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 233:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsAwakenCopyAssistantOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 234:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOfflineMissionOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 235:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 235 as fixed32 has key 1885, sent as 0xDD 0x0E, followed by four
						// float bytes.
						instance.OfflineMissionCardUpRate = reader.ReadSingle();
						continue;
					case 236:
						if (key.WireType != Wire.Varint)
							break;
						instance.OfflineMissionRefreshInterval = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 237:
						if (key.WireType != Wire.Varint)
							break;
						instance.SoundDownloadPreviewId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 238:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenSubscription = ProtocolParser.ReadBool (stream);
						continue;
					case 239:
						if (key.WireType != Wire.Varint)
							break;
						instance.SubscriptionGoodsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 240:
						if (key.WireType != Wire.Varint)
							break;
						instance.QuartzStoneAdd = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 241:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenLottery = ProtocolParser.ReadBool (stream);
						continue;
					case 242:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsReplacement = ProtocolParser.ReadBool (stream);
						continue;
					case 243:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenBlessBag = ProtocolParser.ReadBool (stream);
						continue;
					case 244:
						if (key.WireType != Wire.Varint)
							break;
						instance.BlessBagPhase = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 245:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 245 and 246 are stored as long. Field 244, just before them, is
						// an int, so the same varint size gets different truncation depending on
						// the property type.
						instance.BlessBagStartDate = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 246:
						if (key.WireType != Wire.Varint)
							break;
						instance.BlessBagEndDate = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 247:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDefenderOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 248:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderCostGuildGold = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 249:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 249 and 250 are stored as int, so only the low 32 bits of the
						// varint survive.
						instance.DefenderStartTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 250:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderEndTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 251:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderOpenDayRange = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 252:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderStartReadyTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 253:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenCardCosply = ProtocolParser.ReadBool (stream);
						continue;
					case 254:
						if (key.WireType != Wire.Varint)
							break;
						instance.CosplyItemId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 255:
						if (key.WireType != Wire.Varint)
							break;
						instance.CosplyChooseRoleCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 256:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenluckemperor = ProtocolParser.ReadBool (stream);
						continue;
					case 257:
						if (key.WireType != Wire.Varint)
							break;
						instance.LuckemperorAwardStartTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 258:
						if (key.WireType != Wire.Varint)
							break;
						instance.LuckemperorAwardDurationTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 259:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 259 to 261 are three plain int varints. Nothing in this method
						// checks how they relate to one another.
						instance.AreaId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 260:
						if (key.WireType != Wire.Varint)
							break;
						instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 261:
						if (key.WireType != Wire.Varint)
							break;
						instance.Partition = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 262:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildOwnerTitleId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 263:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardUpAwardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 264:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderCollectCostTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 265:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderStage1Time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 266:
						if (key.WireType != Wire.Varint)
							break;
						instance.QQWXFriendRankSize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 267:
						if (key.WireType != Wire.Varint)
							break;
						instance.QQWXFriendRankExpireTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 268:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsBombOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 269:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombCopySceneOpen = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 270:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombReadyTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 271:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombPlayerHp = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 272:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombRadiusSmall = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 273:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombRadiusBig = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 274:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombDisposalTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 275:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombDisposalOpTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 276:
						if (key.WireType != Wire.Fixed32)
							break;
						// Field 276 is a float set among int fields. Its key 2213 is sent as 0xA5
						// 0x11, then four bytes are read by ReadSingle.
						instance.BombDisposalDist = reader.ReadSingle();
						continue;
					case 277:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombScoreFactorDisposal = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 278:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombScoreFactorTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 279:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 279 to 282 go through the int cast, so a coordinate written as a
						// sign-extended varint comes back negative. For example, -200 arrives with
						// low 32 bits 0xFFFFFF38, which casts to -200.
						instance.BombMapMinX = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 280:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombMapMaxX = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 281:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombMapMinZ = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 282:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombMapMaxZ = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 283:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombMaxAwardTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// The cases jump from 283 to 289, so fields 284 to 288 are skipped by the
					// default branch.
					case 289:
						if (key.WireType != Wire.Varint)
							break;
						instance.EnableWrapListAsyncRefresh = ProtocolParser.ReadBool (stream);
						continue;
					case 290:
						if (key.WireType != Wire.Varint)
							break;
						instance.EnableNpcAsyncCreate = ProtocolParser.ReadBool (stream);
						continue;
					case 291:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderBossChallengeCD = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 292:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenSoundDownload = ProtocolParser.ReadBool (stream);
						continue;
					case 293:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenFriendsHelp = ProtocolParser.ReadBool (stream);
						continue;
					case 294:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpAllPreviewId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 295:
						if (key.WireType != Wire.Varint)
							break;
						instance.IncubationCardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 296:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenCloudSummon = ProtocolParser.ReadBool (stream);
						continue;
					case 297:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 297 and 298 are long varints and are not compared with each other
						// here.
						instance.CloudSummonBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 298:
						if (key.WireType != Wire.Varint)
							break;
						instance.CloudSummonEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 299:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardTeamOpenTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 300:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenInstallChannelLimit = ProtocolParser.ReadBool (stream);
						continue;
					case 301:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenSubScribe = ProtocolParser.ReadBool (stream);
						continue;
					case 302:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenCredit = ProtocolParser.ReadBool (stream);
						continue;
					case 303:
						if (key.WireType != Wire.Fixed32)
							break;
						// Fields 303 to 305 are three consecutive Fixed32 floats read by
						// ReadSingle. Field 303's key 2429 is sent as 0xFD 0x12.
						instance.BombSceneOffsetX = reader.ReadSingle();
						continue;
					case 304:
						if (key.WireType != Wire.Fixed32)
							break;
						instance.BombSceneOffsetY = reader.ReadSingle();
						continue;
					case 305:
						if (key.WireType != Wire.Fixed32)
							break;
						instance.BombSceneOffsetZ = reader.ReadSingle();
						continue;
					case 306:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 307:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 308:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpTdBuyStaminaTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 309:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpTdStaminaCanTriggerTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 310:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpSoulFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 311:
						if (key.WireType != Wire.Varint)
							break;
						instance.FriendsHelpTdSoulCanTriggerTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 312:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderMonsterAttackDamage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 313:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderEliteAttackDamage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 314:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderMonsterExplodeDamage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 315:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderEliteExplodeDamage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 316:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderBossAttackDamage = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 317:
						if (key.WireType != Wire.Varint)
							break;
						instance.DefenderBossBattleFuryRound = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 318:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 318 and 319 are long varints stored as they arrive.
						instance.CloudSummonOpenServiceBegin = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 319:
						if (key.WireType != Wire.Varint)
							break;
						instance.CloudSummonOpenServiceEnd = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 320:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombMemberCnt = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 321:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenGiftCenter = ProtocolParser.ReadBool (stream);
						continue;
					case 322:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenIntegration = ProtocolParser.ReadBool (stream);
						continue;
					case 323:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenGameLine = ProtocolParser.ReadBool (stream);
						continue;
					case 324:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenWXVideo = ProtocolParser.ReadBool (stream);
						continue;
					case 325:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenBuluo = ProtocolParser.ReadBool (stream);
						continue;
					case 326:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenHeartVip = ProtocolParser.ReadBool (stream);
						continue;
					case 327:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenQQESports = ProtocolParser.ReadBool (stream);
						continue;
					case 328:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenSpecialFlow = ProtocolParser.ReadBool (stream);
						continue;
					case 329:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenFreeFlow = ProtocolParser.ReadBool (stream);
						continue;
					case 330:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenProtectGrow = ProtocolParser.ReadBool (stream);
						continue;
					case 331:
						if (key.WireType != Wire.Varint)
							break;
						// Unlike the neighbouring flags, this property is filled through
						// ReadUInt64 and an int cast, not ReadBool. Whatever integer was sent is
						// kept as it is: a varint 2 is stored as 2.
						instance.IsOpenSharePacket = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 332:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenCommunity = ProtocolParser.ReadBool (stream);
						continue;
					case 333:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenCDKEY = ProtocolParser.ReadBool (stream);
						continue;
					case 334:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenTeamFriendInviteQQWX = ProtocolParser.ReadBool (stream);
						continue;
					case 335:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsDrawCardBubbleOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 336:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenPandoraShop = ProtocolParser.ReadBool (stream);
						continue;
					case 337:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenAddQQFriend = ProtocolParser.ReadBool (stream);
						continue;
					case 338:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsShareToSinaWeiBoOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 339:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenWXGameCenter = ProtocolParser.ReadBool (stream);
						continue;
					case 340:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenluckemperorShare = ProtocolParser.ReadBool (stream);
						continue;
					case 341:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 341 and 342 are stored as int. Fields 345 and 346, a few cases
						// below, are stored as long, so their truncation differs.
						instance.LuckemperorStartDate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 342:
						if (key.WireType != Wire.Varint)
							break;
						instance.LuckemperorEndDate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 343:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsAROpen = ProtocolParser.ReadBool (stream);
						continue;
					case 344:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenPreRole = ProtocolParser.ReadBool (stream);
						continue;
					case 345:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 345 and 346 keep the full 64-bit varint in long properties.
						instance.RichmanBeginDate = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 346:
						if (key.WireType != Wire.Varint)
							break;
						instance.RichmanEndDate = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 347:
						if (key.WireType != Wire.Varint)
							break;
						instance.BombStunTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 348:
						if (key.WireType != Wire.Varint)
							break;
						instance.RichmanDiceItemId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 349:
						if (key.WireType != Wire.Varint)
							break;
						instance.RichmanFinalCellId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 350:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenDrawCardIosComment = ProtocolParser.ReadBool (stream);
						continue;
					case 351:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenWelfareShare = ProtocolParser.ReadBool (stream);
						continue;
					case 352:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenWelfareShareLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 353:
						if (key.WireType != Wire.Varint)
							break;
						instance.WelfareShareBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 354:
						if (key.WireType != Wire.Varint)
							break;
						instance.WelfareShareEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 355:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenSugarCruise = ProtocolParser.ReadBool (stream);
						continue;
					case 356:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseVersion = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 357:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 358:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 359:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseMilepostAwardDrop = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 360:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseMilepostNeedNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 361:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseDailyTaskNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 362:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseNeedMateriaNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 363:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsStarSoulAdvOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 364:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenCelebration = ProtocolParser.ReadBool (stream);
						continue;
					case 365:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReCallBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 366:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReCallEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 367:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenReCall = ProtocolParser.ReadBool (stream);
						continue;
					case 368:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenRegression = ProtocolParser.ReadBool (stream);
						continue;
					case 369:
						if (key.WireType != Wire.Varint)
							break;
						// Field 369 is stored as int, so a varint wider than 32 bits keeps only
						// its low 32 bits. The begin and end fields nearby are stored as long.
						instance.RegressionEndTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 370:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenMonthPoem = ProtocolParser.ReadBool (stream);
						continue;
					case 371:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenMonthPoemLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 372:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthPoemBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 373:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthPoemEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 374:
						if (key.WireType != Wire.Varint)
							break;
						instance.MonthPoemGoodsID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 375:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeFloorMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 376:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeRoadCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 377:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeCardBagSize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 378:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeBattleFailDecHealth = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 379:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeEquipBagSize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 380:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeCardAwakenCost1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 381:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeCardAwakenCost2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 382:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeCardAwakenCost3 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 383:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeBattleHealthReq = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 384:
						if (key.WireType != Wire.Varint)
							break;
						instance.RoguelikeCardSkillLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 385:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReCallLapsedDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 386:
						if (key.WireType != Wire.LengthDelimited)
							break;
						// Field 386 is the second length-delimited string. Its key (386 << 3) | 2
						// = 3090 is sent as 0x92 0x18, then a length and that many bytes are read
						// by ReadString.
						instance.MonthPoemPreviewIds = ProtocolParser.ReadString (stream);
						continue;
					case 387:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReCallMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 388:
						if (key.WireType != Wire.Varint)
							break;
						instance.RegressionDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 389:
						if (key.WireType != Wire.Varint)
							break;
						instance.RegressionDropID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 390:
						if (key.WireType != Wire.Varint)
							break;
						instance.ProtectCarrotOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 391:
						if (key.WireType != Wire.Varint)
							break;
						instance.ProtectCarrotDropID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 392:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 392 and 393 are long varints with no ordering check between them.
						instance.ProtectCarrotBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 393:
						if (key.WireType != Wire.Varint)
							break;
						instance.ProtectCarrotEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 394:
						if (key.WireType != Wire.Varint)
							break;
						instance.SendCardItemPrice = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 395:
						if (key.WireType != Wire.Varint)
							break;
						instance.MaxDrawCardItemRecvCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 396:
						if (key.WireType != Wire.Varint)
							break;
						instance.DrawCardItemSendExtraCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 397:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenReviewiOS = ProtocolParser.ReadBool (stream);
						continue;
					case 398:
						if (key.WireType != Wire.Varint)
							break;
						instance.SugarCruiseMilepostPreviewDropId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 399:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsGiveDrawCardItemOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 400:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenExchangeGift = ProtocolParser.ReadBool (stream);
						continue;
					case 401:
						if (key.WireType != Wire.Varint)
							break;
						instance.MaxExchangeGiftBegTimesPerday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 402:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsFuLingBurnOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 403:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenConsumeCardShop = ProtocolParser.ReadBool (stream);
						continue;
					case 404:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBagCapacity = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 405:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBurnRDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 406:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBurnSRDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 407:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBurnSSRDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 408:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBurnURDropPreviewID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 409:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBurnCheckStar = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 410:
						if (key.WireType != Wire.Varint)
							break;
						instance.PuzzledRedEnvelopOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 411:
						if (key.WireType != Wire.Varint)
							break;
						instance.PuzzledRedEnvelopBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 412:
						if (key.WireType != Wire.Varint)
							break;
						instance.PuzzledRedEnvelopEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 413:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReCallFriendLapsed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 414:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 414 to 417 are four separate ints. No range check is made on any
						// of them while parsing.
						instance.GVGBeginHour = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 415:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGBeginMin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 416:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGEndHour = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 417:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGEndMin = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 418:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGDefendMemberMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 419:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGAttackTotalScore = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 420:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGDefendSecGuildScore = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 421:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGPlayerAttackMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 422:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenSuperR = ProtocolParser.ReadBool (stream);
						continue;
					case 423:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenGRobot = ProtocolParser.ReadBool (stream);
						continue;
					case 424:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGJoinNeedMember = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 425:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenServerUIC = ProtocolParser.ReadBool (stream);
						continue;
					case 426:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGActiveDataInterval = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 427:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsKickDrawCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 428:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsSwitchCaptainOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 429:
						if (key.WireType != Wire.Varint)
							break;
						instance.ReCallShareNumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 430:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 430 to 432 are plain int varints, stored as they arrive.
						instance.GVGJoinWeekDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 431:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGPointWeekDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 432:
						if (key.WireType != Wire.Varint)
							break;
						instance.GVGOutWeekDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 433:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildBattleAttackPointPoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 434:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsGuildBattleOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 435:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildBattleTieRound = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 436:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenGuildCore = ProtocolParser.ReadBool (stream);
						continue;
					case 437:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildCenterCoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 438:
						if (key.WireType != Wire.Varint)
							break;
						instance.FestivalBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 439:
						if (key.WireType != Wire.Varint)
							break;
						instance.FestivalEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 440:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsBanPickOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 441:
						if (key.WireType != Wire.Varint)
							break;
						instance.BanPickTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 442:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCardThemeDayOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 443:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsYardFeedRabbitOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 444:
						if (key.WireType != Wire.Varint)
							break;
						instance.OpenFeedRabbitNeedYardMinLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 445:
						if (key.WireType != Wire.Varint)
							break;
						instance.TodayYardRabbitOwnerFeedMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 446:
						if (key.WireType != Wire.Varint)
							break;
						instance.TodayYardRabbitGuestFeedMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 447:
						if (key.WireType != Wire.Varint)
							break;
						instance.TodayYardRabbitFeedOtherMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 448:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitStageOne = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 449:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitStageTwo = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 450:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitStageThree = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 451:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitDailyGrowthMaxValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 452:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardPerFineFoodAddValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 453:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardPerRabbitFeedFineFoodMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 454:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardMemberJoinRabbitBattleMaxTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 455:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitSatietyMaxValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 456:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitNutritionMaxValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 457:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitMoodMaxValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 458:
						if (key.WireType != Wire.Varint)
							break;
						instance.YardRabbitBattlePreviewDropId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 459:
						if (key.WireType != Wire.Varint)
							break;
						instance.BanPickAreanLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 460:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsCraftCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 461:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsQuickChangeCardOpen = ProtocolParser.ReadBool (stream);
						continue;
					case 462:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardBabyCountMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 463:
						if (key.WireType != Wire.Varint)
							break;
						instance.GuildTreasureScoopNumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 464:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenMentorTask = ProtocolParser.ReadBool (stream);
						continue;
					case 465:
						if (key.WireType != Wire.Varint)
							break;
						instance.TreasureNpcTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 466:
						if (key.WireType != Wire.Varint)
							break;
						instance.BeNewbeeMaxCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 467:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenNewbee = ProtocolParser.ReadBool (stream);
						continue;
					case 468:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 468 to 470 are stored as long. Reading one of them does not
						// change the other two.
						instance.WorldBossBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 469:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossBattleEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 470:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossAllEndTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 471:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossEnergyMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 472:
						if (key.WireType != Wire.Varint)
							break;
						// Fields 472 to 475 are int varints. None is validated or derived from
						// another here.
						instance.EnergyRecoverInterval = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 473:
						if (key.WireType != Wire.Varint)
							break;
						instance.EnergyRecoverValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 474:
						if (key.WireType != Wire.Varint)
							break;
						instance.EnergyBuyCostYuanBao = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 475:
						if (key.WireType != Wire.Varint)
							break;
						instance.EnergyBuyInc = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 476:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossTicketItemId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 477:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossCreateCostTicket = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 478:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossSpecialCardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 479:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossCoinItemId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 480:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossFighterDailyCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 481:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossBattlePos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 482:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardThemeDayAgreeAwardMinCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 483:
						if (key.WireType != Wire.Varint)
							break;
						instance.CardThemeDayAgreeAwardYuanBaoCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 484:
						if (key.WireType != Wire.Varint)
							break;
						instance.TreasureDayBuryNumber = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 485:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenYardProd = ProtocolParser.ReadBool (stream);
						continue;
					case 486:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenPandoraFeature = ProtocolParser.ReadBool (stream);
						continue;
					case 487:
						if (key.WireType != Wire.Varint)
							break;
						// Field 487 is stored through the int cast like the other counts. A zero
						// or negative value is not rejected here.
						instance.QuartzBagSize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 488:
						if (key.WireType != Wire.Varint)
							break;
						instance.WorldBossSpecialCardScoreFactor = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 489:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenTeamOneMoreTime = ProtocolParser.ReadBool (stream);
						continue;
					// After field 489 the next case is 548, so fields 490 to 547 are skipped by
					// the default branch. Field 548 as a varint has key 4384, sent as 0xA0 0x22.
					case 548:
						if (key.WireType != Wire.Varint)
							break;
						// The int cast restores a negative value that was sent as a sign-extended
						// varint. For example, -480 arrives with low 32 bits 0xFFFFFE20, which
						// casts back to -480.
						instance.TimeZoneOffset = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Fields 549 to 553 have no cases and fall to the default branch.
					case 554:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenPayRebateFlag = ProtocolParser.ReadBool (stream);
						continue;
					case 555:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenFirstPayRebateDouble = ProtocolParser.ReadBool (stream);
						continue;
					case 556:
						if (key.WireType != Wire.Varint)
							break;
						instance.IsOpenFirstPayRebateDoubleFlag = ProtocolParser.ReadBool (stream);
						continue;
					case 557:
						if (key.WireType != Wire.Varint)
							break;
						// Field 557 is the highest field number with a case. Its key 4456 is sent
						// as 0xE8 0x22; any higher field is skipped.
						instance.IsShareToFacebookOpen = ProtocolParser.ReadBool (stream);
						continue;
					// Every field number not listed above lands here, whatever its wire type, so a
					// message carrying unlisted fields still parses, and the listed ones are
					// assigned.
					default:
						// SkipKey is given the decoded key so that it can pass over the value
						// according to its wire type and leave the stream on the next key.
						ProtocolParser.SkipKey(stream, key);
						// Continuing here, instead of breaking, keeps control away from the
						// SkipKey call after the switch, so the value of an unlisted field is not
						// skipped twice.
						continue;
				}
				// Reached only from a wire-type mismatch in one of the cases above: the key has
				// been consumed, but its value has not. Skipping it here keeps the loop aligned on
				// the next key byte.
				ProtocolParser.SkipKey(stream, key);
			}

			// Returns the same object that was passed in. If the stream held no listed field, that
			// object comes back unchanged, including a null passed by the caller.
			return instance;
		}
	}
}
