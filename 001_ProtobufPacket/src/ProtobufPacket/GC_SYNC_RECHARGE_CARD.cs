/*
 * Serializes a message made of one repeated embedded _DBRechargeCard message in field 1, using
 * protocol buffer encoding. Both deserializers loop over keys, decode each field-1 entry through
 * _DBRechargeCard.DeserializeLengthDelimited and skip everything else. Serialize writes each card
 * as key 10, a length prefix and the card's bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SYNC_RECHARGE_CARD {
		/// <summary>
		/// The setter swaps the list object itself. Later decodes append to whichever list is
		/// assigned, and Serialize iterates that same list.
		/// </summary>
		private List<_DBRechargeCard> m_RechageCards = new List<_DBRechargeCard>();
		public List<_DBRechargeCard> RechageCards {
			get { return m_RechageCards; }
			set { m_RechageCards = value; }
		}

		public static GC_SYNC_RECHARGE_CARD Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_RECHARGE_CARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_RECHARGE_CARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_RECHARGE_CARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_RECHARGE_CARD Deserialize(System.IO.Stream stream, GC_SYNC_RECHARGE_CARD instance)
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
					// Each card carries its own length prefix. Entries are appended in stream
					// order, so repeated field-1 occurrences build up the list.
					instance.RechageCards.Add(_DBRechargeCard.DeserializeLengthDelimited(stream));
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

		public static GC_SYNC_RECHARGE_CARD DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_RECHARGE_CARD instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				// Inside a length-delimited message, running out of bytes before the limit is an
				// error. In the plain Deserialize loop it is the normal end.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.RechageCards.Add(_DBRechargeCard.DeserializeLengthDelimited(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_SYNC_RECHARGE_CARD instance)
		{
			// An empty list writes nothing, so a message with no cards encodes as zero bytes.
			foreach (var item in instance.RechageCards)
			{
				stream.WriteByte(10);
				// A fresh scratch stream is used for each card because the prefix must state the
				// card's encoded size before its bytes.
				using (var ms = new System.IO.MemoryStream())
				{
					_DBRechargeCard.Serialize(ms, item);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_RECHARGE_CARD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
