/*
 * Protobuf message with one repeated field, number 1, holding _INTIMACY_RANK entries. On the wire,
 * each entry is a key byte, a varint length and the nested message bytes. Reading appends one
 * entry per occurrence, and writing emits one record per list item in list order.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_INTIAMCY_RANK {
		/// <summary>
		/// Starts as an empty list rather than null, so parsing can Add without a check. An
		/// instance read from a stream that has no field 1 ends up with Count 0.
		/// </summary>
		private List<_INTIMACY_RANK> m_RankList = new List<_INTIMACY_RANK>();
		public List<_INTIMACY_RANK> RankList {
			get { return m_RankList; }
			set { m_RankList = value; }
		}

		public static GC_INTIAMCY_RANK Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_INTIAMCY_RANK();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_INTIAMCY_RANK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_INTIAMCY_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_INTIAMCY_RANK Deserialize(System.IO.Stream stream, GC_INTIAMCY_RANK instance)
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
					// A field 1 that arrives with a wire type other than length-delimited is not
					// parsed; it falls through to the skip below.
					if (key.WireType != Wire.LengthDelimited)
						break;
					// Each occurrence adds one item, so three field-1 records give three entries
					// in stream order. The nested reader stops at its own length prefix.
					instance.RankList.Add(_INTIMACY_RANK.DeserializeLengthDelimited(stream));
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

		public static GC_INTIAMCY_RANK DeserializeLengthDelimited(System.IO.Stream stream, GC_INTIAMCY_RANK instance)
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.RankList.Add(_INTIMACY_RANK.DeserializeLengthDelimited(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_INTIAMCY_RANK instance)
		{
			foreach (var item in instance.RankList)
			{
				// 10 is the key for field 1 with the length-delimited wire type (1 << 3 | 2).
				stream.WriteByte(10);
				// Each item is first written to a scratch stream because its length has to be
				// written before its bytes.
				using (var ms = new System.IO.MemoryStream())
				{
					_INTIMACY_RANK.Serialize(ms, item);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer may hold spare capacity, so only the first Length bytes are
					// copied.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_INTIAMCY_RANK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
