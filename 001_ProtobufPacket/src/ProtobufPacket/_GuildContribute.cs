/*
 * Holds an int ContributePoint, two int lists ContributeAward and YesterdayContributeAward, a bool
 * IsCanGetYesterdayAward and an int MaxContributeCount as protobuf fields 1 to 5. Each scalar has
 * a has_ flag that its setter sets. Serialize emits only flagged scalars and every list element,
 * in field order. The Deserialize overloads map the same field numbers back, overwriting scalars
 * and appending to lists.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _GuildContribute {
		/// <summary>
		/// Each has_ flag here starts false and turns true on the first assignment; nothing resets
		/// it.
		/// </summary>
		private bool m_isHave_ContributePoint;
		private int m_ContributePoint;
		public bool has_ContributePoint {
			get { return m_isHave_ContributePoint; }
		}
		public int ContributePoint {
			get { return m_ContributePoint; }
			set {
				m_ContributePoint = value;
				m_isHave_ContributePoint = true;
			}
		}

		/// <summary>
		/// Field 2, written after field 1 and before field 3; an empty list contributes no bytes.
		/// </summary>
		private List<int> m_ContributeAward = new List<int>();
		public List<int> ContributeAward {
			get { return m_ContributeAward; }
			set { m_ContributeAward = value; }
		}

		/// <summary>
		/// Field 3, kept apart from field 2 on the wire by its key byte 24.
		/// </summary>
		private List<int> m_YesterdayContributeAward = new List<int>();
		public List<int> YesterdayContributeAward {
			get { return m_YesterdayContributeAward; }
			set { m_YesterdayContributeAward = value; }
		}

		/// <summary>
		/// The has_ flag is what tells an explicit false from an absent field: only a set flag
		/// makes Serialize write field 4.
		/// </summary>
		private bool m_isHave_IsCanGetYesterdayAward;
		private bool m_IsCanGetYesterdayAward;
		public bool has_IsCanGetYesterdayAward {
			get { return m_isHave_IsCanGetYesterdayAward; }
		}
		public bool IsCanGetYesterdayAward {
			get { return m_IsCanGetYesterdayAward; }
			set {
				m_IsCanGetYesterdayAward = value;
				m_isHave_IsCanGetYesterdayAward = true;
			}
		}

		private bool m_isHave_MaxContributeCount;
		private int m_MaxContributeCount;
		public bool has_MaxContributeCount {
			get { return m_isHave_MaxContributeCount; }
		}
		public int MaxContributeCount {
			get { return m_MaxContributeCount; }
			set {
				m_MaxContributeCount = value;
				m_isHave_MaxContributeCount = true;
			}
		}

		public static _GuildContribute Deserialize(System.IO.Stream stream)
		{
			var instance = new _GuildContribute();
			Deserialize(stream, instance);
			return instance;
		}

		public static _GuildContribute DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _GuildContribute();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Fields may appear in any order and more than once; scalars keep the last value seen, and
		/// lists collect every entry.
		/// </summary>
		public static _GuildContribute Deserialize(System.IO.Stream stream, _GuildContribute instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.ContributePoint = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.ContributeAward.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.YesterdayContributeAward.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.IsCanGetYesterdayAward = ProtocolParser.ReadBool(stream);
					continue;
				case 5:
					if (key.WireType != Wire.Varint)
						break;
					// A value beyond int range on the wire is cut to its low 32 bits by the cast.
					instance.MaxContributeCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _GuildContribute DeserializeLengthDelimited(System.IO.Stream stream, _GuildContribute instance)
		{
			// Every case mirrors the plain overload; the difference is the byte budget from the
			// prefix and the final Position check.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.ContributePoint = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.ContributeAward.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.YesterdayContributeAward.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.IsCanGetYesterdayAward = ProtocolParser.ReadBool(stream);
					continue;
				case 5:
					if (key.WireType != Wire.Varint)
						break;
					instance.MaxContributeCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, _GuildContribute instance)
		{
			if (instance.has_ContributePoint)
			{
				// Key bytes follow (field << 3) | 0, giving 8, 16, 24, 32 and 40 for fields 1 to
				// 5, all varint.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ContributePoint);
			}
			foreach (var item in instance.ContributeAward)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
			foreach (var item in instance.YesterdayContributeAward)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
			if (instance.has_IsCanGetYesterdayAward)
			{
				// Written only if IsCanGetYesterdayAward was assigned, so a default false instance
				// omits field 4 entirely.
				stream.WriteByte(32);
				ProtocolParser.WriteBool(stream, instance.IsCanGetYesterdayAward);
			}
			if (instance.has_MaxContributeCount)
			{
				// For MaxContributeCount 300, the output is 40 followed by the varint bytes AC 02.
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxContributeCount);
			}
		}

		public static byte[] SerializeToBytes(_GuildContribute instance)
		{
			// Returns the encoded bytes, for example just 08 00 for an instance whose only
			// assignment was ContributePoint = 0.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
