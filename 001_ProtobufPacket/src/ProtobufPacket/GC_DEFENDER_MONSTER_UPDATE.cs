/*
 * Carries a list of _DefenderMonster entries (field 1), an integer UpdateType (field 2) and a list
 * of bools (field 3). Each has a has_ flag that only its property setter raises. The three
 * deserializers share one field switch and differ only in where they stop: at end of stream, at a
 * varint length prefix read first, or at a caller-given length. When given an instance they append
 * to its lists rather than clearing them, so reusing an instance accumulates entries. Serialize
 * emits the fields in number order and measures each monster in a scratch MemoryStream before
 * writing its length prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class GC_DEFENDER_MONSTER_UPDATE
	{
		/// <summary>
		/// C# numbers these Add = 1, Del = 2 and Update = 3. UpdateType holds a plain int and is
		/// not checked against them.
		/// </summary>
		public enum MonsterUpdateType
		{
			Add = 1,
			Del,
			Update
		}
		private List<_DefenderMonster> m_MonsterList = new List<_DefenderMonster>();
		private bool m_isHave_MonsterList;
		public bool has_MonsterList
		{
			get{ return m_isHave_MonsterList; }
		}
		public List<_DefenderMonster> MonsterList
		{
			get{ return m_MonsterList; }
			set
			{
				m_MonsterList = value;
				m_isHave_MonsterList = true;
			}
		}
		private bool m_isHave_UpdateType;
		private int m_UpdateType = default(int);
		public bool has_UpdateType
		{
			get{ return m_isHave_UpdateType; }
		}
		public int UpdateType
		{
			get{ return m_UpdateType; }
			set
			{
				m_UpdateType = value;
				m_isHave_UpdateType = true;
			}
		}
		/// <summary>
		/// Starts as an empty, non-null list with has_BattleWinList false, like MonsterList.
		/// </summary>
		private List<bool> m_BattleWinList = new List<bool>();
		private bool m_isHave_BattleWinList;
		public bool has_BattleWinList
		{
			get{ return m_isHave_BattleWinList; }
		}
		public List<bool> BattleWinList
		{
			get{ return m_BattleWinList; }
			set
			{
				m_BattleWinList = value;
				m_isHave_BattleWinList = true;
			}
		}
		public GC_DEFENDER_MONSTER_UPDATE()
		{
		}
		public static GC_DEFENDER_MONSTER_UPDATE Deserialize(Stream stream)
		{
			GC_DEFENDER_MONSTER_UPDATE instance = new GC_DEFENDER_MONSTER_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			GC_DEFENDER_MONSTER_UPDATE instance = new GC_DEFENDER_MONSTER_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE DeserializeLength(Stream stream, int length)
		{
			GC_DEFENDER_MONSTER_UPDATE instance = new GC_DEFENDER_MONSTER_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE Deserialize(byte[] buffer)
		{
			GC_DEFENDER_MONSTER_UPDATE instance = new GC_DEFENDER_MONSTER_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE Deserialize(byte[] buffer, GC_DEFENDER_MONSTER_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE Deserialize(Stream stream, GC_DEFENDER_MONSTER_UPDATE instance)
		{
			// Each list is created only when null. Both must exist before the loop, because either
			// repeated field may arrive first.
			if (instance.MonsterList == null)
				instance.MonsterList = new List<_DefenderMonster>();
			if (instance.BattleWinList == null)
				instance.BattleWinList = new List<bool>();
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					break;
				case 10:
					instance.MonsterList.Add(_DefenderMonster.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				// Tag 24 is field 3 as a varint, one bool per tag. A packed field 3 would arrive
				// as tag 26 and fall to the default branch, where it is skipped.
				case 24:
					instance.BattleWinList.Add(ProtocolParser.ReadBool(stream));
					continue;
				default:
					// Any other key, including keys longer than one byte, is read in full and its
					// value skipped by wire type, so unknown fields do not stop parsing.
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				break;
			}
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE DeserializeLengthDelimited(Stream stream, GC_DEFENDER_MONSTER_UPDATE instance)
		{
			if (instance.MonsterList == null)
				instance.MonsterList = new List<_DefenderMonster>();
			if (instance.BattleWinList == null)
				instance.BattleWinList = new List<bool>();
			// The prefix is widened to long before Position is added; for example, a prefix of 12
			// read with Position ending at 40 gives a limit of 52.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 10:
					instance.MonsterList.Add(_DefenderMonster.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.BattleWinList.Add(ProtocolParser.ReadBool(stream));
					continue;
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			// Fails when the last field read ended beyond the limit, which the loop condition
			// alone cannot detect.
			if (stream.Position != num)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static GC_DEFENDER_MONSTER_UPDATE DeserializeLength(Stream stream, int length, GC_DEFENDER_MONSTER_UPDATE instance)
		{
			if (instance.MonsterList == null)
				instance.MonsterList = new List<_DefenderMonster>();
			if (instance.BattleWinList == null)
				instance.BattleWinList = new List<bool>();
			// Takes the limit from the caller's length instead of from a prefix; the loop and the
			// final check are the same as above.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 10:
					instance.MonsterList.Add(_DefenderMonster.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.BattleWinList.Add(ProtocolParser.ReadBool(stream));
					continue;
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			if (stream.Position != num)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_DEFENDER_MONSTER_UPDATE instance)
		{
			// Checks only for null; has_MonsterList is not consulted.
			if (instance.MonsterList != null)
			{
				using (var ms = new MemoryStream())
				{
					foreach (var i in instance.MonsterList)
					{
						stream.WriteByte(10);
						ms.SetLength(0);
						_DefenderMonster.Serialize(ms, i);
						uint num = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, num);
						// Copies just the measured bytes from the scratch buffer, whose backing
						// array may be larger.
						stream.Write(ms.GetBuffer(), 0, (int)num);
					}
				}
			}
			if (instance.has_UpdateType)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.UpdateType);
			}
			// Each bool gets its own tag byte, which is the unpacked form that the tag-24 case
			// reads back.
			if (instance.BattleWinList != null)
			{
				foreach (var i in instance.BattleWinList)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteBool(stream, i);
				}
			}
		}
		public static byte[] SerializeToBytes(GC_DEFENDER_MONSTER_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// For example, an instance with only UpdateType 2 gives the payload 10 02 and is written
		/// as 02 10 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_DEFENDER_MONSTER_UPDATE instance)
		{
			byte[] array = GC_DEFENDER_MONSTER_UPDATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
