/*
 * Encodes a repeated list of _LuckEmperorRankItem entries and one optional int in protobuf wire
 * format. Each list entry travels as its own length-prefixed field 1 record. It is decoded by
 * _LuckEmperorRankItem.DeserializeLengthDelimited and encoded by first serializing the item to a
 * scratch buffer, so its length can be written ahead of it. MyRankPos follows the presence-flag
 * pattern: it is written only after its setter has run.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_LUCKEMPEROR_RANK {
		/// <summary>
		/// Starts as an empty list so decoding can append without a null check. There is no
		/// presence flag; an empty list simply writes nothing.
		/// </summary>
		private List<_LuckEmperorRankItem> m_RankList = new List<_LuckEmperorRankItem>();
		public List<_LuckEmperorRankItem> RankList {
			get { return m_RankList; }
			set { m_RankList = value; }
		}

		private bool m_isHave_MyRankPos;
		private int m_MyRankPos;
		public bool has_MyRankPos {
			get { return m_isHave_MyRankPos; }
		}
		public int MyRankPos {
			get { return m_MyRankPos; }
			set {
				m_MyRankPos = value;
				m_isHave_MyRankPos = true;
			}
		}

		public static GC_LUCKEMPEROR_RANK Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_LUCKEMPEROR_RANK();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_RANK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_LUCKEMPEROR_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Every field 1 record appends to RankList, so decoding into an instance whose list
		/// already holds entries adds to them rather than replacing them.
		/// </summary>
		public static GC_LUCKEMPEROR_RANK Deserialize(System.IO.Stream stream, GC_LUCKEMPEROR_RANK instance)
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
					// The nested reader consumes its own length prefix and body, leaving the
					// stream positioned at the next key.
					instance.RankList.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.MyRankPos = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_LUCKEMPEROR_RANK DeserializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_RANK instance)
		{
			// The same field dispatch as Deserialize, bounded by the length prefix. Nested items
			// must end exactly within that boundary or the Position check below throws.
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
					instance.RankList.Add(_LuckEmperorRankItem.DeserializeLengthDelimited(stream));
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.MyRankPos = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_LUCKEMPEROR_RANK instance)
		{
			foreach (var item in instance.RankList)
			{
				// Key byte 10 is field 1 with wire type 2 (length-delimited).
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_LuckEmperorRankItem.Serialize(ms, item);
					// The item's byte count is known only after it has been written to the scratch
					// stream, which is why it is not serialized straight into stream.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer can return a buffer longer than the data, so only ms.Length bytes
					// are copied.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
			if (instance.has_MyRankPos)
			{
				// Key byte 16 is field 2 with the varint wire type.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MyRankPos);
			}
		}

		public static byte[] SerializeToBytes(GC_LUCKEMPEROR_RANK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
