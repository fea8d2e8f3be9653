/*
 * Maps one protobuf message, made of four optional int fields numbered 1 to 4 and a repeated
 * nested _StoryLevelMonster field numbered 5, to and from the wire format. Each scalar setter also
 * raises its has_ flag, and Serialize writes only the flagged scalars, so a field set to 0 and a
 * field never set stay distinct. The one-argument Deserialize methods build a fresh instance and
 * hand it to the two-argument ones, which fill it in place. SerializeToBytes gives unprefixed
 * bytes that Deserialize(Stream) reads back.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_UPDATE_STORY_LEVEL {
		private bool m_isHave_State;
		private int m_State;
		public bool has_State {
			get { return m_isHave_State; }
		}
		public int State {
			get { return m_State; }
			set {
				m_State = value;
				m_isHave_State = true;
			}
		}

		private bool m_isHave_Spirit;
		private int m_Spirit;
		public bool has_Spirit {
			get { return m_isHave_Spirit; }
		}
		public int Spirit {
			get { return m_Spirit; }
			set {
				m_Spirit = value;
				m_isHave_Spirit = true;
			}
		}

		private bool m_isHave_impactId;
		private int m_impactId;
		public bool has_impactId {
			get { return m_isHave_impactId; }
		}
		public int impactId {
			get { return m_impactId; }
			set {
				m_impactId = value;
				m_isHave_impactId = true;
			}
		}

		private bool m_isHave_Star;
		private int m_Star;
		public bool has_Star {
			get { return m_isHave_Star; }
		}
		public int Star {
			get { return m_Star; }
			set {
				m_Star = value;
				m_isHave_Star = true;
			}
		}

		/// <summary>
		/// Starts empty. The setter accepts null, but Serialize and both Deserialize methods use
		/// the list directly and need it non-null. Parsing appends, so items already in a passed-in
		/// instance stay.
		/// </summary>
		private List<_StoryLevelMonster> m_FullMonsters = new List<_StoryLevelMonster>();
		public List<_StoryLevelMonster> FullMonsters {
			get { return m_FullMonsters; }
			set { m_FullMonsters = value; }
		}

		public static GC_UPDATE_STORY_LEVEL Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_UPDATE_STORY_LEVEL();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_STORY_LEVEL DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_UPDATE_STORY_LEVEL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Treats the whole rest of the stream as this message and ends when ReadByte returns -1.
		/// Inside the switch, break leaves only the switch: a known field with the wrong wire type,
		/// or an unknown field, drops to the skip below. A scalar field seen twice keeps its last
		/// value.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL Deserialize(System.IO.Stream stream, GC_UPDATE_STORY_LEVEL instance)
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
					// The varint is read as 64 bits and cut to int, which recovers a negative
					// value that Serialize wrote sign-extended through the ulong cast.
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.Spirit = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.impactId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.Star = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 5:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.FullMonsters.Add(_StoryLevelMonster.DeserializeLengthDelimited(stream));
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

		public static GC_UPDATE_STORY_LEVEL DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_STORY_LEVEL instance)
		{
			// The stream must support Position. If the prefix reads 6 and leaves Position at 20,
			// limit is 26, and keys are read while Position is below 26.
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
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.Spirit = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.impactId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.Star = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 5:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.FullMonsters.Add(_StoryLevelMonster.DeserializeLengthDelimited(stream));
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

		/// <summary>
		/// Key bytes are (field &lt;&lt; 3) | wire type. So 8, 16, 24 and 32 are fields 1 to 4 as
		/// varints, and 42 is field 5 (40) with wire type 2, length-delimited.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_UPDATE_STORY_LEVEL instance)
		{
			if (instance.has_State)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			}
			if (instance.has_Spirit)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Spirit);
			}
			if (instance.has_impactId)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.impactId);
			}
			if (instance.has_Star)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Star);
			}
			foreach (var item in instance.FullMonsters)
			{
				stream.WriteByte(42);
				// Each monster goes to a scratch stream first because its length must be written
				// before its bytes. GetBuffer can return a buffer longer than the data, so only
				// ms.Length bytes are copied.
				using (var ms = new System.IO.MemoryStream())
				{
					_StoryLevelMonster.Serialize(ms, item);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_UPDATE_STORY_LEVEL instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
