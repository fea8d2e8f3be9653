/*
 * Carries a list of _DefenderRoomMember entries (field 1, length-delimited) and an integer
 * UpdateType (field 2, varint). Each has a has_ flag that is raised only when its property is
 * assigned. The deserializers match tag bytes 10 and 16 directly and hand each member's bytes to
 * _DefenderRoomMember.DeserializeLengthDelimited; any other field is skipped by its wire type.
 * Passing an existing instance merges into it, so members are appended to whatever the list
 * already holds. Serialize writes each member into a scratch MemoryStream first, to learn its size
 * before writing the length prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class GC_DEFENDER_MEMBER_UPDATE
	{
		/// <summary>
		/// C# numbers these on from Add = 1, so Del is 2, Battle 3, Collect 4 and Dizzy 5.
		/// UpdateType is a plain int, and nothing here checks it against these values.
		/// </summary>
		public enum MemberUpdateType
		{
			Add = 1,
			Del,
			Battle,
			Collect,
			Dizzy
		}
		/// <summary>
		/// Initialised directly rather than through the setter, so has_MemberList starts false;
		/// only assigning MemberList sets the flag.
		/// </summary>
		private List<_DefenderRoomMember> m_MemberList = new List<_DefenderRoomMember>();
		private bool m_isHave_MemberList;
		public bool has_MemberList
		{
			get{ return m_isHave_MemberList; }
		}
		public List<_DefenderRoomMember> MemberList
		{
			get{ return m_MemberList; }
			set
			{
				m_MemberList = value;
				m_isHave_MemberList = true;
			}
		}
		private bool m_isHave_UpdateType;
		private int m_UpdateType = default(int);
		public bool has_UpdateType
		{
			get{ return m_isHave_UpdateType; }
		}
		/// <summary>
		/// Any assignment, even 0, sets has_UpdateType, and only then does Serialize write field 2.
		/// </summary>
		public int UpdateType
		{
			get{ return m_UpdateType; }
			set
			{
				m_UpdateType = value;
				m_isHave_UpdateType = true;
			}
		}
		public GC_DEFENDER_MEMBER_UPDATE()
		{
		}
		public static GC_DEFENDER_MEMBER_UPDATE Deserialize(Stream stream)
		{
			GC_DEFENDER_MEMBER_UPDATE instance = new GC_DEFENDER_MEMBER_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_MEMBER_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			GC_DEFENDER_MEMBER_UPDATE instance = new GC_DEFENDER_MEMBER_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_DEFENDER_MEMBER_UPDATE DeserializeLength(Stream stream, int length)
		{
			GC_DEFENDER_MEMBER_UPDATE instance = new GC_DEFENDER_MEMBER_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_DEFENDER_MEMBER_UPDATE Deserialize(byte[] buffer)
		{
			GC_DEFENDER_MEMBER_UPDATE instance = new GC_DEFENDER_MEMBER_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DEFENDER_MEMBER_UPDATE Deserialize(byte[] buffer, GC_DEFENDER_MEMBER_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_DEFENDER_MEMBER_UPDATE Deserialize(Stream stream, GC_DEFENDER_MEMBER_UPDATE instance)
		{
			// Replaces the list only when it is null; an existing list is kept and new members are
			// appended to it.
			if (instance.MemberList == null)
				instance.MemberList = new List<_DefenderRoomMember>();
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					break;
				// Tag 10 is field 1 with wire type 2: a length prefix followed by one member's
				// bytes, which the nested call consumes.
				case 10:
					instance.MemberList.Add(_DefenderRoomMember.DeserializeLengthDelimited(stream));
					continue;
				// Tag 16 is field 2 as a varint. The 64-bit read is cast to int, so a negative
				// value written as 64-bit two's complement comes back unchanged; for example, -1
				// sent as 0xFFFFFFFFFFFFFFFF returns -1.
				case 16:
					instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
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
		public static GC_DEFENDER_MEMBER_UPDATE DeserializeLengthDelimited(Stream stream, GC_DEFENDER_MEMBER_UPDATE instance)
		{
			if (instance.MemberList == null)
				instance.MemberList = new List<_DefenderRoomMember>();
			// The unsigned 32-bit prefix is widened to long before Position is added, so the limit
			// cannot wrap.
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
					instance.MemberList.Add(_DefenderRoomMember.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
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
		public static GC_DEFENDER_MEMBER_UPDATE DeserializeLength(Stream stream, int length, GC_DEFENDER_MEMBER_UPDATE instance)
		{
			if (instance.MemberList == null)
				instance.MemberList = new List<_DefenderRoomMember>();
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
					instance.MemberList.Add(_DefenderRoomMember.DeserializeLengthDelimited(stream));
					continue;
				case 16:
					instance.UpdateType = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, GC_DEFENDER_MEMBER_UPDATE instance)
		{
			// Tests the list for null, not has_MemberList. An empty list therefore writes nothing,
			// and a non-empty list is written even when the flag is false.
			if (instance.MemberList != null)
			{
				using (var ms = new MemoryStream())
				{
					foreach (var i in instance.MemberList)
					{
						stream.WriteByte(10);
						// Clears the reused scratch stream so that the length measured next covers
						// only this member.
						ms.SetLength(0);
						_DefenderRoomMember.Serialize(ms, i);
						uint num = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, num);
						// GetBuffer returns the backing array, which can be longer than the data,
						// so only num bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)num);
					}
				}
			}
			if (instance.has_UpdateType)
			{
				stream.WriteByte(16);
				// The int is sign-extended to ulong, so a negative UpdateType takes ten varint
				// bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.UpdateType);
			}
		}
		public static byte[] SerializeToBytes(GC_DEFENDER_MEMBER_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Builds the whole payload first, because its length prefix must be written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_DEFENDER_MEMBER_UPDATE instance)
		{
			byte[] array = GC_DEFENDER_MEMBER_UPDATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
