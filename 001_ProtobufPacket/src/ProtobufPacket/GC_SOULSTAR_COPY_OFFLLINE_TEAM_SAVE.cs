/*
 * Defines three protobuf messages that share one encoding of a team as a list of 64-bit guids.
 * _DBSoulStarOfflineteam carries the guids as repeated field 1.
 * GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE holds a list of such teams as repeated field 1.
 * CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE holds int DelIndex values as field 1 and one team as field
 * 2. Nested teams travel with a varint length prefix, so the outer decoders call
 * _DBSoulStarOfflineteam.DeserializeLengthDelimited, and the outer encoders serialize each team
 * into a scratch MemoryStream to learn its size first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	[Serializable]
	public class _DBSoulStarOfflineteam
	{
		/// <summary>
		/// Reports only whether the guid setter has been called; decoding adds through the getter,
		/// so a parsed message can hold guids while this stays false.
		/// </summary>
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}
		private bool m_isHave_guid;
		/// <summary>
		/// Starts as an empty list, so the decoders' null checks matter only after a caller has
		/// assigned null through the setter.
		/// </summary>
		private List<ulong> m_guid = new List<ulong>();
		public List<ulong> guid
		{
			get{ return m_guid; }
			set{ m_guid = value; m_isHave_guid = true; }
		}
		public _DBSoulStarOfflineteam (){}
		public static _DBSoulStarOfflineteam Deserialize(System.IO.Stream stream)
		{
			_DBSoulStarOfflineteam instance = new _DBSoulStarOfflineteam();
			_DBSoulStarOfflineteam.Deserialize(stream, instance);
			return instance;
		}
		public static _DBSoulStarOfflineteam DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_DBSoulStarOfflineteam instance = new _DBSoulStarOfflineteam();
			_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DBSoulStarOfflineteam DeserializeLength(System.IO.Stream stream, int length)
		{
			_DBSoulStarOfflineteam instance = new _DBSoulStarOfflineteam();
			_DBSoulStarOfflineteam.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _DBSoulStarOfflineteam Deserialize(byte[] buffer)
		{
			_DBSoulStarOfflineteam instance = new _DBSoulStarOfflineteam();
			using (var ms = new System.IO.MemoryStream(buffer))
				_DBSoulStarOfflineteam.Deserialize(ms, instance);
			return instance;
		}
		public static _DBSoulStarOfflineteam Deserialize(byte[] buffer, _DBSoulStarOfflineteam instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return _DBSoulStarOfflineteam.Deserialize(ms, instance);
		}
		/// <summary>
		/// Appends to whatever guid already holds, so reusing an instance adds to its earlier
		/// contents rather than replacing them.
		/// </summary>
		public static _DBSoulStarOfflineteam Deserialize(System.IO.Stream stream, _DBSoulStarOfflineteam instance)
		{
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
				case 8:
					// Matches only the unpacked form, with one tag byte 8 before each value; a
					// packed list sent as tag 10 is not matched and goes through the skip path.
					instance.guid.Add(ProtocolParser.ReadUInt64(stream)); continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			
			return instance;
		}
		public static _DBSoulStarOfflineteam DeserializeLengthDelimited(System.IO.Stream stream, _DBSoulStarOfflineteam instance)
		{
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// The prefix is read as a 32-bit varint and cast to int, then at most that many bytes
			// are read from the current position.
			return _DBSoulStarOfflineteam.DeserializeLength(stream, (int)length, instance);
		}
		public static _DBSoulStarOfflineteam DeserializeLength(System.IO.Stream stream, int length, _DBSoulStarOfflineteam instance)
		{
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			// The limit is an absolute stream position, so the stream must support Position; it
			// must be reached exactly, and reading beyond it throws.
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.guid.Add(ProtocolParser.ReadUInt64(stream)); continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
			}
			
			
			return instance;
		}
		/// <summary>
		/// Writes one tag and varint per guid in list order, and nothing for an empty or null list.
		/// Example: guids 1 and 300 become 08 01 08 AC 02, because 300 needs two varint bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _DBSoulStarOfflineteam instance)
		{
			if (instance.guid != null)
			{
				foreach(var i in instance.guid)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}
		public static byte[] SerializeToBytes(_DBSoulStarOfflineteam instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				_DBSoulStarOfflineteam.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, _DBSoulStarOfflineteam instance)
		{
			byte[] protoBytes = _DBSoulStarOfflineteam.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
	}
	[Serializable]
	public class GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE
	{
		/// <summary>
		/// Set only by the team setter; teams parsed from a stream are added through the getter and
		/// leave it false.
		/// </summary>
		public bool has_team
		{
			get{ return m_isHave_team; }
		}
		private bool m_isHave_team;
		private List<_DBSoulStarOfflineteam> m_team = new List<_DBSoulStarOfflineteam>();
		public List<_DBSoulStarOfflineteam> team
		{
			get{ return m_team; }
			set{ m_team = value; m_isHave_team = true; }
		}
		
		public GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE (){}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(System.IO.Stream stream)
		{
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(stream, instance);
			return instance;
		}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(byte[] buffer)
		{
			GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(ms, instance);
			return instance;
		}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(byte[] buffer, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(ms, instance);
		}
		/// <summary>
		/// Each tag 10 adds a new team decoded from its own length-prefixed slice, so teams keep
		/// their wire order, and entries already in instance.team stay in place.
		/// </summary>
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if(instance.team == null)
				instance.team = new List<_DBSoulStarOfflineteam>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
				case 10:
					// The nested decoder reads its length prefix and stops exactly at its end,
					// which leaves this loop at the next tag.
					instance.team.Add(_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			
			return instance;
		}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLengthDelimited(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if(instance.team == null)
				instance.team = new List<_DBSoulStarOfflineteam>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.DeserializeLength(stream, (int)length, instance);
		}
		public static GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLength(System.IO.Stream stream, int length, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if(instance.team == null)
				instance.team = new List<_DBSoulStarOfflineteam>();
			// Nested teams consume their own prefixed bytes inside this limit; a team whose
			// declared length runs past the limit makes the next check throw.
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 10:
					instance.team.Add(_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
			}
			
			
			return instance;
		}
		/// <summary>
		/// Example: one team with guids 1 and 300 is written as 0A 05 08 01 08 AC 02, where 05 is
		/// the size of that team's own bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if (instance.team != null)
			{
				foreach(var i in instance.team)
				{
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						_DBSoulStarOfflineteam.Serialize(ms, i);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data, so only the first length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		public static byte[] SerializeToBytes(GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			byte[] protoBytes = GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
	}
	[Serializable]
	public class CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE
	{
		public bool has_DelIndex
		{
			get{ return m_isHave_DelIndex; }
		}
		private bool m_isHave_DelIndex;
		private List<int> m_DelIndex = new List<int>();
		public List<int> DelIndex
		{
			get{ return m_DelIndex; }
			set{ m_DelIndex = value; m_isHave_DelIndex = true; }
		}
		public bool has_team
		{
			get{ return m_isHave_team; }
		}
		private bool m_isHave_team;
		/// <summary>
		/// Unlike the lists, team has no initial value, so it stays null until it is set or
		/// decoded, and Serialize omits field 2 while it is null.
		/// </summary>
		private _DBSoulStarOfflineteam m_team;
		public _DBSoulStarOfflineteam team
		{
			get{ return m_team; }
			set{ m_team = value; m_isHave_team = true; }
		}
		
		public CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE (){}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(System.IO.Stream stream)
		{
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(stream, instance);
			return instance;
		}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(byte[] buffer)
		{
			CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance = new CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(ms, instance);
			return instance;
		}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(byte[] buffer, CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(ms, instance);
		}
		/// <summary>
		/// DelIndex entries are appended. A tag 18 either builds a new team or, when one already
		/// exists, decodes into it and appends to its guids, so a message with two field-2 parts
		/// ends with one merged team.
		/// </summary>
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE Deserialize(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if(instance.DelIndex == null)
				instance.DelIndex = new List<int>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
				case 8:
					// Each varint is truncated to int, so values that Serialize wrote from
					// negative ints come back as the same negative numbers.
					instance.DelIndex.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
				case 18:
					if (instance.team == null)
						instance.team = _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream);
					else
						_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream, instance.team);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			
			return instance;
		}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLengthDelimited(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if(instance.DelIndex == null)
				instance.DelIndex = new List<int>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.DeserializeLength(stream, (int)length, instance);
		}
		public static CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE DeserializeLength(System.IO.Stream stream, int length, CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if(instance.DelIndex == null)
				instance.DelIndex = new List<int>();
			// Follows the same exact-limit rule as the other DeserializeLength methods; a nested
			// team that declares more bytes than remain inside this limit causes a throw on the
			// next pass.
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.DelIndex.Add((int)ProtocolParser.ReadUInt64(stream)); continue;
				case 18:
					if (instance.team == null)
						instance.team = _DBSoulStarOfflineteam.DeserializeLengthDelimited(stream);
					else
						_DBSoulStarOfflineteam.DeserializeLengthDelimited(stream, instance.team);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
			}
			
			
			return instance;
		}
		/// <summary>
		/// Writes all field-1 entries before the team. Example: DelIndex [2] and a team holding
		/// guid 7 give 08 02 12 02 08 07, where 12 is tag 18 and 02 is the team's length.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			if (instance.DelIndex != null)
			{
				foreach(var i in instance.DelIndex)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			if (instance.team != null)
			{
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
					_DBSoulStarOfflineteam.Serialize(ms, instance.team);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		public static byte[] SerializeToBytes(CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE instance)
		{
			// The whole message is built in memory first so that its length can precede it as a
			// varint.
			byte[] protoBytes = CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
	}
}
