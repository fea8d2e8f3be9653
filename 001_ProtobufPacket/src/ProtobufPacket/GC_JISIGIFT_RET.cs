/*
 * Protobuf message whose only content is a repeated field 1 of _JiSiGift entries. Each occurrence
 * in the stream is a length-prefixed nested message that gets appended to gifts. Serialize writes
 * the entries back one record at a time, in list order, so a round trip keeps both their order and
 * their count.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_JISIGIFT_RET {
		/// <summary>
		/// Starts as an empty list, so a message with no field 1 reads back as zero gifts rather
		/// than null.
		/// </summary>
		private List<_JiSiGift> m_gifts = new List<_JiSiGift>();
		public List<_JiSiGift> gifts {
			get { return m_gifts; }
			set { m_gifts = value; }
		}

		public static GC_JISIGIFT_RET Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_JISIGIFT_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_JISIGIFT_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_JISIGIFT_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_JISIGIFT_RET Deserialize(System.IO.Stream stream, GC_JISIGIFT_RET instance)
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
					// A field 1 with an unexpected wire type drops out of the switch and is
					// skipped.
					if (key.WireType != Wire.LengthDelimited)
						break;
					// Appends one gift per occurrence. Duplicate entries are kept, not merged.
					instance.gifts.Add(_JiSiGift.DeserializeLengthDelimited(stream));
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

		public static GC_JISIGIFT_RET DeserializeLengthDelimited(System.IO.Stream stream, GC_JISIGIFT_RET instance)
		{
			// The varint length prefix plus the current Position marks where this message ends.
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
					instance.gifts.Add(_JiSiGift.DeserializeLengthDelimited(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_JISIGIFT_RET instance)
		{
			foreach (var item in instance.gifts)
			{
				// 10 is the key for field 1 with the length-delimited wire type (1 << 3 | 2).
				stream.WriteByte(10);
				// A scratch stream is needed to learn each gift's encoded size before writing the
				// prefix.
				using (var ms = new System.IO.MemoryStream())
				{
					_JiSiGift.Serialize(ms, item);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// Writes exactly Length bytes from GetBuffer, leaving out any unused capacity.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_JISIGIFT_RET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
