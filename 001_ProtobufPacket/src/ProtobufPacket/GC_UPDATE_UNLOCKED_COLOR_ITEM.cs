/*
 * Carries a single repeated int field, number 1, as a protobuf message and converts it between
 * objects and wire bytes. Deserialize appends each field-1 varint to idList. Serialize writes
 * every list entry back as its own key-and-varint pair, unpacked.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_UPDATE_UNLOCKED_COLOR_ITEM {
		/// <summary>
		/// Not null by default. Setting it to null makes Serialize and both Deserialize methods
		/// throw when they touch it.
		/// </summary>
		private List<int> m_idList = new List<int>();
		public List<int> idList {
			get { return m_idList; }
			set { m_idList = value; }
		}

		public static GC_UPDATE_UNLOCKED_COLOR_ITEM Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_UPDATE_UNLOCKED_COLOR_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_UPDATE_UNLOCKED_COLOR_ITEM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_UPDATE_UNLOCKED_COLOR_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_UPDATE_UNLOCKED_COLOR_ITEM Deserialize(System.IO.Stream stream, GC_UPDATE_UNLOCKED_COLOR_ITEM instance)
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
					// Only the unpacked form is accepted. A packed list arrives with wire type 2
					// (length-delimited), fails this check and is skipped, so idList gets none of
					// those values.
					if (key.WireType != Wire.Varint)
						break;
					instance.idList.Add((int)ProtocolParser.ReadUInt64(stream));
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

		/// <summary>
		/// With an existing instance, the ids read are appended after those already in the list,
		/// and duplicates are kept.
		/// </summary>
		public static GC_UPDATE_UNLOCKED_COLOR_ITEM DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_UNLOCKED_COLOR_ITEM instance)
		{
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
					instance.idList.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_UPDATE_UNLOCKED_COLOR_ITEM instance)
		{
			foreach (var item in instance.idList)
			{
				// 8 is field 1 with wire type 0. An empty list writes no bytes at all.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
		}

		public static byte[] SerializeToBytes(GC_UPDATE_UNLOCKED_COLOR_ITEM instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
