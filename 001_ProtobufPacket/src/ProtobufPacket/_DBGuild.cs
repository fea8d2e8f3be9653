using global::System;
using global::System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds one guild record as a protobuf message and converts it to and from a stream. Each
	/// value lives in a private field, and a paired flag records whether its property setter has
	/// ever run. Field numbers 1 to 15 have one-byte keys. Fields 16 to 18 (shareid, GuildCore,
	/// GuildTreasure) need two-byte keys and are handled on a separate path.
	/// </summary>
	[SerializableAttribute]
	public class _DBGuild
	{
			/// <summary>
			/// Pattern for every flag/value pair below: the flag turns true the first time the
			/// matching property is assigned, even when the value is null or zero, and nothing in
			/// this class sets it back to false.
			/// </summary>
			private bool m_isHave_guild;
			private _Guild m_guild;
			private bool m_isHave_members;
		/// <summary>
		/// List fields start as empty lists, so a fresh instance can have elements added or be
		/// serialized without null checks; their has_ flags still read false until the property
		/// setter runs.
		/// </summary>
		private List<_GuildMember> m_members  = new List<_GuildMember>();
			private bool m_isHave_messages;
			private _DBGuildMessages m_messages;
			private bool m_isHave_shareCircleQuest;
		private List<_DBShareCircleQuest> m_shareCircleQuest  = new List<_DBShareCircleQuest>();
			private bool m_isHave_pointGuid;
		private List<ulong> m_pointGuid  = new List<ulong>();
			private bool m_isHave_point;
		private List<int> m_point  = new List<int>();
			private bool m_isHave_pointGuidHistory;
		private List<ulong> m_pointGuidHistory  = new List<ulong>();
			private bool m_isHave_pointHistory;
		private List<int> m_pointHistory  = new List<int>();
			private bool m_isHave_resetDayTime;
			/// <summary>
			/// Serialize looks only at the has_resetDayTime flag, not at this value, so an assigned
			/// value of 0 is still written.
			/// </summary>
			private long m_resetDayTime;
			private bool m_isHave_donateItem;
		private List<_DBPieceDonateItem> m_donateItem  = new List<_DBPieceDonateItem>();
			private bool m_isHave_shop;
			private _GuildShop m_shop;
			private bool m_isHave_guildAugur;
		private List<_DBGuildAugur> m_guildAugur  = new List<_DBGuildAugur>();
			private bool m_isHave_guildBuyItem;
		private List<_GuildShopBuyItem> m_guildBuyItem  = new List<_GuildShopBuyItem>();
			private bool m_isHave_rankGuildGold;
		private List<uint> m_rankGuildGold  = new List<uint>();
			private bool m_isHave_resetWeekTime;
			private long m_resetWeekTime;
			private bool m_isHave_shareid;
			private int m_shareid;
			private bool m_isHave_GuildCore;
		private List<_GuildCore> m_GuildCore  = new List<_GuildCore>();
			private bool m_isHave_GuildTreasure;
		private List<_GuildTreasure> m_GuildTreasure  = new List<_GuildTreasure>();
		public _DBGuild() {}

		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly this one
		/// message, with no length prefix and nothing after it.
		/// </summary>
		public static _DBGuild Deserialize(global::System.IO.Stream stream)
		{
			var instance = new _DBGuild();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix before the message body; the stream must support
		/// Position, which is used to find where the body ends.
		/// </summary>
		public static _DBGuild DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			var instance = new _DBGuild();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For a body whose byte length the caller already knows, with no prefix in the stream.
		/// </summary>
		public static _DBGuild DeserializeLength(global::System.IO.Stream stream, int length)
		{
			var instance = new _DBGuild();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		/// <summary>
		/// Wraps the array in a MemoryStream and parses all of it as one message.
		/// </summary>
		public static _DBGuild Deserialize(byte[] buffer)
		{
			var instance = new _DBGuild();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the array into the given instance instead of a new one: nested messages already
		/// present are updated in place, and repeated fields are appended to rather than cleared.
		/// </summary>
		public static _DBGuild Deserialize(byte[] buffer, _DBGuild instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core parser: it first makes sure every list exists, then reads key/value pairs until end
		/// of stream, dispatching on the raw first key byte.
		/// </summary>
		public static _DBGuild Deserialize(global::System.IO.Stream stream, _DBGuild instance)
		{
			// These null checks only matter when a caller has set a list property to null;
			// assigning through the setter here also turns that list's has_ flag true.
			if(instance.members == null)
				instance.members = new List<_GuildMember>();
			if(instance.shareCircleQuest == null)
				instance.shareCircleQuest = new List<_DBShareCircleQuest>();
			if(instance.pointGuid == null)
				instance.pointGuid = new List<ulong>();
			if(instance.point == null)
				instance.point = new List<int>();
			if(instance.pointGuidHistory == null)
				instance.pointGuidHistory = new List<ulong>();
			if(instance.pointHistory == null)
				instance.pointHistory = new List<int>();
			if(instance.donateItem == null)
				instance.donateItem = new List<_DBPieceDonateItem>();
			if(instance.guildAugur == null)
				instance.guildAugur = new List<_DBGuildAugur>();
			if(instance.guildBuyItem == null)
				instance.guildBuyItem = new List<_GuildShopBuyItem>();
			if(instance.rankGuildGold == null)
				instance.rankGuildGold = new List<uint>();
			// This goes through the setter, so has_shareid becomes true on every parse, and a
			// later Serialize writes field 16 even when the data held no shareid and the value is
			// 0.
			instance.shareid = 0;
			if(instance.GuildCore == null)
				instance.GuildCore = new List<_GuildCore>();
			if(instance.GuildTreasure == null)
				instance.GuildTreasure = new List<_GuildTreasure>();

			while (true)
			{
				// End of stream is the only normal exit; each byte read here starts a protobuf
				// key, (field number << 3) | wire type.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 10 = (1 << 3) | 2, field 1, length-delimited. If a guild object already
					// exists, the new bytes are merged into it rather than replacing it, so a
					// field that appears twice is combined.
					case 10:
						if (instance.guild == null) {
							instance.guild = _Guild.DeserializeLengthDelimited(stream);
						} else {
							_Guild.DeserializeLengthDelimited(stream, instance.guild);
						}
						continue;
					// 18 = field 2, length-delimited; each occurrence appends one member, so
					// repeated keys build the list in stream order.
					case 18:
						instance.members.Add(_GuildMember.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if (instance.messages == null) {
							instance.messages = _DBGuildMessages.DeserializeLengthDelimited(stream);
						} else {
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.messages);
						}
						continue;
					case 34:
						instance.shareCircleQuest.Add(_DBShareCircleQuest.DeserializeLengthDelimited(stream));
						continue;
					// 40 = (5 << 3) | 0, field 5 as a varint; these repeated scalars are read one
					// element per key, and a packed form (key 42) reaches the default branch and
					// is skipped.
					case 40:
						instance.pointGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					// 48 = field 6. The varint is read as 64 bits and cast to int, which keeps the
					// low 32 bits: a value written from -1 arrives as 0xFFFFFFFFFFFFFFFF and comes
					// back as -1.
					case 48:
						instance.point.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.pointGuidHistory.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.pointHistory.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// 72 = field 9, a singular varint, so if it appears more than once the last
					// value wins.
					case 72:
						instance.resetDayTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.donateItem.Add(_DBPieceDonateItem.DeserializeLengthDelimited(stream));
						continue;
					// 90 = field 11; like guild, an existing shop object is merged into rather
					// than replaced.
					case 90:
						if (instance.shop == null) {
							instance.shop = _GuildShop.DeserializeLengthDelimited(stream);
						} else {
							_GuildShop.DeserializeLengthDelimited(stream, instance.shop);
						}
						continue;
					case 98:
						instance.guildAugur.Add(_DBGuildAugur.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						instance.guildBuyItem.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
						continue;
					// 112 = field 14, read with the 32-bit reader into a uint list.
					case 112:
						instance.rankGuildGold.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// 120 = field 15, the last field whose key fits one byte; field 16 with wire
					// type 0 gives key 128, which needs a second varint byte.
					case 120:
						instance.resetWeekTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any byte not matched above is decoded as a full key: ReadKey takes the
						// byte already read and reads any continuation bytes, so {128, 1} becomes
						// field 16, wire type 0.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field 0 cannot be a real protobuf field, so it signals a stream that
							// is out of step with message boundaries.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							// Each two-byte field is read only when its wire type matches: field
							// 16 as a varint, and fields 17 and 18 as length-delimited nested
							// messages appended to their lists.
							case 16:
								if (key.WireType != Wire.Varint)
									break;
								instance.shareid = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							case 17:
								if (key.WireType != Wire.LengthDelimited)
									break;
								instance.GuildCore.Add(_GuildCore.DeserializeLengthDelimited(stream));
								continue;
							case 18:
								if (key.WireType != Wire.LengthDelimited)
									break;
								instance.GuildTreasure.Add(_GuildTreasure.DeserializeLengthDelimited(stream));
								continue;
							// Unknown fields are passed over with SkipKey according to their wire
							// type, so field numbers this class does not know do not stop parsing.
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		
			return instance;
		}

		/// <summary>
		/// Same field handling as Deserialize(stream, instance), but bounded: it first reads a
		/// varint byte count and parses only up to that position.
		/// </summary>
		public static _DBGuild DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuild instance)
		{
			if(instance.members == null)
				instance.members = new List<_GuildMember>();
			if(instance.shareCircleQuest == null)
				instance.shareCircleQuest = new List<_DBShareCircleQuest>();
			if(instance.pointGuid == null)
				instance.pointGuid = new List<ulong>();
			if(instance.point == null)
				instance.point = new List<int>();
			if(instance.pointGuidHistory == null)
				instance.pointGuidHistory = new List<ulong>();
			if(instance.pointHistory == null)
				instance.pointHistory = new List<int>();
			if(instance.donateItem == null)
				instance.donateItem = new List<_DBPieceDonateItem>();
			if(instance.guildAugur == null)
				instance.guildAugur = new List<_DBGuildAugur>();
			if(instance.guildBuyItem == null)
				instance.guildBuyItem = new List<_GuildShopBuyItem>();
			if(instance.rankGuildGold == null)
				instance.rankGuildGold = new List<uint>();
			instance.shareid = 0;
			if(instance.GuildCore == null)
				instance.GuildCore = new List<_GuildCore>();
			if(instance.GuildTreasure == null)
				instance.GuildTreasure = new List<_GuildTreasure>();

			// Example: if the stream is at position 0 and the prefix byte is 5, reading it moves
			// Position to 1, so limit becomes 6 and the loop parses bytes 1 to 5.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Position is read on every pass, so a stream that cannot report its position cannot
			// be used here.
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside the limit, running out of data means the prefix claimed more bytes than
				// exist, so this is an error rather than a normal end.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.guild == null) {
							instance.guild = _Guild.DeserializeLengthDelimited(stream);
						} else {
							_Guild.DeserializeLengthDelimited(stream, instance.guild);
						}
						continue;
					case 18:
						instance.members.Add(_GuildMember.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if (instance.messages == null) {
							instance.messages = _DBGuildMessages.DeserializeLengthDelimited(stream);
						} else {
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.messages);
						}
						continue;
					case 34:
						instance.shareCircleQuest.Add(_DBShareCircleQuest.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.pointGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.point.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.pointGuidHistory.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.pointHistory.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.resetDayTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.donateItem.Add(_DBPieceDonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 90:
						if (instance.shop == null) {
							instance.shop = _GuildShop.DeserializeLengthDelimited(stream);
						} else {
							_GuildShop.DeserializeLengthDelimited(stream, instance.shop);
						}
						continue;
					case 98:
						instance.guildAugur.Add(_DBGuildAugur.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						instance.guildBuyItem.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
						continue;
					case 112:
						instance.rankGuildGold.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 120:
						instance.resetWeekTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if (key.WireType != Wire.Varint)
									break;
								instance.shareid = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							case 17:
								if (key.WireType != Wire.LengthDelimited)
									break;
								instance.GuildCore.Add(_GuildCore.DeserializeLengthDelimited(stream));
								continue;
							case 18:
								if (key.WireType != Wire.LengthDelimited)
									break;
								instance.GuildTreasure.Add(_GuildTreasure.DeserializeLengthDelimited(stream));
								continue;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		
			// A nested read can consume past the limit when its own length crosses the boundary;
			// ending anywhere other than exactly at limit is treated as corrupt input.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Like DeserializeLengthDelimited, except the caller supplies the byte count and no prefix
		/// is read from the stream.
		/// </summary>
		public static _DBGuild DeserializeLength(global::System.IO.Stream stream, int length, _DBGuild instance)
		{
			if(instance.members == null)
				instance.members = new List<_GuildMember>();
			if(instance.shareCircleQuest == null)
				instance.shareCircleQuest = new List<_DBShareCircleQuest>();
			if(instance.pointGuid == null)
				instance.pointGuid = new List<ulong>();
			if(instance.point == null)
				instance.point = new List<int>();
			if(instance.pointGuidHistory == null)
				instance.pointGuidHistory = new List<ulong>();
			if(instance.pointHistory == null)
				instance.pointHistory = new List<int>();
			if(instance.donateItem == null)
				instance.donateItem = new List<_DBPieceDonateItem>();
			if(instance.guildAugur == null)
				instance.guildAugur = new List<_DBGuildAugur>();
			if(instance.guildBuyItem == null)
				instance.guildBuyItem = new List<_GuildShopBuyItem>();
			if(instance.rankGuildGold == null)
				instance.rankGuildGold = new List<uint>();
			instance.shareid = 0;
			if(instance.GuildCore == null)
				instance.GuildCore = new List<_GuildCore>();
			if(instance.GuildTreasure == null)
				instance.GuildTreasure = new List<_GuildTreasure>();

			// The length is counted from the current position, so with Position 10 and length 20
			// the loop stops at 30.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.guild == null) {
							instance.guild = _Guild.DeserializeLengthDelimited(stream);
						} else {
							_Guild.DeserializeLengthDelimited(stream, instance.guild);
						}
						continue;
					case 18:
						instance.members.Add(_GuildMember.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if (instance.messages == null) {
							instance.messages = _DBGuildMessages.DeserializeLengthDelimited(stream);
						} else {
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.messages);
						}
						continue;
					case 34:
						instance.shareCircleQuest.Add(_DBShareCircleQuest.DeserializeLengthDelimited(stream));
						continue;
					case 40:
						instance.pointGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.point.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.pointGuidHistory.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.pointHistory.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.resetDayTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.donateItem.Add(_DBPieceDonateItem.DeserializeLengthDelimited(stream));
						continue;
					case 90:
						if (instance.shop == null) {
							instance.shop = _GuildShop.DeserializeLengthDelimited(stream);
						} else {
							_GuildShop.DeserializeLengthDelimited(stream, instance.shop);
						}
						continue;
					case 98:
						instance.guildAugur.Add(_DBGuildAugur.DeserializeLengthDelimited(stream));
						continue;
					case 106:
						instance.guildBuyItem.Add(_GuildShopBuyItem.DeserializeLengthDelimited(stream));
						continue;
					case 112:
						instance.rankGuildGold.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 120:
						instance.resetWeekTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if (key.WireType != Wire.Varint)
									break;
								instance.shareid = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							case 17:
								if (key.WireType != Wire.LengthDelimited)
									break;
								instance.GuildCore.Add(_GuildCore.DeserializeLengthDelimited(stream));
								continue;
							case 18:
								if (key.WireType != Wire.LengthDelimited)
									break;
								instance.GuildTreasure.Add(_GuildTreasure.DeserializeLengthDelimited(stream));
								continue;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes fields in ascending field-number order, each as a key followed by its value.
		/// Nested messages and list elements are written when non-null, regardless of their has_
		/// flags.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBGuild instance)
		{
			if(instance.guild != null)
			{
				stream.WriteByte((byte)10);
				// A nested message is serialized into a temporary MemoryStream first, because its
				// byte length must be written as a varint prefix before its bytes.
				using(var msg_guild = new global::System.IO.MemoryStream())
				{
					_Guild.Serialize(msg_guild, instance.guild);
					ProtocolParser.WriteUInt32(stream, (uint)msg_guild.Length);
					// GetBuffer returns the internal array, which may be larger than the data, so
					// only Length bytes are copied.
					stream.Write(msg_guild.GetBuffer(), 0, (int)msg_guild.Length);
				}
			}
			if(instance.members != null)
			{
				// Each element gets its own key and length-prefixed body; an empty list writes
				// nothing, so after a round trip an empty list and an absent field look the same.
				foreach (var element in instance.members)
				{
					stream.WriteByte((byte)18);
					using(var msg_members = new global::System.IO.MemoryStream())
					{
						_GuildMember.Serialize(msg_members, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_members.Length);
						stream.Write(msg_members.GetBuffer(), 0, (int)msg_members.Length);
					}
				}
			}
			if(instance.messages != null)
			{
				stream.WriteByte((byte)26);
				using(var msg_messages = new global::System.IO.MemoryStream())
				{
					_DBGuildMessages.Serialize(msg_messages, instance.messages);
					ProtocolParser.WriteUInt32(stream, (uint)msg_messages.Length);
					stream.Write(msg_messages.GetBuffer(), 0, (int)msg_messages.Length);
				}
			}
			if(instance.shareCircleQuest != null)
			{
				foreach (var element in instance.shareCircleQuest)
				{
					stream.WriteByte((byte)34);
					using(var msg_shareCircleQuest = new global::System.IO.MemoryStream())
					{
						_DBShareCircleQuest.Serialize(msg_shareCircleQuest, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_shareCircleQuest.Length);
						stream.Write(msg_shareCircleQuest.GetBuffer(), 0, (int)msg_shareCircleQuest.Length);
					}
				}
			}
			if(instance.pointGuid != null)
			{
				foreach (var element in instance.pointGuid)
				{
					// Unpacked encoding: the key byte is repeated before every value.
					stream.WriteByte((byte)40);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.point != null)
			{
				foreach (var element in instance.point)
				{
					stream.WriteByte((byte)48);
					// Casting an int to ulong sign-extends, so negative points take the full
					// 10-byte varint form; zero and positive values are written as they are.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.pointGuidHistory != null)
			{
				foreach (var element in instance.pointGuidHistory)
				{
					stream.WriteByte((byte)56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.pointHistory != null)
			{
				foreach (var element in instance.pointHistory)
				{
					stream.WriteByte((byte)64);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			// Unlike lists and messages, scalar fields are gated by their has_ flag, so an
			// assigned 0 is written and an unassigned field is left out.
			if(instance.has_resetDayTime)
			{
				stream.WriteByte((byte)72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.resetDayTime);
			}
			if(instance.donateItem != null)
			{
				foreach (var element in instance.donateItem)
				{
					stream.WriteByte((byte)82);
					using(var msg_donateItem = new global::System.IO.MemoryStream())
					{
						_DBPieceDonateItem.Serialize(msg_donateItem, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_donateItem.Length);
						stream.Write(msg_donateItem.GetBuffer(), 0, (int)msg_donateItem.Length);
					}
				}
			}
			if(instance.shop != null)
			{
				stream.WriteByte((byte)90);
				using(var msg_shop = new global::System.IO.MemoryStream())
				{
					_GuildShop.Serialize(msg_shop, instance.shop);
					ProtocolParser.WriteUInt32(stream, (uint)msg_shop.Length);
					stream.Write(msg_shop.GetBuffer(), 0, (int)msg_shop.Length);
				}
			}
			if(instance.guildAugur != null)
			{
				foreach (var element in instance.guildAugur)
				{
					stream.WriteByte((byte)98);
					using(var msg_guildAugur = new global::System.IO.MemoryStream())
					{
						_DBGuildAugur.Serialize(msg_guildAugur, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_guildAugur.Length);
						stream.Write(msg_guildAugur.GetBuffer(), 0, (int)msg_guildAugur.Length);
					}
				}
			}
			if(instance.guildBuyItem != null)
			{
				foreach (var element in instance.guildBuyItem)
				{
					stream.WriteByte((byte)106);
					using(var msg_guildBuyItem = new global::System.IO.MemoryStream())
					{
						_GuildShopBuyItem.Serialize(msg_guildBuyItem, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_guildBuyItem.Length);
						stream.Write(msg_guildBuyItem.GetBuffer(), 0, (int)msg_guildBuyItem.Length);
					}
				}
			}
			if(instance.rankGuildGold != null)
			{
				foreach (var element in instance.rankGuildGold)
				{
					stream.WriteByte((byte)112);
					// Written with the 32-bit writer, matching the ReadUInt32 call in the parsers.
					ProtocolParser.WriteUInt32(stream, (uint)element);
				}
			}
			if(instance.has_resetWeekTime)
			{
				stream.WriteByte((byte)120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.resetWeekTime);
			}
			if(instance.has_shareid)
			{
				// {128, 1} is the two-byte varint form of key 128 = (16 << 3) | 0, field 16 as a
				// varint.
				stream.Write(new byte[2]{128, 1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.shareid);
			}
			if(instance.GuildCore != null)
			{
				foreach (var element in instance.GuildCore)
				{
					// {138, 1} encodes key 138 = (17 << 3) | 2, field 17, length-delimited.
					stream.Write(new byte[2]{138, 1}, 0, 2);
					using(var msg_GuildCore = new global::System.IO.MemoryStream())
					{
						_GuildCore.Serialize(msg_GuildCore, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_GuildCore.Length);
						stream.Write(msg_GuildCore.GetBuffer(), 0, (int)msg_GuildCore.Length);
					}
				}
			}
			if(instance.GuildTreasure != null)
			{
				foreach (var element in instance.GuildTreasure)
				{
					// {146, 1} encodes key 146 = (18 << 3) | 2, field 18, length-delimited.
					stream.Write(new byte[2]{146, 1}, 0, 2);
					using(var msg_GuildTreasure = new global::System.IO.MemoryStream())
					{
						_GuildTreasure.Serialize(msg_GuildTreasure, element);
						ProtocolParser.WriteUInt32(stream, (uint)msg_GuildTreasure.Length);
						stream.Write(msg_GuildTreasure.GetBuffer(), 0, (int)msg_GuildTreasure.Length);
					}
				}
			}
		}

		/// <summary>
		/// Builds the whole message in memory; ToArray returns a copy trimmed to the written
		/// length.
		/// </summary>
		public static byte[] SerializeToBytes(_DBGuild instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a buffer first so the total size is known, then writes that size as a
		/// varint prefix followed by the bytes, the framing that DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuild instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// Each has_ property reports whether the setter has run, not whether the value is
		/// non-default or non-empty; adding to or clearing a list does not change it.
		/// </summary>
		public bool has_guild
		{
			get {return m_isHave_guild;}
		}
		public _Guild guild
		{
			get { return m_guild;}
			set {m_guild = value; m_isHave_guild = true;}
		}
		public bool has_members
		{
			get {return m_isHave_members;}
		}
		/// <summary>
		/// The getter returns the live list, so changes made through it show up directly in
		/// Serialize.
		/// </summary>
		public List<_GuildMember> members
		{
			get { return m_members;}
			set {m_members = value; m_isHave_members = true;}
		}
		public bool has_messages
		{
			get {return m_isHave_messages;}
		}
		public _DBGuildMessages messages
		{
			get { return m_messages;}
			set {m_messages = value; m_isHave_messages = true;}
		}
		public bool has_shareCircleQuest
		{
			get {return m_isHave_shareCircleQuest;}
		}
		public List<_DBShareCircleQuest> shareCircleQuest
		{
			get { return m_shareCircleQuest;}
			set {m_shareCircleQuest = value; m_isHave_shareCircleQuest = true;}
		}
		public bool has_pointGuid
		{
			get {return m_isHave_pointGuid;}
		}
		public List<ulong> pointGuid
		{
			get { return m_pointGuid;}
			set {m_pointGuid = value; m_isHave_pointGuid = true;}
		}
		public bool has_point
		{
			get {return m_isHave_point;}
		}
		public List<int> point
		{
			get { return m_point;}
			set {m_point = value; m_isHave_point = true;}
		}
		public bool has_pointGuidHistory
		{
			get {return m_isHave_pointGuidHistory;}
		}
		public List<ulong> pointGuidHistory
		{
			get { return m_pointGuidHistory;}
			set {m_pointGuidHistory = value; m_isHave_pointGuidHistory = true;}
		}
		public bool has_pointHistory
		{
			get {return m_isHave_pointHistory;}
		}
		public List<int> pointHistory
		{
			get { return m_pointHistory;}
			set {m_pointHistory = value; m_isHave_pointHistory = true;}
		}
		public bool has_resetDayTime
		{
			get {return m_isHave_resetDayTime;}
		}
		/// <summary>
		/// Stored as long but read and written through the unsigned 64-bit varint functions; the
		/// casts keep all 64 bits, so negative values round-trip.
		/// </summary>
		public long resetDayTime
		{
			get { return m_resetDayTime;}
			set {m_resetDayTime = value; m_isHave_resetDayTime = true;}
		}
		public bool has_donateItem
		{
			get {return m_isHave_donateItem;}
		}
		public List<_DBPieceDonateItem> donateItem
		{
			get { return m_donateItem;}
			set {m_donateItem = value; m_isHave_donateItem = true;}
		}
		public bool has_shop
		{
			get {return m_isHave_shop;}
		}
		public _GuildShop shop
		{
			get { return m_shop;}
			set {m_shop = value; m_isHave_shop = true;}
		}
		public bool has_guildAugur
		{
			get {return m_isHave_guildAugur;}
		}
		public List<_DBGuildAugur> guildAugur
		{
			get { return m_guildAugur;}
			set {m_guildAugur = value; m_isHave_guildAugur = true;}
		}
		public bool has_guildBuyItem
		{
			get {return m_isHave_guildBuyItem;}
		}
		public List<_GuildShopBuyItem> guildBuyItem
		{
			get { return m_guildBuyItem;}
			set {m_guildBuyItem = value; m_isHave_guildBuyItem = true;}
		}
		public bool has_rankGuildGold
		{
			get {return m_isHave_rankGuildGold;}
		}
		public List<uint> rankGuildGold
		{
			get { return m_rankGuildGold;}
			set {m_rankGuildGold = value; m_isHave_rankGuildGold = true;}
		}
		public bool has_resetWeekTime
		{
			get {return m_isHave_resetWeekTime;}
		}
		public long resetWeekTime
		{
			get { return m_resetWeekTime;}
			set {m_resetWeekTime = value; m_isHave_resetWeekTime = true;}
		}
		public bool has_shareid
		{
			get {return m_isHave_shareid;}
		}
		public int shareid
		{
			get { return m_shareid;}
			set {m_shareid = value; m_isHave_shareid = true;}
		}
		public bool has_GuildCore
		{
			get {return m_isHave_GuildCore;}
		}
		public List<_GuildCore> GuildCore
		{
			get { return m_GuildCore;}
			set {m_GuildCore = value; m_isHave_GuildCore = true;}
		}
		public bool has_GuildTreasure
		{
			get {return m_isHave_GuildTreasure;}
		}
		public List<_GuildTreasure> GuildTreasure
		{
			get { return m_GuildTreasure;}
			set {m_GuildTreasure = value; m_isHave_GuildTreasure = true;}
		}
	}

}
