/*
 * Carries two repeated string lists, male_names as field 1 and female_names as field 2, with each
 * element a separate length-delimited UTF-8 record. Decoding appends every record to the matching
 * list in arrival order. Encoding writes all of one list and then all of the other. Elements
 * interleaved on the wire are therefore regrouped after a round trip, while order within each list
 * is kept.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_RET_RANDOMNAMES {
		/// <summary>
		/// Initialised empty so the readers can append directly. There is no presence flag, and an
		/// empty list contributes no bytes.
		/// </summary>
		private List<string> m_male_names = new List<string>();
		public List<string> male_names {
			get { return m_male_names; }
			set { m_male_names = value; }
		}

		private List<string> m_female_names = new List<string>();
		public List<string> female_names {
			get { return m_female_names; }
			set { m_female_names = value; }
		}

		public static GC_RET_RANDOMNAMES Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_RET_RANDOMNAMES();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_RANDOMNAMES DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_RET_RANDOMNAMES();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Strings are appended to whatever the lists already hold, so reusing an instance
		/// accumulates names across reads.
		/// </summary>
		public static GC_RET_RANDOMNAMES Deserialize(System.IO.Stream stream, GC_RET_RANDOMNAMES instance)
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					// Each occurrence of field 1 adds one name, so a list of three names arrives
					// as three key-plus-string records.
					instance.male_names.Add(ProtocolParser.ReadString(stream));
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.female_names.Add(ProtocolParser.ReadString(stream));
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

		public static GC_RET_RANDOMNAMES DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_RANDOMNAMES instance)
		{
			// End offset of the message, computed as the prefix value plus the position after the
			// prefix.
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.male_names.Add(ProtocolParser.ReadString(stream));
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.female_names.Add(ProtocolParser.ReadString(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_RET_RANDOMNAMES instance)
		{
			foreach (var item in instance.male_names)
			{
				// Key byte 10 is field 1 with wire type 2, repeated once per name.
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
			}
			foreach (var item in instance.female_names)
			{
				// Key byte 18 is field 2 with wire type 2. The female names always follow every
				// male name in the output.
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
			}
		}

		public static byte[] SerializeToBytes(GC_RET_RANDOMNAMES instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
