/*
 * Reads and writes two message types in the protocol buffers wire format through the
 * ProtocolParser helpers: a rank entry with fifteen optional fields, and an empty message. Each
 * field is backed by a value and a presence flag that only the property setter turns on. Serialize
 * writes numeric and boolean fields only when their flag is set, and writes strings and the card
 * list whenever they are non-null. Every Deserialize overload creates or reuses an instance,
 * applies defaults, then loops over key bytes until end of stream or a length limit, dispatching
 * on the precomputed tag byte and skipping unknown fields. The length-delimited and fixed-length
 * readers rely on stream.Position, so they need a stream that reports its position.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace ProtobufPacket
{
	/// <summary>
	/// One entry of a ranking list, with fields numbered 1 to 15 in wire order. The class holds no
	/// state beyond these fields, so one instance can be refilled by the Deserialize overloads that
	/// take an existing instance.
	/// </summary>
	[System.Serializable]
	public class _ArenaRankItem
	{
		public _ArenaRankItem(){}
		
		/// <summary>
		/// Presence flag for PlayerGuid. It starts false and becomes true on any set, even when the
		/// value assigned is 0, so has_PlayerGuid tells "set to zero" apart from "never set". Each
		/// m_isHave_ field below follows the same pattern, and nothing in this class clears a flag
		/// back to false.
		/// </summary>
		private bool m_isHave_PlayerGuid;
		private ulong m_PlayerGuid;
		public bool has_PlayerGuid
		{
			get{ return m_isHave_PlayerGuid;}
		}
		public ulong PlayerGuid
		{
			get{ return m_PlayerGuid;}
			set
			{
				m_PlayerGuid = value;
				m_isHave_PlayerGuid = true;
			}
		}
		
		private bool m_isHave_PlayerHead;
		private ulong m_PlayerHead;
		public bool has_PlayerHead
		{
			get{ return m_isHave_PlayerHead;}
		}
		public ulong PlayerHead
		{
			get{ return m_PlayerHead;}
			set
			{
				m_PlayerHead = value;
				m_isHave_PlayerHead = true;
			}
		}
		
		private bool m_isHave_PlayerName;
		private string m_PlayerName;
		public bool has_PlayerName
		{
			get{ return m_isHave_PlayerName;}
		}
		public string PlayerName
		{
			get{ return m_PlayerName;}
			set
			{
				m_PlayerName = value;
				m_isHave_PlayerName = true;
			}
		}
		
		private bool m_isHave_Score;
		private int m_Score;
		public bool has_Score
		{
			get{ return m_isHave_Score;}
		}
		public int Score
		{
			get{ return m_Score;}
			set
			{
				m_Score = value;
				m_isHave_Score = true;
			}
		}
		
		private bool m_isHave_UseCard;
		/// <summary>
		/// The list starts empty rather than null, but has_UseCard stays false until the setter
		/// replaces the list. Adding cards through the getter never sets the flag, and Serialize
		/// ignores the flag anyway and writes whatever the list holds.
		/// </summary>
		private List<_CARD> m_UseCard = new List<_CARD>();
		public bool has_UseCard
		{
			get{ return m_isHave_UseCard;}
		}
		public List<_CARD> UseCard{
			get{ return m_UseCard;}
			set
			{
				m_UseCard = value;
				m_isHave_UseCard = true;
			}
		}
		
		private bool m_isHave_PlayerLevel;
		private int m_PlayerLevel;
		public bool has_PlayerLevel
		{
			get{ return m_isHave_PlayerLevel;}
		}
		public int PlayerLevel
		{
			get{ return m_PlayerLevel;}
			set
			{
				m_PlayerLevel = value;
				m_isHave_PlayerLevel = true;
			}
		}
		
		private bool m_isHave_PlayerHeadFrame;
		private int m_PlayerHeadFrame;
		public bool has_PlayerHeadFrame
		{
			get{ return m_isHave_PlayerHeadFrame;}
		}
		public int PlayerHeadFrame
		{
			get{ return m_PlayerHeadFrame;}
			set
			{
				m_PlayerHeadFrame = value;
				m_isHave_PlayerHeadFrame = true;
			}
		}
		
		private bool m_isHave_guild;
		private ulong m_guild;
		public bool has_guild
		{
			get{ return m_isHave_guild;}
		}
		public ulong guild
		{
			get{ return m_guild;}
			set
			{
				m_guild = value;
				m_isHave_guild = true;
			}
		}
		
		private bool m_isHave_guildName;
		private string m_guildName;
		public bool has_guildName
		{
			get{ return m_isHave_guildName;}
		}
		public string guildName
		{
			get{ return m_guildName;}
			set
			{
				m_guildName = value;
				m_isHave_guildName = true;
			}
		}
		
		private bool m_isHave_OpenId;
		private string m_OpenId;
		public bool has_OpenId
		{
			get{ return m_isHave_OpenId;}
		}
		public string OpenId
		{
			get{ return m_OpenId;}
			set
			{
				m_OpenId = value;
				m_isHave_OpenId = true;
			}
		}
		
		private bool m_isHave_RechargeAmount;
		private long m_RechargeAmount;
		public bool has_RechargeAmount
		{
			get{ return m_isHave_RechargeAmount;}
		}
		public long RechargeAmount
		{
			get{ return m_RechargeAmount;}
			set
			{
				m_RechargeAmount = value;
				m_isHave_RechargeAmount = true;
			}
		}
		
		private bool m_isHave_platid;
		private int m_platid;
		public bool has_platid
		{
			get{ return m_isHave_platid;}
		}
		public int platid
		{
			get{ return m_platid;}
			set
			{
				m_platid = value;
				m_isHave_platid = true;
			}
		}
		
		private bool m_isHave_TodayMSDKLoginPlat;
		private bool m_TodayMSDKLoginPlat;
		public bool has_TodayMSDKLoginPlat
		{
			get{ return m_isHave_TodayMSDKLoginPlat;}
		}
		public bool TodayMSDKLoginPlat
		{
			get{ return m_TodayMSDKLoginPlat;}
			set
			{
				m_TodayMSDKLoginPlat = value;
				m_isHave_TodayMSDKLoginPlat = true;
			}
		}
		
		private bool m_isHave_QQSVipEndTime;
		private int m_QQSVipEndTime;
		public bool has_QQSVipEndTime
		{
			get{ return m_isHave_QQSVipEndTime;}
		}
		public int QQSVipEndTime
		{
			get{ return m_QQSVipEndTime;}
			set
			{
				m_QQSVipEndTime = value;
				m_isHave_QQSVipEndTime = true;
			}
		}
		
		private bool m_isHave_systemplatid;
		private int m_systemplatid;
		public bool has_systemplatid
		{
			get{ return m_isHave_systemplatid;}
		}
		public int systemplatid
		{
			get{ return m_systemplatid;}
			set
			{
				m_systemplatid = value;
				m_isHave_systemplatid = true;
			}
		}
		
		/// <summary>
		/// These convenience overloads create a fresh instance and forward to the matching reader.
		/// The byte-array forms wrap the buffer in a MemoryStream and read to its end, so the array
		/// must hold exactly one message with no length prefix.
		/// </summary>
		public static _ArenaRankItem Deserialize(Stream stream)
		{
			_ArenaRankItem instance = new _ArenaRankItem();
			Deserialize(stream, instance);
			return instance;
		}
		public static _ArenaRankItem DeserializeLengthDelimited(Stream stream)
		{
			_ArenaRankItem instance = new _ArenaRankItem();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _ArenaRankItem DeserializeLength(Stream stream, int length)
		{
			_ArenaRankItem instance = new _ArenaRankItem();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _ArenaRankItem Deserialize(byte[] buffer)
		{
			_ArenaRankItem instance = new _ArenaRankItem();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills an existing instance instead of allocating one. Scalar and string fields present
		/// in the buffer overwrite old values, but cards are appended to the existing UseCard list.
		/// Fields absent from the buffer keep their old values, except guild and platid, which are
		/// first reset to their defaults.
		/// </summary>
		public static _ArenaRankItem Deserialize(byte[] buffer, _ArenaRankItem instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads fields until ReadByte returns -1, so the whole remaining stream is treated as one
		/// message. This form suits a buffer holding a single message, not a stream of several.
		/// </summary>
		public static _ArenaRankItem Deserialize(Stream stream, _ArenaRankItem instance)
		{
			if(instance.UseCard == null)
				instance.UseCard = new List<_CARD>();
			// The defaults are assigned through the setters. After any deserialize, has_guild and
			// has_platid are therefore true even if the input lacked fields 8 and 12, and a later
			// Serialize will write ulong.MaxValue and -1 for them.
			instance.guild = ulong.MaxValue;
			instance.platid = -1;
			while (true)
			{
				// Each key byte is (field number << 3) | wire type, so single-byte tags cover
				// fields 1 to 15. For example, 26 is field 3 with wire type 2 (a length-delimited
				// string), and 8 is field 1 with wire type 0 (a varint).
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.PlayerName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						// Varints are read as 64-bit and then cast down. Serialize writes a
						// negative int as its sign-extended ulong, so -1 goes out as
						// 0xFFFFFFFFFFFFFFFF; here it becomes -1 again because the cast keeps the
						// low 32 bits.
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// Each occurrence of tag 42 is one card in its own length-prefixed block,
						// so repeated tags accumulate in list order.
						instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.guildName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.OpenId = ProtocolParser.ReadString(stream);
						continue;
					case 88:
						instance.RechargeAmount = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.platid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.systemplatid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other byte is decoded as a full key, which may span more bytes for
					// larger field numbers. Field 0 is never valid in the format and signals a
					// misaligned or corrupt stream. Any other unknown field is skipped by its wire
					// type, and its data is discarded.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		return instance;
		}
		public static _ArenaRankItem DeserializeLengthDelimited(Stream stream, _ArenaRankItem instance)
		{
			if(instance.UseCard == null)
				instance.UseCard = new List<_CARD>();
			instance.guild = ulong.MaxValue;
			instance.platid = -1;
			// The message is prefixed by its byte length. Adding the position just after that
			// prefix gives the absolute end offset: a prefix of 20 whose read ends at position 5
			// gives a limit of 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reaching the limit exactly ends the message, while overshooting it means the
				// last field ran past the declared length. Unlike the unbounded reader, hitting
				// end of stream before the limit is an error here rather than a normal end.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.PlayerName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.guildName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.OpenId = ProtocolParser.ReadString(stream);
						continue;
					case 88:
						instance.RechargeAmount = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.platid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.systemplatid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		return instance;
		}
		/// <summary>
		/// Works like the length-delimited reader, but the caller supplies the byte count, so no
		/// prefix is read and the limit is measured from the current position.
		/// </summary>
		public static _ArenaRankItem DeserializeLength(Stream stream, int length, _ArenaRankItem instance)
		{
			if(instance.UseCard == null)
				instance.UseCard = new List<_CARD>();
			instance.guild = ulong.MaxValue;
			instance.platid = -1;
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PlayerHead = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.PlayerName = ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.UseCard.Add(_CARD.DeserializeLengthDelimited(stream));
						continue;
					case 48:
						instance.PlayerLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.PlayerHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.guildName = ProtocolParser.ReadString(stream);
						continue;
					case 82:
						instance.OpenId = ProtocolParser.ReadString(stream);
						continue;
					case 88:
						instance.RechargeAmount = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.platid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.TodayMSDKLoginPlat = ProtocolParser.ReadBool(stream);
						continue;
					case 112:
						instance.QQSVipEndTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.systemplatid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		return instance;
		}
		/// <summary>
		/// Fields are written in ascending field-number order. Strings are written whenever
		/// non-null, so a string set to null through its setter is omitted even though its has_
		/// flag is true. Negative ints are cast to ulong, so they always take ten varint bytes.
		/// </summary>
		public static void Serialize(Stream stream, _ArenaRankItem instance)
		{
			if(instance.has_PlayerGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
			}
			if(instance.has_PlayerHead)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.PlayerHead);
			}
			if(instance.PlayerName != null)
			{
				stream.WriteByte(26);
				// Strings go out as their UTF-8 bytes through WriteBytes, the counterpart of
				// ReadString on the reading side.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.PlayerName));
			}
			if(instance.has_Score)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			}
			if(instance.UseCard != null)
			{
				foreach (var i in instance.UseCard)
				{
					stream.WriteByte(42);
					// Each card is serialized into a scratch stream first because its length must
					// be written before its bytes. GetBuffer returns the stream's internal array,
					// which can be longer than the data, so only the first size bytes are copied.
					using(var ms = new MemoryStream())
					{
						_CARD.Serialize(ms, i);
						uint size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, size);
						stream.Write(ms.GetBuffer(), 0, (int)size);
					}
				}
			}
			if(instance.has_PlayerLevel)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerLevel);
			}
			if(instance.has_PlayerHeadFrame)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerHeadFrame);
			}
			if(instance.has_guild)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, instance.guild);
			}
			if(instance.guildName != null)
			{
				stream.WriteByte(74);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.guildName));
			}
			if(instance.OpenId != null)
			{
				stream.WriteByte(82);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.OpenId));
			}
			if(instance.has_RechargeAmount)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeAmount);
			}
			if(instance.has_platid)
			{
				stream.WriteByte(96);
				// After deserializing, platid defaults to -1, which this cast turns into
				// ulong.MaxValue on the wire. The reader's int cast restores -1.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
			}
			if(instance.has_TodayMSDKLoginPlat)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteBool(stream, instance.TodayMSDKLoginPlat);
			}
			if(instance.has_QQSVipEndTime)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
			}
			if(instance.has_systemplatid)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.systemplatid);
			}
		}
		/// <summary>
		/// Serializes into a growable MemoryStream and returns a trimmed copy through ToArray. No
		/// length prefix is added.
		/// </summary>
		public static byte[] SerializeToBytes(_ArenaRankItem instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Builds the whole message first so its exact length is known, then writes that length
		/// followed by the bytes, which is the layout DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _ArenaRankItem instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	
	/// <summary>
	/// A message type with no fields. Its readers only validate and skip whatever keys arrive, and
	/// its writer emits nothing, so the body carries no data.
	/// </summary>
	[System.Serializable]
	public class CG_ASYNC_PVP_DATA_REFRESH
	{
		public CG_ASYNC_PVP_DATA_REFRESH(){}
		
		public static CG_ASYNC_PVP_DATA_REFRESH Deserialize(Stream stream)
		{
			CG_ASYNC_PVP_DATA_REFRESH instance = new CG_ASYNC_PVP_DATA_REFRESH();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_ASYNC_PVP_DATA_REFRESH DeserializeLengthDelimited(Stream stream)
		{
			CG_ASYNC_PVP_DATA_REFRESH instance = new CG_ASYNC_PVP_DATA_REFRESH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ASYNC_PVP_DATA_REFRESH DeserializeLength(Stream stream, int length)
		{
			CG_ASYNC_PVP_DATA_REFRESH instance = new CG_ASYNC_PVP_DATA_REFRESH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ASYNC_PVP_DATA_REFRESH Deserialize(byte[] buffer)
		{
			CG_ASYNC_PVP_DATA_REFRESH instance = new CG_ASYNC_PVP_DATA_REFRESH();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ASYNC_PVP_DATA_REFRESH Deserialize(byte[] buffer, CG_ASYNC_PVP_DATA_REFRESH instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Consumes the stream to its end, skipping every field. A field 0 key still throws.
		/// </summary>
		public static CG_ASYNC_PVP_DATA_REFRESH Deserialize(Stream stream, CG_ASYNC_PVP_DATA_REFRESH instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		return instance;
		}
		/// <summary>
		/// Reads the length prefix and skips all content up to it. A nonzero prefix is therefore
		/// accepted as long as the fields inside are well-formed.
		/// </summary>
		public static CG_ASYNC_PVP_DATA_REFRESH DeserializeLengthDelimited(Stream stream, CG_ASYNC_PVP_DATA_REFRESH instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		return instance;
		}
		public static CG_ASYNC_PVP_DATA_REFRESH DeserializeLength(Stream stream, int length, CG_ASYNC_PVP_DATA_REFRESH instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
		return instance;
		}
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only a zero length.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASYNC_PVP_DATA_REFRESH instance)
		{
		}
		public static byte[] SerializeToBytes(CG_ASYNC_PVP_DATA_REFRESH instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_ASYNC_PVP_DATA_REFRESH instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
