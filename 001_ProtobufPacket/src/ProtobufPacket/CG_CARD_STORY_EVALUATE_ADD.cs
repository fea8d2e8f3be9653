/*
 * Carries a card id and a nested _CardStoryEvaluate record in protobuf wire format. The
 * Deserialize pair reads fields until the stream ends, while the DeserializeLengthDelimited pair
 * first reads a byte-count prefix and stops at that boundary. Both send field 1 to cardId and
 * field 2 to data, and skip every other field. Serialize writes only the fields that have been
 * set, and SerializeToBytes runs it over a memory stream to return the encoded bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_CARD_STORY_EVALUATE_ADD {
		/// <summary>
		/// Only the cardId setter sets this flag, so assigning 0 still marks the field present and
		/// it gets written. Nothing here clears the flag again.
		/// </summary>
		private bool m_isHave_cardId;
		private int m_cardId;
		public bool has_cardId {
			get { return m_isHave_cardId; }
		}
		public int cardId {
			get { return m_cardId; }
			set {
				m_cardId = value;
				m_isHave_cardId = true;
			}
		}

		private bool m_isHave_data;
		private _CardStoryEvaluate m_data;
		public bool has_data {
			get { return m_isHave_data; }
		}
		public _CardStoryEvaluate data {
			get { return m_data; }
			set {
				m_data = value;
				m_isHave_data = true;
			}
		}

		public static CG_CARD_STORY_EVALUATE_ADD Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_CARD_STORY_EVALUATE_ADD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CARD_STORY_EVALUATE_ADD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_CARD_STORY_EVALUATE_ADD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CARD_STORY_EVALUATE_ADD Deserialize(System.IO.Stream stream, CG_CARD_STORY_EVALUATE_ADD instance)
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
					// The varint is read as 64 bits and cut to its low 32. A negative id, written
					// by Serialize as a ten-byte sign-extended varint, therefore comes back as the
					// same int.
					instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// When the instance passed in already holds a data object, the incoming bytes
					// are merged into that object instead of replacing it.
					if (instance.data == null)
						instance.data = _CardStoryEvaluate.DeserializeLengthDelimited(stream);
					else
						_CardStoryEvaluate.DeserializeLengthDelimited(stream, instance.data);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// This is reached for unknown fields and for known fields whose wire type does not
				// match, so their bytes are consumed and dropped rather than failing the read.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_CARD_STORY_EVALUATE_ADD DeserializeLengthDelimited(System.IO.Stream stream, CG_CARD_STORY_EVALUATE_ADD instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// This turns the length prefix into an absolute end offset. For example, if prefix 2
			// sits at offset 0, Position is then 1 and limit becomes 3.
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
					instance.cardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.data == null)
						instance.data = _CardStoryEvaluate.DeserializeLengthDelimited(stream);
					else
						_CardStoryEvaluate.DeserializeLengthDelimited(stream, instance.data);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A field whose value ran across the limit leaves Position beyond it, and that is
			// rejected here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_CARD_STORY_EVALUATE_ADD instance)
		{
			if (instance.has_cardId)
			{
				// Key byte 8 is field 1 shifted left three bits with wire type 0 (varint), so a
				// cardId of 5 encodes as 08 05.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
			}
			// Presence of data is judged by null rather than by has_data, so a data set to null is
			// left out.
			if (instance.data != null)
			{
				stream.WriteByte(18);
				// The nested record is encoded into a scratch buffer first because its byte length
				// must be written before it. Key 18 is field 2 with wire type 2.
				using (var ms = new System.IO.MemoryStream())
				{
					_CardStoryEvaluate.Serialize(ms, instance.data);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer can be longer than the bytes written, so only ms.Length bytes are
					// copied.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(CG_CARD_STORY_EVALUATE_ADD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
