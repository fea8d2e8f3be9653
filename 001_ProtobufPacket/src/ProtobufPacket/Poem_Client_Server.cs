/*
 * Defines two protocol-buffers messages. GC_MONTHPOEM_MISSION carries repeated _MonthPoemMission
 * entries (field 1), an int addScore (field 2) and repeated _MonthPoemReward entries (field 3).
 * CG_MONTHPOEM_SCORE carries a single int missionId (field 1). In both classes each Deserialize
 * overload runs one of three loops, which stop at the end of the stream, at a length from a varint
 * prefix, or after a length the caller gives, and each loop reads fields by key byte. Repeated
 * fields are appended one element per key, while scalar fields are overwritten. Serialize writes
 * scalars only after their setters have run, and writes lists whenever they are not null.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket
{
	/// <summary>
	/// Serialize writes missions, then addScore, then rewards, but the readers accept the three
	/// fields in any order, interleaved as well.
	/// </summary>
	[global::System.Serializable]
	public class GC_MONTHPOEM_MISSION
	{
		
		/// <summary>
		/// After deserializing into a fresh instance this stays false even when missions were read,
		/// because Add does not go through the setter. Only list Count shows whether entries
		/// arrived.
		/// </summary>
		private bool  m_isHave_missions;
		private List<_MonthPoemMission> m_missions = new List<_MonthPoemMission>();
		private bool  m_isHave_addScore;
		private int m_addScore = default(int);
		private bool  m_isHave_rewards;
		private List<_MonthPoemReward> m_rewards = new List<_MonthPoemReward>();
		public GC_MONTHPOEM_MISSION() 
		{
		}
		
		public static GC_MONTHPOEM_MISSION Deserialize(Stream stream)
		{
			GC_MONTHPOEM_MISSION instance = new GC_MONTHPOEM_MISSION();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MONTHPOEM_MISSION DeserializeLengthDelimited(Stream stream)
		{
			GC_MONTHPOEM_MISSION instance = new GC_MONTHPOEM_MISSION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MONTHPOEM_MISSION DeserializeLength(Stream stream, int length)
		{
			GC_MONTHPOEM_MISSION instance = new GC_MONTHPOEM_MISSION();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MONTHPOEM_MISSION Deserialize(byte[] buffer)
		{
			GC_MONTHPOEM_MISSION instance = new GC_MONTHPOEM_MISSION();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_MONTHPOEM_MISSION Deserialize(byte[] buffer, GC_MONTHPOEM_MISSION instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The lists are not cleared first, so deserializing into an instance that was already used
		/// appends new entries after the old ones. The null checks replace a list that a caller set
		/// to null.
		/// </summary>
		public static GC_MONTHPOEM_MISSION Deserialize(Stream stream, GC_MONTHPOEM_MISSION instance)
		{
			if(instance.missions == null)
				instance.missions = new List<_MonthPoemMission>();
			if(instance.rewards == null)
				instance.rewards = new List<_MonthPoemReward>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				case 10:
					// Key 10 is field 1, length-prefixed. Each occurrence adds one mission, so
					// three missions on the wire arrive as three separate key-10 blocks.
					instance.missions.Add(_MonthPoemMission.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					// Key 16 is field 2 as a varint. The cast keeps only the low 32 bits, so a
					// negative score written sign-extended reads back unchanged: -1 goes out as
					// 0xFFFFFFFFFFFFFFFF and comes back as -1.
					instance.addScore = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					// Key 26 is field 3 (3 << 3 | 2), another length-prefixed nested message, with
					// one reward added per block.
					instance.rewards.Add(_MonthPoemReward.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static GC_MONTHPOEM_MISSION DeserializeLengthDelimited(Stream stream, GC_MONTHPOEM_MISSION instance)
		{
			if(instance.missions == null)
				instance.missions = new List<_MonthPoemMission>();
			if(instance.rewards == null)
				instance.rewards = new List<_MonthPoemReward>();
			// The limit is an absolute stream offset: the prefixed byte count plus the position
			// just after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// If a nested element runs past limit, an error is thrown instead of the message
				// being cut short.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 10:
					instance.missions.Add(_MonthPoemMission.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.addScore = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					instance.rewards.Add(_MonthPoemReward.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static GC_MONTHPOEM_MISSION DeserializeLength(Stream stream, int length, GC_MONTHPOEM_MISSION instance)
		{
			if(instance.missions == null)
				instance.missions = new List<_MonthPoemMission>();
			if(instance.rewards == null)
				instance.rewards = new List<_MonthPoemReward>();
			// With length 0 the loop exits at once and the instance keeps its earlier content
			// apart from the list null checks above.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 10:
					instance.missions.Add(_MonthPoemMission.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.addScore = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					instance.rewards.Add(_MonthPoemReward.DeserializeLengthDelimited(stream));
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_MONTHPOEM_MISSION instance)
		{
			// Lists are written whenever they are not null, whatever has_missions says. An empty
			// list writes nothing, so on the wire an empty list and an absent one look the same.
			if (instance.missions != null)
			{
				foreach (_MonthPoemMission i in instance.missions)
				{
					// Each element gets its own key, length and body. The body goes to a scratch
					// stream first because its length has to be written before it.
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						_MonthPoemMission.Serialize(ms, i);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			// Written only after its setter has run, so an explicit 0 is still sent while an
			// untouched default is not.
			if (instance.has_addScore)
			{
				stream.WriteByte(16);
				// The (ulong) cast sign-extends negative values to 64 bits, so any negative
				// addScore takes ten bytes on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.addScore);
			}
			if (instance.rewards != null)
			{
				foreach (_MonthPoemReward i in instance.rewards)
				{
					stream.WriteByte(26);
					using (var ms = new MemoryStream())
					{
						_MonthPoemReward.Serialize(ms, i);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_MONTHPOEM_MISSION instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MONTHPOEM_MISSION instance)
		{
			byte[] buffer = GC_MONTHPOEM_MISSION.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool  has_missions
		{
			get{ return m_isHave_missions; }
		}
		
		public List<_MonthPoemMission> missions
		{
			get{ return m_missions; }
			set 
			{ 
				m_missions = value;
				m_isHave_missions = true;
			}
		}
		
		public bool  has_addScore
		{
			get{ return m_isHave_addScore; }
		}
		
		public int  addScore
		{
			get{ return m_addScore; }
			set 
			{ 
				m_addScore = value;
				m_isHave_addScore = true;
			}
		}
		
		public bool  has_rewards
		{
			get{ return m_isHave_rewards; }
		}
		
		public List<_MonthPoemReward> rewards
		{
			get{ return m_rewards; }
			set 
			{ 
				m_rewards = value;
				m_isHave_rewards = true;
			}
		}
	}
	
	/// <summary>
	/// When missionId is never set this message serializes to zero bytes, and an empty input
	/// deserializes to an instance whose has_missionId is false.
	/// </summary>
	[global::System.Serializable]
	public class CG_MONTHPOEM_SCORE
	{
		
		private bool  m_isHave_missionId;
		private int m_missionId = default(int);
		public CG_MONTHPOEM_SCORE() 
		{
		}
		
		public static CG_MONTHPOEM_SCORE Deserialize(Stream stream)
		{
			CG_MONTHPOEM_SCORE instance = new CG_MONTHPOEM_SCORE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_MONTHPOEM_SCORE DeserializeLengthDelimited(Stream stream)
		{
			CG_MONTHPOEM_SCORE instance = new CG_MONTHPOEM_SCORE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_MONTHPOEM_SCORE DeserializeLength(Stream stream, int length)
		{
			CG_MONTHPOEM_SCORE instance = new CG_MONTHPOEM_SCORE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_MONTHPOEM_SCORE Deserialize(byte[] buffer)
		{
			CG_MONTHPOEM_SCORE instance = new CG_MONTHPOEM_SCORE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_MONTHPOEM_SCORE Deserialize(byte[] buffer, CG_MONTHPOEM_SCORE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_MONTHPOEM_SCORE Deserialize(Stream stream, CG_MONTHPOEM_SCORE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				case 8:
					// Key 8 is field 1 with wire type 0, a varint. A later key 8 in the same
					// message overwrites an earlier one.
					instance.missionId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static CG_MONTHPOEM_SCORE DeserializeLengthDelimited(Stream stream, CG_MONTHPOEM_SCORE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.missionId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static CG_MONTHPOEM_SCORE DeserializeLength(Stream stream, int length, CG_MONTHPOEM_SCORE instance)
		{
			// Needs a stream that supports Position. Reading past limit throws instead of taking
			// bytes from whatever follows.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.missionId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_MONTHPOEM_SCORE instance)
		{
			if (instance.has_missionId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.missionId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_MONTHPOEM_SCORE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The output is the varint byte count followed by the body. For example, missionId 5 gives
		/// the body 08 05 and the full output 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_MONTHPOEM_SCORE instance)
		{
			byte[] buffer = CG_MONTHPOEM_SCORE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool  has_missionId
		{
			get{ return m_isHave_missionId; }
		}
		
		public int  missionId
		{
			get{ return m_missionId; }
			// Any assignment, including 0, marks the field present, and that is what makes
			// Serialize write it.
			set 
			{ 
				m_missionId = value;
				m_isHave_missionId = true;
			}
		}
	}
	
}
