/*
 * Protobuf message with one optional bool field, number 1, named bFinish. Its presence flag is
 * turned on by the setter, which both parsers use. Serialize writes the field only when that flag
 * is set, so false is still sent after it has been assigned.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_LUCKEMPEROR_ANSWER {
		/// <summary>
		/// True once bFinish has been assigned through its setter, whether by user code or by
		/// parsing.
		/// </summary>
		private bool m_isHave_bFinish;
		private bool m_bFinish;
		public bool has_bFinish {
			get { return m_isHave_bFinish; }
		}
		public bool bFinish {
			get { return m_bFinish; }
			// Assigning false also marks the field as present, which keeps an explicit false
			// distinct from a field that was never set.
			set {
				m_bFinish = value;
				m_isHave_bFinish = true;
			}
		}

		public static GC_LUCKEMPEROR_ANSWER Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_LUCKEMPEROR_ANSWER();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_ANSWER DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_LUCKEMPEROR_ANSWER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_ANSWER Deserialize(System.IO.Stream stream, GC_LUCKEMPEROR_ANSWER instance)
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
					// A field 1 carrying a wire type other than varint is passed to the skip below
					// rather than read as a bool.
					if (key.WireType != Wire.Varint)
						break;
					// If field 1 appears more than once, the last value read is the one kept.
					instance.bFinish = ProtocolParser.ReadBool(stream);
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

		public static GC_LUCKEMPEROR_ANSWER DeserializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_ANSWER instance)
		{
			// The limit is the varint length prefix plus the current Position. Reading stops when
			// the position reaches it.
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
					instance.bFinish = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_LUCKEMPEROR_ANSWER instance)
		{
			// Without an assignment, nothing is written and the serialized message is empty.
			if (instance.has_bFinish)
			{
				// 8 is the key for field 1 as a varint (1 << 3 | 0).
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.bFinish);
			}
		}

		public static byte[] SerializeToBytes(GC_LUCKEMPEROR_ANSWER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
