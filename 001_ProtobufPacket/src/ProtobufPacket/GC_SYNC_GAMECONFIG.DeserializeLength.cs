/*
 * Decodes a length-bounded protocol buffers message from a stream into an existing
 * GC_SYNC_GAMECONFIG, one field per loop pass, until exactly the given number of bytes has been
 * consumed. Each pass reads one key byte. The first switch matches the one-byte keys for field 1
 * (a float) and fields 3 to 15 (varints) directly. Any other byte goes, together with the rest of
 * its key, to ProtocolParser.ReadKey, and the second switch then dispatches on the field number.
 * Values are read with ProtocolParser helpers for varints, booleans and strings, and with a
 * BinaryReader over the same stream for four-byte floats. A key whose field has no case, or whose
 * wire type differs from the expected one, is skipped, and the instance keeps what it held for
 * that field.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    /// <summary>
    /// 游戏配置
    /// </summary>
	public partial class GC_SYNC_GAMECONFIG
	{
		/// <summary>
		/// Reads fields from stream until its Position equals the starting Position plus length,
		/// writes each decoded value onto instance and returns that same object. The stream must be
		/// readable, must report Position and must be positioned on the first key of the message.
		/// instance must be non-null as soon as any field is present, because each case writes to
		/// it. Fields absent from the bytes are left as they were, so a filled instance has the new
		/// values merged over the old ones. A field that appears twice ends with its last value:
		/// field 53 sent as 5 and then 7 leaves ArenaOpenTime at 7.
		/// </summary>
		public static GC_SYNC_GAMECONFIG DeserializeLength(Stream stream, int length, GC_SYNC_GAMECONFIG instance)
		{
			// The BinaryReader wraps the caller's stream and is used only for ReadSingle on
			// fixed32 fields. ReadSingle takes four bytes as a little-endian IEEE 754 float, which
			// is how protocol buffers lay out a float. Keys and varints are read straight from
			// stream, so both readers advance the same Position. The reader is not disposed here;
			// disposing a BinaryReader closes the stream it wraps by default, and this stream
			// belongs to the caller.
			var reader = new BinaryReader(stream);
			// endPosition is an absolute stream offset, not a count. Starting at Position 200 with
			// length 50 gives 250, and the loop stops when Position reaches exactly 250. With
			// length 0, the first check finds Position already equal to endPosition, and the
			// method returns instance without reading anything. Not every Stream type supports
			// Position; on one that does not, this line throws before any field is read.
			var endPosition = stream.Position + length;
			// Each pass decodes one key and its value. Every successful read ends in continue. The
			// loop is left only through the break below, when Position lands exactly on
			// endPosition, or through one of the exceptions.
			while (true)
			{
				// The bound is checked only before a new key is read, never while a value is being
				// read. A value that runs past endPosition is therefore noticed on the following
				// pass rather than prevented.
				if (stream.Position >= endPosition)
				{
					// Landing exactly on endPosition is the normal exit: the last value ended
					// where the caller said the message ends. Bytes after endPosition, such as a
					// following message in the same stream, are left unread for the caller.
					if (stream.Position == endPosition)
						break;
					// A Position past endPosition means the last value crossed the boundary.
					// Example: endPosition is 250, the one-byte key 13 is read at 247, and its
					// four-byte float ends at 252, so the next pass throws here. Values assigned
					// in earlier passes stay written on instance, because nothing is rolled back.
					throw new System.InvalidOperationException("Read past max limit");
				}
			    // The first key byte is read raw, so the first switch can match the common
			    // one-byte keys with a plain integer comparison, without decoding a varint.
			    var num = stream.ReadByte();
				// ReadByte returns -1 only when the stream has no more bytes. Reaching this throw
				// means the stream ended before endPosition, so the given length promised more
				// bytes than the stream held.
				if (num == -1)
					throw new EndOfStreamException();
				// A protocol buffers key is the field number shifted left three bits, or'ed with
				// the wire type (0 varint, 2 length-delimited, 5 fixed32), and written as a
				// varint. Any key below 128 fits in one byte, which covers fields 1 to 15. The
				// numbers in this switch are whole key bytes, while those in the second switch are
				// field numbers: case 24 here is field 3, but case 24u below is field 24. A byte
				// that matches nothing here falls out of the switch and is decoded as a full key.
				switch (num)
				{
				    // 13 is (1 << 3) | 5, field 1 with wire type fixed32. If field 1 arrives with
				    // another wire type, its key byte differs and falls through to ReadKey. The
				    // second switch has no case for field 1, so that value is skipped in default.
				    case 13:
				        {
				            // ReadSingle consumes exactly the four value bytes after the key. For
				            // example, the bytes 00 00 C0 3F decode to 1.5, and 00 00 80 BF decode
				            // to -1.0.
				            instance.CardAddExpReduceRate = reader.ReadSingle();
				            continue;
				        }
				    // 24 is (3 << 3) | 0, field 3 as a varint. There is no case for field 2: its
				    // key byte reaches ReadKey, finds no case in the second switch either, and is
				    // skipped by default.
				    case 24:
				        {
				            // ReadUInt64 returns the varint as an unsigned 64-bit value, and in
				            // C#'s default unchecked context the cast keeps its low 32 bits.
				            // Protocol buffers write a negative int32 as a ten-byte varint holding
				            // the sign-extended value, so -1 arrives as 0xFFFFFFFFFFFFFFFF and the
				            // cast turns it back into -1. An oversized value such as 4294967301
				            // becomes 5.
				            instance.StaminaMaxParam = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 32 is (4 << 3) | 0, field 4. The value varint follows the key directly. The
				    // bytes 20 AC 02 set StaminaRecoverInterval to 300: AC contributes 44 with its
				    // continuation bit set, and 02 adds 2 × 128.
				    case 32:
				        {
                            // Varints of one byte hold 0 to 127, and two bytes hold up to 16383.
                            // ReadUInt64 keeps reading while each byte has its high bit set, so
                            // the number of bytes consumed depends on the value, not on the field.
                            instance.StaminaRecoverInterval = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 40 is field 5 as a varint. If field 5 were sent as fixed32, its key would be
				    // 45. That byte is not matched here, decodes in ReadKey to field 5, and is
				    // skipped in the second switch's default, leaving StaminaRecoverValue
				    // unchanged.
				    case 40:
				        {
				            instance.StaminaRecoverValue = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 48 is field 6. The key 48 followed by the single byte 05 sets
				    // StaminaBuyValue to 5, using two bytes of the message in total.
				    case 48:
				        {
				            instance.StaminaBuyValue = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 56 is field 7. The second switch also has a case 56u, but that is field 56
				    // (CardLoveNeedItem), whose key is the two bytes C0 03. Its first byte, C0, is
				    // above 127 and can never match this switch.
				    case 56:
				        {
				            instance.StaminaBuyTimesPerday = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 64 is field 8. Field 64 (IsCardDyeColorOpen, further down) is a different
				    // field whose key begins with the byte 0x80, so the two never collide.
				    case 64:
				        {
				            instance.StaminaBuyParam1 = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 72 is field 9: 72 >> 3 gives the field number 9, and 72 & 7 gives wire type
				    // 0, varint.
				    case 72:
				        {
				            instance.StaminaBuyParam2 = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 80 is field 10. Because the value is narrowed to int, a varint larger than
				    // 2147483647, such as 3000000000, wraps to -1294967296 under the unchecked
				    // cast.
				    case 80:
				        {
				            instance.SecretShopRefershYuanBao = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 88 is field 11. The fast cases do not look at endPosition before reading
				    // their value. A key byte at endPosition - 1 followed by a varint is read in
				    // full, and the overshoot is caught on the next pass.
				    case 88:
				        {
				            instance.SecretShopRefreshInterval = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 96 is field 12 (12 × 8). Each pass matches the exact byte and dispatches on
				    // its own, so the order in which fields appear in the message does not matter.
				    case 96:
				        {
				            instance.CardIntimacyExp1 = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 104 is field 13. The value 104 also appears as case 104u further down, where
				    // it means field 104, PieceDonateMaxCountPerDay, whose key is the two bytes C0
				    // 06.
				    case 104:
				        {
				            instance.CardIntimacyExp2 = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 112 is field 14. The later case 112u is field 112, TeamInviteCD, whose key
				    // is written 80 07 and so never reaches this switch.
				    case 112:
				        {
				            instance.CardIntimacyMaxLv = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				    // 120 is field 15, the last field whose varint key fits in one byte. Field 16
				    // as a varint needs key 128, written as the two bytes 80 01, so from field 16
				    // upward every key is handled in the second switch.
				    case 120:
				        {
				            instance.GuildCreatePrice = (int) ProtocolParser.ReadUInt64(stream);
				            continue;
				        }
				}
				// ReadKey receives the byte already consumed by ReadByte, reads any continuation
				// bytes from the stream, and splits the result into Field and WireType. Example:
				// field 18 as a varint has key 144, written 90 01. 0x90 has its high bit set, so
				// ReadKey reads 01 and rebuilds 16 + 1 × 128 = 144, giving Field 18 and WireType
				// Varint. Every field handled below is at most 557, so its key needs at most two
				// bytes.
				Key key = ProtocolParser.ReadKey((byte) num, stream);

				// Dispatches by field number. Each case reads the value only when the wire type is
				// the one expected for that field, then continues with the next key. On a mismatch
				// the case breaks out of the switch and reaches the SkipKey call after it, which
				// discards the value. Field numbers with no case, such as 2, 16, 17, 47, 91 to 93,
				// 284 to 288, 490 to 547, 549 to 553 and anything above 557, go to default.
				switch (key.Field)
				{
				// Field 0 is never a valid field number. A key that decodes to it means the stream
				// is not positioned on a key. For example, a stray 0x00 byte matches nothing in
				// the first switch and decodes here to field 0 with wire type 0.
				case 0u:
					// This throws a plain Exception, unlike the InvalidOperationException used for
					// overshoot or the EndOfStreamException for a short stream. Values assigned
					// before the bad key stay on instance.
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Field 18, key bytes 90 01. Fields 16 and 17 have no case and fall to default.
				case 18u:
					// Checking the wire type keeps the reader in step with the data. A varint is
					// read byte by byte until one without the high bit, while fixed32 is always
					// four bytes. Reading one as the other would leave Position in the middle of a
					// value, and the next pass would decode garbage as a key.
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildTimelineCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// Reached only when field 18 arrived with a wire type other than varint. The
					// break lands on the SkipKey after the switch, and GuildTimelineCnt keeps its
					// previous value.
					break;
				case 19u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						// Field 19, key bytes 98 01. Two such fields back to back take two key
						// bytes each plus their values: 90 01 05 98 01 0A sets GuildTimelineCnt to
						// 5 and GuildMemberCnt to 10.
						instance.GuildMemberCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 20u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SoulStarCopySceneOpenOfflineCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 21, key A8 01, is a protocol buffers bool, written as the varint 00 for
				// false or 01 for true. ReadBool consumes that varint, and the result is stored
				// with no cast.
				case 21u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsTalismanOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Fields 22 to 26 are a run of booleans with consecutive keys from B0 01 (field
				// 22) to D0 01 (field 26). Each can be sent or omitted on its own, and an omitted
				// one keeps its earlier value.
				case 22u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsDrawCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 23u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsDrawCardOpen_Normal = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 24u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsDrawCardOpen_Advance = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 25u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsDrawCardOpen_Leader = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 26u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsDrawCardOpen_Team = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 27u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						// No range check is applied to any int field here. Whatever the varint
						// holds after narrowing to 32 bits is stored as is.
						instance.GuildImpeachTime4Admin = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 28u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildImpeachTime4Regular = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 29u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.NewPlayerStoryLine = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Fields 30 to 38 are nine consecutive ints with keys from F0 01 (field 30) to B0
				// 02 (field 38). Field 32 is the first of them whose key's second byte is 02.
				case 30u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbmentAssistSlotAttachUpPercent = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 31u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalMainAttrUpRatePercent3 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 32 has key 256, written 80 02. Its first byte, 0x80, is 128, not the 32
				// matched in the first switch, where 32 stands for field 4.
				case 32u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalMainAttrUpRatePercent4 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 33u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalMainAttrUpRatePercent5 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 34u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalMainAttrUpRatePercent6 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 35u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalAssistAttrUpRatePercent3 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 36u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalAssistAttrUpRatePercent4 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 37u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalAssistAttrUpRatePercent5 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 38u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OrbalAssistAttrUpRatePercent6 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 39, key B8 02.
				case 39u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.MeleeTableId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 40 as a varint, key C0 02. Case 40 in the first switch is field 5, not
				// this one.
				case 40u :
                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.StoryLevelSpiritFull = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Field 41 is a float with wire type fixed32. Its key is (41 × 8) + 5 = 333,
                // written CD 02. The four value bytes are read through reader, so 00 00 00 3F
                // stores 0.5. Sent as a varint instead, the case breaks and the value is skipped.
                case 41u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.QuartzSellReduceRate = reader.ReadSingle();
						continue;
					}
					break;
                // Field 42, key D0 02. Fields 42 and 43 are ordinary varint ints.
                case 42u :
                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DrawCardCostYuanBaoAdvance = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 43u :
                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DrawCardCostYuanBaoLeader = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Field 44, key E5 02, is another fixed32 float. CardExpCoinRate receives the raw
                // float with no scaling, so 00 00 80 3F stores 1.0.
                case 44u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.CardExpCoinRate = reader.ReadSingle();
						continue;
					}
					break;
				// Cases 45 and 46 wrap their bodies in braces. The break inside still exits the
				// switch, not the loop, so a wire type mismatch reaches SkipKey exactly as in the
				// other cases.
				case 45u:
					{
						if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						{
							instance.CardStarPerCoin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					}
				case 46u:
					{
						if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
						{
							instance.DailySignOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						}
						break;
					}
				// Field 47 has no case and goes to default. Field 48 follows with key 80 03.
				case 48u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildChangeNamePrice = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 49u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenPlayerChangeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 50u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.PlayerChangeNamePrice = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 51u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.VigourMaxValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 52u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.VigourGatherCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// ArenaOpenTime (field 53, key A8 03) and ArenaCloseTime (field 54) are read
				// independently. Nothing here compares them or requires both to be present.
				case 53u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ArenaOpenTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 54u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ArenaCloseTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 55u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ArenaProvisionalPlay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 56u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardLoveNeedItem = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 57u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardLoveInviteCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 58u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SoloWaitTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 59, key D8 03, is a bool like fields 60 and 62 to 68.
				case 59u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsShareOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 60u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenRechargeClient = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 61u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RefreshSecretShopCost = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 62u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsTutorialRepeatOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 63u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsHeroDyeColorOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 64u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCardDyeColorOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 65u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsIntimacyOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 66u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsIncubationOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 67u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsFirstChargeOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Each boolean assignment replaces the instance's value outright. A message
				// carrying field 68 as 00 turns IsChargeFundOpen off even if it was on before the
				// call.
				case 68u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsChargeFundOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 69u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ArenaWeekYuanBaoPlay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 70u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsSocialOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 71u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FirstChargeGradeOne = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 72u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FirstChargeGradeTwo = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 73u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.LevelFundPric = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 74u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.LevelFundByLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 75u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.LevelFundItemID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 76u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.LevelFundGoodsID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 77u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsDrawCardOpen_Advance_UP = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 78, key F0 04, is stored as a long. The ulong from ReadUInt64 is
				// reinterpreted: values up to 9223372036854775807 stay as they are, and anything
				// from 2^63 upward becomes negative. A negative int64 written as its two's
				// complement varint, for example -5, comes back as -5.
				case 78u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.DrawCardAdvanceUpNoticeTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 79u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.DrawCardAdvanceUpBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 80u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.DrawCardAdvanceUpEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 81 is fixed32 with key (81 × 8) + 5 = 653, written 8D 05.
				// LoginPlatCoinAddPercent receives the float bytes unchanged.
				case 81u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
						{
							instance.LoginPlatCoinAddPercent = reader.ReadSingle();
							continue;
						}
						break;
				case 82u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SocialGameID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 83u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsLevelAwardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 84 is fixed32, key A5 05.
				case 84u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
						{
							instance.QQSVipCoinAddPercent = reader.ReadSingle();
							continue;
						}
						break;
				case 85u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsActivityDailySignOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Fields 86 and 87 (key B0 05 for 86) are two longs read separately. An end value
				// smaller than the begin value is stored just as sent.
				case 86u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ActivityDailySignBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 87u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ActivityDailySignEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 88u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ActivityDailySignCurSaveMaxNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 89u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ActivityDailySignAllSaveMaxNum_Normal = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 90u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ActivityDailySignAllSaveMaxNum_Recharge = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
                // Fields 91 to 93 have no case and are skipped by default. Field 94 resumes with
                // key F0 05.
                case 94u :
                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenPatFace = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
				case 95u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.BattleTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 96u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCollectionCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 97u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCollectionStarOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 98u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCollectionTalismanOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 99u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsExtraAwardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 100, key A0 06.
				case 100u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsExchangeShopOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 101u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.VigourRecoverInterval = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 102u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsMSDKQQWXOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 103u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsPieceDonateOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 104u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.PieceDonateMaxCountPerDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 105u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReputationOverPoint = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 106u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardMaxCardNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 107u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsMonthCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 108u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsRechargeCardAwardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 109u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenHeadFrame = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 110 is fixed32, key F5 06. For example, the bytes 00 00 40 40 store 3.0 in
				// GuildShopPriceFactor.
				case 110u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.GuildShopPriceFactor = reader.ReadSingle();
						continue;
					}
					break;
				case 111u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsWeekCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 112u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TeamInviteCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 113u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenYuanBao2GoldCoin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 114u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YuanBao2GoldCoin = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 115u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IntimacyUnLockCallCard = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 116u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IntimacyUnLockCallCardRelax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 117u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldChatCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 118u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildChatCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 119u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SendReqAccountPerSize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 120, key C0 07. Compare the byte 120 in the first switch, which is field
				// 15, GuildCreatePrice.
				case 120u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsActivityRechargeOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 121u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.HeroSkillUnLock1 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 122u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.HeroSkillUnLock2 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 123u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenTreasuresShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 124u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TreasuresShopDuration = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 125u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildApplyMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 126u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildApplyOverdueTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 127u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildApplyOneKeyCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 128 has key 1024, written 80 08. Its low seven bits are zero, so the first
				// byte holds only the continuation bit.
				case 128u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardOpRecTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 129u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardCardIntimacy = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 130u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.AsyncPVPRefreshCost = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 131u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardRelaxAnimCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 132u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.VigourRecoverValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 133u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsGuildOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 134u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsGuildSceneOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 135u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsTraitSkillOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 136u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsSocialSpaceOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 137u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TutorialFinishFaceDir = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 138u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenHangPiece = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 139u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ShareQuartzNeedStar = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 140u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardAwakeningSkillChangeCost = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 141u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ArenaOpenTime2 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 142u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ArenaCloseTime2 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 143u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildAnswerHour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 144u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildAnswerMinute = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 145u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildAnswerDelta = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 146u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildAnswerWaitTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 147u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildAnswerCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 148u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffCopySceneOpen = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 149u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffRoundCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 150u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffDayPlayCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 151u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffRoundTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 152u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffWrongLockTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 153u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildContributeCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 154 is a bool. Field 155 below, key D8 09, is an int.
				case 154u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenMonsterFish = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 155u:
                    // This test names Wire.Varint without the global:: prefix. Through the using
                    // directive for SilentOrbit.ProtocolBuffers it refers to the same enum member,
                    // so the comparison is identical to the fully qualified ones.
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonsterFishMaxCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
				case 156u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffDiffCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 157u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SpotDiffCopySceneId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 158u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCardStarAwardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 159u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenAwakenMatCopySceneCostLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 160u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenAwakenMatCopySceneCostYao = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 161u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenAwakenMatCopySceneCostRen = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 162u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenAwakenMatCopySceneCostHen = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 163u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsStaminaExpStoreOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 164u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FairTicketItemId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 165u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FairCountDownTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 166u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FairGameTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Fields 167 and 168 are fixed32 floats with keys BD 0A and C5 0A.
				case 167u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.FairBillTimeMax = reader.ReadSingle();
						continue;
					}
					break;
				case 168u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.FairBillChanceTime = reader.ReadSingle();
						continue;
					}
					break;
				case 169u:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FairComboScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Fields 170, 171 and 172 are consecutive fixed32 floats with keys D5 0A, DD 0A
				// and E5 0A. Each is four value bytes read through reader.
				case 170u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.FairChangeCardTime = reader.ReadSingle();
						continue;
					}
					break;
				case 171u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.FairMagicBackTime = reader.ReadSingle();
						continue;
					}
					break;
				case 172u: if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
					{
						instance.FairBillProtectTime = reader.ReadSingle();
						continue;
					}
					break;
                case 173u:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonsterFishCopySceneOpen = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 174u:
                    if (key.WireType == Wire.Varint)
                    {
                        instance.MonsterFishStartTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 175u:
                    if (key.WireType == Wire.Varint)
                    {
                        instance.MonsterFishEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 176u:
                    if (key.WireType == Wire.Varint)
                    {
                        instance.LoanMaxPerDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 177u:
                    if (key.WireType == Wire.Varint)
                    {
                        instance.MonsterFishNPCId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // From here the case labels use an uppercase U suffix. 178U and 178u are the same
                // uint constant, so the dispatch is unchanged.
                case 178U:
                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsRankOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 179U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsScreenShotOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 180U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.DailyContinueCircleAddDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
            // The shifted indentation of this case has no effect; it is still a case of the same
            // switch.
            case 181U:
                if (key.WireType == Wire.Varint)
                {
                    instance.FairNoTicketStamina = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 182U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.FairNoTicketDayPlayMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 183U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.OpenAwakenMatCopyTeamBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 184U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.OpenAwakenMatCopyTeam10Battle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
            case 185U:
                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                {
                    instance.IsSoulStarCopySceneTeamBattleOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 186U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsSoulStarCopySceneTeam10BattleOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 187U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsLimitedTimeRebateOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 188U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsLongTimeRebateOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 189U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsGuildBossTrailOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 190U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsCollectionOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 191U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.LoanEarnPerBattle = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 192U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.LoanCoinPerBattle = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Field 193 is fixed32 with key (193 × 8) + 5 = 1549, written 8D 0C. Field 194
                // below uses key 95 0C.
                case 193U:
                    if(key.WireType == Wire.Fixed32)
                    {
                        instance.FairBillComboChanceFactor = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 194U:
                    if(key.WireType == Wire.Fixed32)
                    {
                        instance.FairBillChanceTimeMin = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 195U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsMeleeOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 196U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsGuildGroupOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                // Field 197 is fixed32, key AD 0C. Field 198 right after it is a varint int.
                case 197U:
                    if(key.WireType == Wire.Fixed32)
                    {
                        instance.SpotDiffReadyTime = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 198U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.SpotDiffCountDownTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 199U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.UnlockLevelSummonCard4 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 200U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.UnlockLevelSummonCard5 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 201U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.OpenFriendPoint = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 202U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsOpenDrawCardLoading = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                // Field 203 is a string with wire type 2 (length-delimited). Its key is (203 × 8)
                // + 2 = 1626, written DA 0C. The value is a varint byte count followed by that
                // many UTF-8 bytes, so DA 0C 02 61 62 stores "ab", and a count of 00 stores an
                // empty string.
                case 203U:
                    if(key.WireType == Wire.LengthDelimited)
                    {
                        instance.SoundDownloadTiggerMissionId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    break;
                case 204U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.YardNotesWonderfulCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 205U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.YardNotesWondefulDoor = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 206U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IncubationCardStar = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 207U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonthWineOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                // Fields 208 and 209 are a long pair read like the other begin/end times, each on
                // its own and only when sent as varints.
                case 208U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonthWineBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 209U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonthWineEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 210U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsSpotDiffOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 211U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsMonthActivityOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 212U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonthActivityBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 213U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonthActivityEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 214U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.MonthWineGoodsID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 215U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsForceClientUpdate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 216U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.ForceClientUpdateResVersion = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 217U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendNumMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 218U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.MonthWineDropPreviewId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 219U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.bOrbmentOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 220U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenArenaChat = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 221U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenTitle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 222U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.OpenTitleLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 223U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsForceDisplayTitle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 224U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.ForceTitleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 225U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.ForceDisplayTitleBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 226U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.ForceDisplayTitleEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 227U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsSoulstarCopyAssistantOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 228U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.NewCopyAssistantConsume = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 229U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.NewCopyAssistantBattleFailMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 230U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.NewCopyAssistantTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 231U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.NewCopyAssistantMaxPer = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 232U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.GuildBossTrailStamina = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 233U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsAwakenCopyAssistantOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 234U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.IsOfflineMissionOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                // Field 235 is fixed32, key DD 0E.
                case 235U:
                    if(key.WireType == Wire.Fixed32)
                    {
                        instance.OfflineMissionCardUpRate = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 236U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.OfflineMissionRefreshInterval = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 237U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.SoundDownloadPreviewId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 238U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenSubscription = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 239U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.SubscriptionGoodsID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 240U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.QuartzStoneAdd = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 241U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenLottery = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 242U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsReplacement = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 243U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenBlessBag = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 244U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.BlessBagPhase = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 245U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.BlessBagStartDate = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 246U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BlessBagEndDate = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 247U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsDefenderOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 248U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderCostGuildGold = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 249U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderStartTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 250U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 251U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderOpenDayRange = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 252U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderStartReadyTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 253U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenCardCosply = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 254U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.CosplyItemId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 255U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.CosplyChooseRoleCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Field 256 has key 2048, which is 16 × 128, written 80 10.
                case 256U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenluckemperor = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 257U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.LuckemperorAwardStartTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 258U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.LuckemperorAwardDurationTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Fields 259, 260 and 261 are plain ints. Field 259 has key 98 10.
                case 259U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.AreaId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 260U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.PlatId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 261U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.Partition = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 262U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.GuildOwnerTitleId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 263U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DrawCardUpAwardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 264U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderCollectCostTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 265U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderStage1Time = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 266U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.QQWXFriendRankSize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 267U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.QQWXFriendRankExpireTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 268U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsBombOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 269U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombCopySceneOpen = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 270U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombReadyTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 271U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombPlayerHp = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 272U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.BombRadiusSmall = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 273U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombRadiusBig = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 274U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombDisposalTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 275U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombDisposalOpTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Field 276 is fixed32, key A5 11. For example, 00 00 20 41 stores 10.0 in
                // BombDisposalDist.
                case 276U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                    {
                        instance.BombDisposalDist = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 277U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombScoreFactorDisposal = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 278U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombScoreFactorTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Fields 279 to 282 are narrowed from the varint like other ints. A negative
                // coordinate written as a sign-extended varint therefore comes back negative.
                case 279U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.BombMapMinX = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 280U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.BombMapMaxX = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 281U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.BombMapMinZ = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 282U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombMapMaxZ = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 283U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombMaxAwardTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Fields 284 to 288 have no case and fall to default. Field 289 resumes the list.
                case 289U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.EnableWrapListAsyncRefresh = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 290U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.EnableNpcAsyncCreate = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 291U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderBossChallengeCD = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 292U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenSoundDownload = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 293U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenFriendsHelp = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 294U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendsHelpAllPreviewId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 295U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IncubationCardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 296U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenCloudSummon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 297U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.CloudSummonBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 298U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.CloudSummonEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 299U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DrawCardTeamOpenTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                // Field 300, key E0 12, is a bool.
                case 300U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenInstallChannelLimit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 301U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenSubScribe = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 302U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenCredit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                // Fields 303, 304 and 305 are three separate fixed32 floats, with keys FD 12, 85
                // 13 and the next value up. A message carrying only field 303 updates
                // BombSceneOffsetX and leaves the other two untouched.
                case 303U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                    {
                        instance.BombSceneOffsetX = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 304U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                    {
                        instance.BombSceneOffsetY = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 305U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Fixed32)
                    {
                        instance.BombSceneOffsetZ = reader.ReadSingle();
                        continue;
                    }
                    break;
                case 306U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.FriendsHelpBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 307U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendsHelpEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 308U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendsHelpTdBuyStaminaTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 309U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendsHelpTdStaminaCanTriggerTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 310U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendsHelpSoulFailTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 311U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.FriendsHelpTdSoulCanTriggerTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 312U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderMonsterAttackDamage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 313U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderEliteAttackDamage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 314U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderMonsterExplodeDamage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 315U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.DefenderEliteExplodeDamage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 316U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderBossAttackDamage = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 317U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.DefenderBossBattleFuryRound = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 318U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.CloudSummonOpenServiceBegin = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 319U:
                    if(key.WireType == Wire.Varint)
                    {
                        instance.CloudSummonOpenServiceEnd = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 320U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.BombMemberCnt = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 321U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenGiftCenter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 322U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenIntegration = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 323U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenGameLine = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 324U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenWXVideo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 325U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenBuluo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 326U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenHeartVip = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 327U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenQQESports = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 328U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenSpecialFlow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 329U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenFreeFlow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 330U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenProtectGrow = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                // Field 331, key D8 14, is stored in an int rather than read with ReadBool. The
                // varint is narrowed like other ints, so a value of 2 stays 2.
                case 331U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenSharePacket = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    break;
                case 332U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenCommunity = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 333U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenCDKEY = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 334U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.OpenTeamFriendInviteQQWX = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 335U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsDrawCardBubbleOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
                case 336U:
                    if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                    {
                        instance.IsOpenPandoraShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    break;
				case 337U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenAddQQFriend = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 338U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsShareToSinaWeiBoOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 339U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenWXGameCenter = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 340U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenluckemperorShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 341U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.LuckemperorStartDate = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 342U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.LuckemperorEndDate = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 343U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsAROpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 344U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenPreRole = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 345U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RichmanBeginDate = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 346U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RichmanEndDate = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 347U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.BombStunTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 348U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RichmanDiceItemId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 349U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RichmanFinalCellId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 350U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenDrawCardIosComment = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 351U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenWelfareShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 352U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenWelfareShareLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 353U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WelfareShareBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 354U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WelfareShareEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 355U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenSugarCruise = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 356U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseVersion = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 357U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 358U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 359U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseMilepostAwardDrop = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 360U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseMilepostNeedNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 361U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseDailyTaskNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 362U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseNeedMateriaNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 363U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsStarSoulAdvOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 364U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenCelebration = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 365U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReCallBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 366U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReCallEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 367U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenReCall = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 368U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenRegression = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 369U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RegressionEndTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 370U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenMonthPoem = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 371U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenMonthPoemLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 372U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.MonthPoemBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 373U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.MonthPoemEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 374U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.MonthPoemGoodsID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 375U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeFloorMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 376U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeRoadCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 377U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeCardBagSize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 378U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeBattleFailDecHealth = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 379U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeEquipBagSize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 380U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeCardAwakenCost1 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 381U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeCardAwakenCost2 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 382U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeCardAwakenCost3 = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 383U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeBattleHealthReq = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 384U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RoguelikeCardSkillLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 385U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReCallLapsedDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 386 is a length-delimited string with key (386 × 8) + 2 = 3090, written 92
				// 18. It is read the same way as field 203.
				case 386U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
					{
						instance.MonthPoemPreviewIds = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					break;
				case 387U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReCallMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 388U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RegressionDropPreviewID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 389U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.RegressionDropID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 390U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ProtectCarrotOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 391U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ProtectCarrotDropID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 392U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ProtectCarrotBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 393U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ProtectCarrotEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 394U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SendCardItemPrice = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 395U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.MaxDrawCardItemRecvCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 396U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.DrawCardItemSendExtraCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 397U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenReviewiOS = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 398U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.SugarCruiseMilepostPreviewDropId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 399U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsGiveDrawCardItemOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 400 has key 3200, which is 25 × 128, written 80 19.
				case 400U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenExchangeGift = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 401U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.MaxExchangeGiftBegTimesPerday = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 402U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsFuLingBurnOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 403U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenConsumeCardShop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 404U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBagCapacity = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 405U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBurnRDropPreviewID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 406U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBurnSRDropPreviewID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 407U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBurnSSRDropPreviewID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 408U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBurnURDropPreviewID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 409U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBurnCheckStar = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 410U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.PuzzledRedEnvelopOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 411U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.PuzzledRedEnvelopBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 412U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.PuzzledRedEnvelopEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 413U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReCallFriendLapsed = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Fields 414 to 417 (key F0 19 for 414) are stored as sent. No check keeps the
				// hour values within 0 to 23 or the minute values within 0 to 59.
				case 414U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGBeginHour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 415U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGBeginMin = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 416U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGEndHour = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 417U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGEndMin = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 418U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGDefendMemberMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 419U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGAttackTotalScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 420U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGDefendSecGuildScore = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 421U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGPlayerAttackMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 422U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenSuperR = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 423U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenGRobot = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 424U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGJoinNeedMember = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 425U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenServerUIC = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 426U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGActiveDataInterval = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 427U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsKickDrawCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 428U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsSwitchCaptainOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 429U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.ReCallShareNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 430, key F0 1A. Fields 430 to 432 are ints with no range check.
				case 430U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGJoinWeekDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 431U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGPointWeekDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 432U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GVGOutWeekDay = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 433U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildBattleAttackPointPoint = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 434U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsGuildBattleOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 435U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildBattleTieRound = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 436U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenGuildCore = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 437U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildCenterCoreLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 438U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FestivalBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 439U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.FestivalEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 440U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsBanPickOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 441U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.BanPickTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 442U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCardThemeDayOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 443U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsYardFeedRabbitOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 444U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.OpenFeedRabbitNeedYardMinLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 445U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TodayYardRabbitOwnerFeedMaxTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 446U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TodayYardRabbitGuestFeedMaxTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 447U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TodayYardRabbitFeedOtherMaxTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 448U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitStageOne = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 449U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitStageTwo = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 450U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitStageThree = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 451U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitDailyGrowthMaxValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 452U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardPerFineFoodAddValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 453U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardPerRabbitFeedFineFoodMaxTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 454U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardMemberJoinRabbitBattleMaxTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 455U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitSatietyMaxValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 456U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitNutritionMaxValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 457U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitMoodMaxValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 458U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.YardRabbitBattlePreviewDropId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 459U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.BanPickAreanLevel = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 460U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsCraftCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 461U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsQuickChangeCardOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 462U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardBabyCountMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 463U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.GuildTreasureScoopNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 464U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenMentorTask = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 465U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TreasureNpcTime = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 466U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.BeNewbeeMaxCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 467U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenNewbee = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Fields 468 to 470 (key A0 1D for 468) are three longs read separately. Their
				// relative order is not checked here.
				case 468U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossBeginTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 469U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossBattleEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 470U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossAllEndTime = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 471U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossEnergyMax = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 472U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.EnergyRecoverInterval = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 473U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.EnergyRecoverValue = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 474U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.EnergyBuyCostYuanBao = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 475U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.EnergyBuyInc = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 476U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossTicketItemId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 477U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossCreateCostTicket = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 478U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossSpecialCardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 479U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossCoinItemId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 480U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossFighterDailyCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 481U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossBattlePos = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 482U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardThemeDayAgreeAwardMinCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 483U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardThemeDayAgreeAwardYuanBaoCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 484U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TreasureDayBuryNumber = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 485U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenYardProd = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 486U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenPandoraFeature = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 487, key B8 1E.
				case 487U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.QuartzBagSize = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 488U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.WorldBossSpecialCardScoreFactor = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Field 489, key C8 1E, is the last of the continuous run of fields. Fields 490 to
				// 547 have no case and reach default.
				case 489U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenTeamOneMoreTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 548, key A0 22. TimeZoneOffset is narrowed from the varint, so a negative
				// offset written as a sign-extended varint comes back negative.
				case 548U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.TimeZoneOffset = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				// Fields 549 to 553 have no case. Field 554 resumes with key D0 22.
				case 554U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenPayRebateFlag = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 555U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenFirstPayRebateDouble = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 556U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsOpenFirstPayRebateDoubleFlag = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// Field 557, key E8 22, is the highest field number handled. Any higher field
				// reaches default.
				case 557U:
					if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.IsShareToFacebookOpen = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				// default covers every field number without a case. That includes field 1 and
				// fields 3 to 15 when their key byte missed the first switch because of a
				// different wire type.
				default:
					// SkipKey discards the value according to the key's wire type, so the next
					// pass starts on a key. Unknown fields therefore do not stop decoding.
					ProtocolParser.SkipKey(stream, key);
					// continue starts the next pass directly, so the SkipKey after the switch is
					// not run a second time for these keys.
					continue;
				}
				// Reached only through a break, that is, a known field with an unexpected wire
				// type. Its value is discarded, and the instance field keeps its earlier value.
				ProtocolParser.SkipKey(stream, key);
			}
			// Returns the object it was given, not a new one. With length 0 that object comes back
			// untouched.
			return instance;
		}
	}
}
