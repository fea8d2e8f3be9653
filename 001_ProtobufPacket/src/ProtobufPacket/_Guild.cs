/*
 * Reads and writes a guild record in protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. Each field sits next to a presence flag that its property setter raises.
 * Serialize writes numeric and bool fields only when that flag is set, but writes strings and
 * nested messages whenever they are not null. The Deserialize family fills an instance field by
 * field and comes in three forms: one reads to end of stream, one reads a varint length prefix
 * first, and one takes the length from the caller. All three use the same two-stage key dispatch,
 * and nested location, boss trail and defender data are handed to their own types'
 * length-delimited readers and writers.
 */
using System;
using System.Linq;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Holds one message; every value field pairs with an m_isHave_ flag that starts false and, in
	/// the shown code, is only ever set to true, by the matching property setter.
	/// </summary>
	[global::System.Serializable]
	public class _Guild
	{
		private bool m_isHave_Guid;
		private ulong m_Guid;
		private bool m_isHave_CreateTime;
		private long m_CreateTime;
		private bool m_isHave_Icon;
		private ulong m_Icon;
		private bool m_isHave_Name;
		private string m_Name;
		private bool m_isHave_Announcement;
		private string m_Announcement;
		private bool m_isHave_Slogen;
		private string m_Slogen;
		private bool m_isHave_LastAdvertiseTime;
		private long m_LastAdvertiseTime = default(long);
		private bool m_isHave_StartDeclineTime;
		private long m_StartDeclineTime = default(long);
		private bool m_isHave_Location;
		private _GuildLoc m_Location;
		private bool m_isHave_GuildContributePoint;
		private int m_GuildContributePoint;
		private bool m_isHave_GuildContributePointHistory;
		private int m_GuildContributePointHistory;
		private bool m_isHave_GuildGold;
		private ulong m_GuildGold;
		private bool m_isHave_QuickJoin;
		private bool m_QuickJoin;
		private bool m_isHave_MaleCount;
		private int m_MaleCount;
		private bool m_isHave_FemaleCount;
		private int m_FemaleCount;
		private bool m_isHave__guildBossTrail;
		private _GuildBossTrail m__guildBossTrail = null;
		private bool m_isHave_MonsterFishTotalIntegral;
		private int m_MonsterFishTotalIntegral;
		private bool m_isHave_GroupId;
		private string m_GroupId;
		private bool m_isHave_MonsterFishAward;
		private bool m_MonsterFishAward;
		private bool m_isHave_DefenderData;
		private _DefenderGuildData m_DefenderData;
		private bool m_isHave_DailyGuildGold;
		private int m_DailyGuildGold;
		private bool m_isHave_DailyKickCount;
		private int m_DailyKickCount;
		private bool m_isHave_GuildCoreAccumulative;
		private ulong m_GuildCoreAccumulative;
		

		/// <summary>
		/// Builds a fresh instance and reads the whole stream into it until ReadByte reports end of
		/// stream, so the stream must hold nothing after this message.
		/// </summary>
		public static _Guild Deserialize(Stream stream)
		{
			_Guild instance = new _Guild();
			_Guild.Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes into a new instance; use
		/// it when the message is embedded in a larger stream.
		/// </summary>
		public static _Guild DeserializeLengthDelimited(Stream stream)
		{
			_Guild instance = new _Guild();
			_Guild.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller knows the byte count from elsewhere, so no prefix is read; reading stops at
		/// the current Position plus length.
		/// </summary>
		public static _Guild DeserializeLength(Stream stream, int length)
		{
			_Guild instance = new _Guild();
			_Guild.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and treats the whole array as one message; the stream
		/// is disposed when parsing returns.
		/// </summary>
		public static _Guild Deserialize(byte[] buffer)
		{
			_Guild instance = new _Guild();
			using (MemoryStream byteStream = new MemoryStream(buffer))
				_Guild.Deserialize(byteStream, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep whatever value and
		/// presence flag the instance already had, and nested messages present in both are filled
		/// in place rather than replaced.
		/// </summary>
		public static _Guild Deserialize(byte[] buffer, _Guild instance)
		{
			using (MemoryStream byteStream = new MemoryStream(buffer))
				_Guild.Deserialize(byteStream, instance);
			return instance;
		}
		
		/// <summary>
		/// Core reader: consumes key/value pairs until the stream ends and returns the same
		/// instance it was given.
		/// </summary>
		public static _Guild Deserialize(Stream stream, _Guild instance)
		{
			// These assignments go through the property setters, so they also raise
			// has_LastAdvertiseTime and has_StartDeclineTime; after any deserialize both report
			// present, and Serialize writes them as zero if the input did not carry them.
			instance.LastAdvertiseTime = default(long);
			instance.StartDeclineTime = default(long);
			while (true)
			{
				// End of stream between fields is the normal way out of this loop; Stream.ReadByte
				// returns -1 only at end of stream.
				int keyInt = stream.ReadByte();
				if (keyInt == -1)
					break;
				// The first dispatch matches the raw key byte, which for field numbers 1 to 15 is
				// the whole key: field number times 8 plus wire type. For example 34 is 4*8+2,
				// field 4 as length-delimited, and 120 is 15*8+0, field 15 as a varint. A byte
				// that matches here goes straight to its reader without building a Key.
				switch (keyInt)
				{
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Varints arrive as unsigned 64-bit values; casting to long reinterprets
						// the bits, so a value written from a negative long comes back negative.
						instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Icon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.Announcement = ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.Slogen = ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.LastAdvertiseTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.StartDeclineTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						// If a Location already exists it is filled in place, so repeated
						// occurrences of field 9 merge into one object instead of the last one
						// winning outright.
						if (instance.Location == null)
							instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
						else
							_GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
						continue;
					case 80:
						// Truncating cast: a negative int written by Serialize is sign-extended to
						// 64 bits, and keeping the low 32 bits here restores it; for example -1
						// travels as 0xFFFFFFFFFFFFFFFF and comes back as -1.
						instance.GuildContributePoint = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.GuildContributePointHistory = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.GuildGold = ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.QuickJoin = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.MaleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.FemaleCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Reaching here means the first byte was not a known single-byte key. Either it
				// starts a multi-byte key (field 16 and above need two bytes, since field 16 as a
				// varint is already 128), or a low field arrived with an unexpected wire type.
				// ReadKey continues from the byte already read and decodes the full field number
				// and wire type.
				Key key = ProtocolParser.ReadKey((byte)keyInt, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in protobuf, so it signals corrupt or misaligned
					// input and aborts parsing with a general Exception.
					case 0:
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					// Unknown field numbers, including low fields whose wire type did not match
					// the first switch, are skipped according to their wire type so the next read
					// starts on a key.
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
					// Fields 16 to 23 are matched here by number and accepted only with the
					// expected wire type: Wire.LengthDelimited for nested messages and strings, 0
					// for varint numbers and bools.
					case 16:
					if(key.WireType != Wire.LengthDelimited)
						break;
					if (instance._guildBossTrail == null)
						instance._guildBossTrail = _GuildBossTrail.DeserializeLengthDelimited(stream);
					else
						_GuildBossTrail.DeserializeLengthDelimited(stream, instance._guildBossTrail);
					continue;
					case 17:
					if((int)key.WireType != 0)
						break;
					instance.MonsterFishTotalIntegral = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
					if(key.WireType != Wire.LengthDelimited)
						break;
					instance.GroupId = ProtocolParser.ReadString(stream);
					continue;
					case 19:
					if((int)key.WireType != 0)
						break;
					instance.MonsterFishAward = ProtocolParser.ReadBool(stream);
					continue;
					case 20:
					if(key.WireType != Wire.LengthDelimited)
						break;
					if (instance.DefenderData == null)
						instance.DefenderData = _DefenderGuildData.DeserializeLengthDelimited(stream);
					else
						_DefenderGuildData.DeserializeLengthDelimited(stream, instance.DefenderData);
					continue;
					case 21:
					if((int)key.WireType != 0)
						break;
					instance.DailyGuildGold = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 22:
					if((int)key.WireType != 0)
						break;
					instance.DailyKickCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 23:
					if((int)key.WireType != 0)
						break;
					instance.GuildCoreAccumulative = ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		/// <summary>
		/// Reads one length-prefixed message into an existing instance. The prefix is added to the
		/// Position reached after reading it to get an absolute end offset; for example a prefix of
		/// 20 with Position then at 5 gives limit 25. Needs a stream that reports Position.
		/// </summary>
		public static _Guild DeserializeLengthDelimited(Stream stream, _Guild instance)
		{
			instance.LastAdvertiseTime = default(long);
			instance.StartDeclineTime = default(long);
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit is success; landing beyond it means the last value
				// ran past the declared length, and the data is rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				else
				{
					int keyInt = stream.ReadByte();
					// Unlike the unbounded reader, running out of bytes before the limit is an
					// error here, because the prefix promised more data.
					if (keyInt == -1)
						throw new System.IO.EndOfStreamException();
					// Same two-stage dispatch as Deserialize(Stream, _Guild); only the limit check
					// and the end-of-stream handling differ.
					switch (keyInt)
					{
						case 8:
							instance.Guid = ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.Icon = ProtocolParser.ReadUInt64(stream);
							continue;
						case 34:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						case 42:
							instance.Announcement = ProtocolParser.ReadString(stream);
							continue;
						case 50:
							instance.Slogen = ProtocolParser.ReadString(stream);
							continue;
						case 56:
							instance.LastAdvertiseTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						case 64:
							instance.StartDeclineTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						case 74:
							if (instance.Location == null)
								instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
							else
								_GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
							continue;
						case 80:
							instance.GuildContributePoint = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 88:
							instance.GuildContributePointHistory = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 96:
							instance.GuildGold = ProtocolParser.ReadUInt64(stream);
							continue;
						case 104:
							instance.QuickJoin = ProtocolParser.ReadBool(stream);
							continue;
						case 112:
							instance.MaleCount = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 120:
							instance.FemaleCount = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)keyInt, stream);
					switch (key.Field)
					{
						case 0:
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						default:
							ProtocolParser.SkipKey(stream, key);
							break;
						case 16:
						if(key.WireType != Wire.LengthDelimited)
							break;
						if (instance._guildBossTrail == null)
							instance._guildBossTrail = _GuildBossTrail.DeserializeLengthDelimited(stream);
						else
							_GuildBossTrail.DeserializeLengthDelimited(stream, instance._guildBossTrail);
						continue;
						case 17:
						if((int)key.WireType != 0)
							break;
						instance.MonsterFishTotalIntegral = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 18:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.GroupId = ProtocolParser.ReadString(stream);
						continue;
						case 19:
						if((int)key.WireType != 0)
							break;
						instance.MonsterFishAward = ProtocolParser.ReadBool(stream);
						continue;
						case 20:
						if(key.WireType != Wire.LengthDelimited)
							break;
						if (instance.DefenderData == null)
							instance.DefenderData = _DefenderGuildData.DeserializeLengthDelimited(stream);
						else
							_DefenderGuildData.DeserializeLengthDelimited(stream, instance.DefenderData);
						continue;
						case 21:
						if((int)key.WireType != 0)
							break;
						instance.DailyGuildGold = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 22:
						if((int)key.WireType != 0)
							break;
						instance.DailyKickCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 23:
						if((int)key.WireType != 0)
							break;
						instance.GuildCoreAccumulative = ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
			}
			
			return instance;
		}
		
		
		/// <summary>
		/// Like DeserializeLengthDelimited, but the length comes from the caller; a length of 0
		/// reads nothing and returns right after resetting the two time fields.
		/// </summary>
		public static _Guild DeserializeLength(Stream stream, int length, _Guild instance)
		{
			instance.LastAdvertiseTime = default(long);
			instance.StartDeclineTime = default(long);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				else
				{
					int keyInt = stream.ReadByte();
					if (keyInt == -1)
						throw new System.IO.EndOfStreamException();
					// This dispatch mirrors the other two readers; a change to how any field is
					// read has to be made in all three copies to keep them consistent.
					switch (keyInt)
					{
						case 8:
							instance.Guid = ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.Icon = ProtocolParser.ReadUInt64(stream);
							continue;
						case 34:
							instance.Name = ProtocolParser.ReadString(stream);
							continue;
						case 42:
							instance.Announcement = ProtocolParser.ReadString(stream);
							continue;
						case 50:
							instance.Slogen = ProtocolParser.ReadString(stream);
							continue;
						case 56:
							instance.LastAdvertiseTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						case 64:
							instance.StartDeclineTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						case 74:
							if (instance.Location == null)
								instance.Location = _GuildLoc.DeserializeLengthDelimited(stream);
							else
								_GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
							continue;
						case 80:
							instance.GuildContributePoint = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 88:
							instance.GuildContributePointHistory = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 96:
							instance.GuildGold = ProtocolParser.ReadUInt64(stream);
							continue;
						case 104:
							instance.QuickJoin = ProtocolParser.ReadBool(stream);
							continue;
						case 112:
							instance.MaleCount = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 120:
							instance.FemaleCount = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					}
					
					Key key = ProtocolParser.ReadKey((byte)keyInt, stream);
					switch (key.Field)
					{
						case 0:
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						default:
							ProtocolParser.SkipKey(stream, key);
							break;
						case 16:
						if(key.WireType != Wire.LengthDelimited)
							break;
						if (instance._guildBossTrail == null)
							instance._guildBossTrail = _GuildBossTrail.DeserializeLengthDelimited(stream);
						else
							_GuildBossTrail.DeserializeLengthDelimited(stream, instance._guildBossTrail);
						continue;
						case 17:
						if((int)key.WireType != 0)
							break;
						instance.MonsterFishTotalIntegral = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 18:
						if(key.WireType != Wire.LengthDelimited)
							break;
						instance.GroupId = ProtocolParser.ReadString(stream);
						continue;
						case 19:
						if((int)key.WireType != 0)
							break;
						instance.MonsterFishAward = ProtocolParser.ReadBool(stream);
						continue;
						case 20:
						if(key.WireType != Wire.LengthDelimited)
							break;
						if (instance.DefenderData == null)
							instance.DefenderData = _DefenderGuildData.DeserializeLengthDelimited(stream);
						else
							_DefenderGuildData.DeserializeLengthDelimited(stream, instance.DefenderData);
						continue;
						case 21:
						if((int)key.WireType != 0)
							break;
						instance.DailyGuildGold = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 22:
						if((int)key.WireType != 0)
							break;
						instance.DailyKickCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 23:
						if((int)key.WireType != 0)
							break;
						instance.GuildCoreAccumulative = ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
			}
			
			return instance;
			
		}
		
		/// <summary>
		/// Writes fields in ascending field number, each as a precomputed key followed by its
		/// value; the output carries no length prefix of its own.
		/// </summary>
		public static void Serialize(Stream stream, _Guild instance)
		{
			// Numeric and bool fields depend on the presence flag, so a field set to 0 through its
			// property is still written, while one never set is omitted.
			if(instance.has_Guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
			}
			if(instance.has_CreateTime)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
			}
			if(instance.has_Icon)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Icon);
			}
			// Strings are tested for null rather than has_Name, so a property explicitly set to
			// null is omitted even though its flag is true; the text is sent as a length-prefixed
			// run of UTF-8 bytes.
			if (instance.Name != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, System.Text.UTF8Encoding.UTF8.GetBytes(instance.Name));
			}
			if (instance.Announcement != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, System.Text.UTF8Encoding.UTF8.GetBytes(instance.Announcement));
			}
			if (instance.Slogen != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, System.Text.UTF8Encoding.UTF8.GetBytes(instance.Slogen));
			}
			if(instance.has_LastAdvertiseTime)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastAdvertiseTime);
			}
			if(instance.has_StartDeclineTime)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StartDeclineTime);
			}
			if (instance.Location != null)
			{
				stream.WriteByte(74);
				// The nested message goes to a scratch stream first because its length must come
				// before its bytes; GetBuffer can return an array larger than the data, so only
				// data.Length bytes are copied.
				using (var data = new MemoryStream())
				{
                   _GuildLoc.Serialize(data, instance.Location);
                   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                   stream.Write(data.GetBuffer(), 0, (int)data.Length);
				}
			}
			if(instance.has_GuildContributePoint)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildContributePoint);
			}
			if(instance.has_GuildContributePointHistory)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildContributePointHistory);
			}
			if(instance.has_GuildGold)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildGold);
			}
			if(instance.has_QuickJoin)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteBool(stream, instance.QuickJoin);
			}
			if(instance.has_MaleCount)
			{
				stream.WriteByte(112);
				// Casting a negative int to ulong sign-extends it to a ten-byte varint, which the
				// readers' (int) truncation turns back into the same value.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MaleCount);
			}
			if(instance.has_FemaleCount)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.FemaleCount);
			}
			if (instance._guildBossTrail != null)
			{
				// Field numbers 16 and above need two-byte keys. Field 16 with wire type 2 is
				// 16*8+2 = 130, sent as the varint bytes 130 and 1: the low seven bits (2) with
				// the continuation bit set, then 1.
				stream.Write(new byte[2]{130,1}, 0, 2);
				using (var data = new MemoryStream())
				{
                   _GuildBossTrail.Serialize(data, instance._guildBossTrail);
                   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                   stream.Write(data.GetBuffer(), 0, (int)data.Length);
				}
			}
			if(instance.has_MonsterFishTotalIntegral)
			{
				// 17*8+0 = 136 is sent as 136, 1; the remaining two-byte keys follow the same rule
				// up to 184, 1 for field 23.
				stream.Write(new byte[2]{136,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MonsterFishTotalIntegral);
			}
			if (instance.GroupId != null)
			{
				stream.Write(new byte[2]{146,1}, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.UTF8Encoding.UTF8.GetBytes(instance.GroupId));
			}
			if(instance.has_MonsterFishAward)
			{
				stream.Write(new byte[2]{152,1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.MonsterFishAward);
			}
			if (instance.DefenderData != null)
			{
				stream.Write(new byte[2]{162,1}, 0, 2);
				using (var data = new MemoryStream())
				{
                   _DefenderGuildData.Serialize(data, instance.DefenderData);
                   ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                   stream.Write(data.GetBuffer(), 0, (int)data.Length);
				}
			}
			if(instance.has_DailyGuildGold)
			{
				stream.Write(new byte[2]{168,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyGuildGold);
			}
			if(instance.has_DailyKickCount)
			{
				stream.Write(new byte[2]{176,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DailyKickCount);
			}
			if(instance.has_GuildCoreAccumulative)
			{
				stream.Write(new byte[2]{184,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildCoreAccumulative);
			}
		}		
		/// <summary>
		/// ToArray copies only the bytes written, unlike GetBuffer, so the returned array is
		/// exactly the message.
		/// </summary>
		public static byte[] SerializeToBytes(_Guild instance)
		{
			using (var stream = new MemoryStream())
			{
				_Guild.Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a buffer first to learn the size, then writes that size as a varint prefix
		/// followed by the bytes; DeserializeLengthDelimited reads this format back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _Guild instance)
		{
			byte[] protobuf = _Guild.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
        /// <summary>
        /// The has_ properties report whether a value was ever assigned, not whether it differs
        /// from the default; nothing in this class clears them.
        /// </summary>
        public bool has_Guid
        {
            get { return m_isHave_Guid; }
        }
        public ulong Guid
        {
            get
            {
                return this.m_Guid;
            }
            // Assigning any value, including 0, marks the field present, so Serialize will emit
            // it.
            set
            {
                    this.m_Guid = value;
                    m_isHave_Guid = true;
            }
        }

        
        public bool has_CreateTime
        {
            get { return m_isHave_CreateTime; }
        }
        public long CreateTime
        {
            get
            {
                return this.m_CreateTime;
            }
            set
            {
                    this.m_CreateTime = value;
                    m_isHave_CreateTime = true;
            }
        }

        
        public bool has_Icon
        {
            get { return m_isHave_Icon; }
        }
        public ulong Icon
        {
            get
            {
                return this.m_Icon;
            }
            set
            {
                    this.m_Icon = value;
                    m_isHave_Icon = true;
            }
        }

        
        public bool has_Name
        {
            get { return m_isHave_Name; }
        }
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            // Setting Name to null still raises has_Name, yet Serialize skips null strings, so
            // has_Name can be true for a field that is not written.
            set
            {
                    this.m_Name = value;
                    m_isHave_Name = true;
            }
        }

        
        public bool has_Announcement
        {
            get { return m_isHave_Announcement; }
        }
        public string Announcement
        {
            get
            {
                return this.m_Announcement;
            }
            set
            {
                    this.m_Announcement = value;
                    m_isHave_Announcement = true;
            }
        }

        
        public bool has_Slogen
        {
            get { return m_isHave_Slogen; }
        }
        public string Slogen
        {
            get
            {
                return this.m_Slogen;
            }
            set
            {
                    this.m_Slogen = value;
                    m_isHave_Slogen = true;
            }
        }

        
        public bool has_LastAdvertiseTime
        {
            get { return m_isHave_LastAdvertiseTime; }
        }
        /// <summary>
        /// Every deserializer resets this to 0 before reading, so after parsing
        /// has_LastAdvertiseTime is true whether or not the input carried field 7.
        /// </summary>
        public long LastAdvertiseTime
        {
            get
            {
                return this.m_LastAdvertiseTime;
            }
            set
            {
                    this.m_LastAdvertiseTime = value;
                    m_isHave_LastAdvertiseTime = true;
            }
        }

        
        public bool has_StartDeclineTime
        {
            get { return m_isHave_StartDeclineTime; }
        }
        public long StartDeclineTime
        {
            get
            {
                return this.m_StartDeclineTime;
            }
            set
            {
                    this.m_StartDeclineTime = value;
                    m_isHave_StartDeclineTime = true;
            }
        }

        
        public bool has_Location
        {
            get { return m_isHave_Location; }
        }
        /// <summary>
        /// Deserializers merge into an existing Location instead of replacing it; assign a new
        /// object here to discard earlier contents before parsing.
        /// </summary>
        public _GuildLoc Location
        {
            get
            {
                return this.m_Location;
            }
            set
            {
                    this.m_Location = value;
                    m_isHave_Location = true;
            }
        }

        
        public bool has_GuildContributePoint
        {
            get { return m_isHave_GuildContributePoint; }
        }
        public int GuildContributePoint
        {
            get
            {
                return this.m_GuildContributePoint;
            }
            set
            {
                    this.m_GuildContributePoint = value;
                    m_isHave_GuildContributePoint = true;
            }
        }

        
        public bool has_GuildContributePointHistory
        {
            get { return m_isHave_GuildContributePointHistory; }
        }
        public int GuildContributePointHistory
        {
            get
            {
                return this.m_GuildContributePointHistory;
            }
            set
            {
                    this.m_GuildContributePointHistory = value;
                    m_isHave_GuildContributePointHistory = true;
            }
        }

        
        public bool has_GuildGold
        {
            get { return m_isHave_GuildGold; }
        }
        public ulong GuildGold
        {
            get
            {
                return this.m_GuildGold;
            }
            set
            {
                    this.m_GuildGold = value;
                    m_isHave_GuildGold = true;
            }
        }

        
        public bool has_QuickJoin
        {
            get { return m_isHave_QuickJoin; }
        }
        public bool QuickJoin
        {
            get
            {
                return this.m_QuickJoin;
            }
            set
            {
                    this.m_QuickJoin = value;
                    m_isHave_QuickJoin = true;
            }
        }

        
        public bool has_MaleCount
        {
            get { return m_isHave_MaleCount; }
        }
        public int MaleCount
        {
            get
            {
                return this.m_MaleCount;
            }
            set
            {
                    this.m_MaleCount = value;
                    m_isHave_MaleCount = true;
            }
        }

        
        public bool has_FemaleCount
        {
            get { return m_isHave_FemaleCount; }
        }
        public int FemaleCount
        {
            get
            {
                return this.m_FemaleCount;
            }
            set
            {
                    this.m_FemaleCount = value;
                    m_isHave_FemaleCount = true;
            }
        }

        
        public bool has__guildBossTrail
        {
            get { return m_isHave__guildBossTrail; }
        }
        /// <summary>
        /// Field 16 on the wire; it is read in the second dispatch stage because its key takes two
        /// bytes, and it is serialized whenever it is not null.
        /// </summary>
        public _GuildBossTrail _guildBossTrail
        {
            get
            {
                return this.m__guildBossTrail;
            }
            set
            {
                    this.m__guildBossTrail = value;
                    m_isHave__guildBossTrail = true;
            }
        }

        
        public bool has_MonsterFishTotalIntegral
        {
            get { return m_isHave_MonsterFishTotalIntegral; }
        }
        public int MonsterFishTotalIntegral
        {
            get
            {
                return this.m_MonsterFishTotalIntegral;
            }
            set
            {
                    this.m_MonsterFishTotalIntegral = value;
                    m_isHave_MonsterFishTotalIntegral = true;
            }
        }

        
        public bool has_GroupId
        {
            get { return m_isHave_GroupId; }
        }
        /// <summary>
        /// GroupId is field 18 with a two-byte key; like the other strings, Serialize tests it for
        /// null rather than checking has_GroupId.
        /// </summary>
        public string GroupId
        {
            get
            {
                return this.m_GroupId;
            }
            set
            {
                    this.m_GroupId = value;
                    m_isHave_GroupId = true;
            }
        }

        
        public bool has_MonsterFishAward
        {
            get { return m_isHave_MonsterFishAward; }
        }
        /// <summary>
        /// Field 19, written with WriteBool and read with ReadBool as a varint; its presence flag
        /// decides whether Serialize emits it.
        /// </summary>
        public bool MonsterFishAward
        {
            get
            {
                return this.m_MonsterFishAward;
            }
            set
            {
                    this.m_MonsterFishAward = value;
                    m_isHave_MonsterFishAward = true;
            }
        }

        
        public bool has_DefenderData
        {
            get { return m_isHave_DefenderData; }
        }
        public _DefenderGuildData DefenderData
        {
            get
            {
                return this.m_DefenderData;
            }
            set
            {
                    this.m_DefenderData = value;
                    m_isHave_DefenderData = true;
            }
        }

        
        public bool has_DailyGuildGold
        {
            get { return m_isHave_DailyGuildGold; }
        }
        public int DailyGuildGold
        {
            get
            {
                return this.m_DailyGuildGold;
            }
            set
            {
                    this.m_DailyGuildGold = value;
                    m_isHave_DailyGuildGold = true;
            }
        }

        
        public bool has_DailyKickCount
        {
            get { return m_isHave_DailyKickCount; }
        }
        public int DailyKickCount
        {
            get
            {
                return this.m_DailyKickCount;
            }
            set
            {
                    this.m_DailyKickCount = value;
                    m_isHave_DailyKickCount = true;
            }
        }

        
        public bool has_GuildCoreAccumulative
        {
            get { return m_isHave_GuildCoreAccumulative; }
        }
        /// <summary>
        /// Field 23, the highest field number; it is written last with key bytes 184, 1 and read as
        /// an unsigned varint without any cast.
        /// </summary>
        public ulong GuildCoreAccumulative
        {
            get
            {
                return this.m_GuildCoreAccumulative;
            }
            set
            {
                    this.m_GuildCoreAccumulative = value;
                    m_isHave_GuildCoreAccumulative = true;
            }
        }
				
	}
}
