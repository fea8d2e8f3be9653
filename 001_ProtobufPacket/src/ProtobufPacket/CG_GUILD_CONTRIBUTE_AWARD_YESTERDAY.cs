/*
 * Carries a list of integer award ids as repeated protobuf field 1, one varint per entry. Each
 * deserializer appends every field-1 value it reads to AwardIdList, in stream order. An instance
 * passed in therefore keeps its existing entries and gains the new ones. Serialize writes one
 * key-and-value pair per list element, so an empty list encodes to no bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY {
		/// <summary>
		/// The list must not be replaced with null through the setter, because the readers call Add
		/// on it and Serialize enumerates it.
		/// </summary>
		private List<int> m_AwardIdList = new List<int>();
		public List<int> AwardIdList {
			get { return m_AwardIdList; }
			set { m_AwardIdList = value; }
		}

		public static CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY Deserialize(System.IO.Stream stream, CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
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
					// Each entry is expected as its own varint field. A field 1 arriving with any
					// other wire type is skipped whole.
					if (key.WireType != Wire.Varint)
						break;
					// Duplicates are kept: reading ids 3, 3 and 7 gives a list of three entries.
					instance.AwardIdList.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			// Appends in the same way as the plain reader, but stops at the boundary the prefix
			// sets.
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
					instance.AwardIdList.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(System.IO.Stream stream, CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			// For example, the list [3, 7] encodes as 08 03 08 07, repeating key 8 before every
			// value.
			foreach (var item in instance.AwardIdList)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
		}

		public static byte[] SerializeToBytes(CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
