/*
 * Encodes and decodes a message whose only field, field 1, is a repeated embedded _MiscData
 * message, in protocol buffer wire format. Decoding walks keys until the stream ends, or in the
 * length-delimited form until a prefixed byte count is used up. Each field-1 payload goes to
 * _MiscData.DeserializeLengthDelimited. Encoding sizes each element in a scratch stream before
 * writing it.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SYNC_NPCMISC_CD {
		private List<_MiscData> m_MiscDataList = new List<_MiscData>();
		public List<_MiscData> MiscDataList {
			get { return m_MiscDataList; }
			set { m_MiscDataList = value; }
		}

		public static GC_SYNC_NPCMISC_CD Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_NPCMISC_CD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_NPCMISC_CD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_NPCMISC_CD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_NPCMISC_CD Deserialize(System.IO.Stream stream, GC_SYNC_NPCMISC_CD instance)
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
					// _MiscData reads its own length prefix, so this call consumes exactly one
					// element. Field 1 with any other wire type falls through and is skipped.
					instance.MiscDataList.Add(_MiscData.DeserializeLengthDelimited(stream));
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

		public static GC_SYNC_NPCMISC_CD DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_NPCMISC_CD instance)
		{
			// The length-delimited form needs a stream that reports Position. The limit is the
			// prefix plus the position after it: a prefix of 5 that leaves Position at 1 gives a
			// limit of 6.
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
					instance.MiscDataList.Add(_MiscData.DeserializeLengthDelimited(stream));
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Throws if a nested read ran past the prefixed length instead of stopping exactly on
			// it.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_SYNC_NPCMISC_CD instance)
		{
			foreach (var item in instance.MiscDataList)
			{
				// Key byte 10 is field 1 with wire type 2 (length-delimited).
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_MiscData.Serialize(ms, item);
					// The element is serialized first so its byte count is known for the prefix.
					// GetBuffer can be longer than the data, so only ms.Length bytes are copied.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_NPCMISC_CD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
