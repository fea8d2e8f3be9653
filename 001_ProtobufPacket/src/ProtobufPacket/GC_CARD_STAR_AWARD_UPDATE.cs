/*
 * Carries an int award type as varint field 1 and a _DBCardStarAwardInfo sub-message as
 * length-delimited field 2. Setters raise has_ flags. Serialize writes the int only when its flag
 * is set and writes the sub-message whenever its reference is non-null. Readers keep the last
 * value seen for field 1 and read any repeat of field 2 into the existing sub-object. Keys with an
 * unexpected wire type or an unknown number are skipped, and a field-0 key throws.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_CARD_STAR_AWARD_UPDATE {
		/// <summary>
		/// Names the codes 1, 2 and 3. CardStarAwardType is a plain int, so the readers store
		/// whatever number arrives without checking it against this enum.
		/// </summary>
		public enum AwardType
		{
			FiveStar = 1,
			SixStar = 2,
			Again = 3,
		}

		private bool m_isHave_CardStarAwardType;
		private int m_CardStarAwardType;
		public bool has_CardStarAwardType {
			get { return m_isHave_CardStarAwardType; }
		}
		public int CardStarAwardType {
			get { return m_CardStarAwardType; }
			set {
				m_CardStarAwardType = value;
				m_isHave_CardStarAwardType = true;
			}
		}

		private bool m_isHave_CardStarAward;
		private _DBCardStarAwardInfo m_CardStarAward;
		public bool has_CardStarAward {
			get { return m_isHave_CardStarAward; }
		}
		public _DBCardStarAwardInfo CardStarAward {
			get { return m_CardStarAward; }
			set {
				m_CardStarAward = value;
				m_isHave_CardStarAward = true;
			}
		}

		public static GC_CARD_STAR_AWARD_UPDATE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_CARD_STAR_AWARD_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARD_STAR_AWARD_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_CARD_STAR_AWARD_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CARD_STAR_AWARD_UPDATE Deserialize(System.IO.Stream stream, GC_CARD_STAR_AWARD_UPDATE instance)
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
					// The cast keeps only the low 32 bits of the varint. A sign-extended -1
					// written by Serialize reads back as -1.
					instance.CardStarAwardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// A second field-2 entry on the wire is decoded into the object that already
					// exists rather than a new instance.
					if (instance.CardStarAward == null)
						instance.CardStarAward = _DBCardStarAwardInfo.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAwardInfo.DeserializeLengthDelimited(stream, instance.CardStarAward);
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

		public static GC_CARD_STAR_AWARD_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_CARD_STAR_AWARD_UPDATE instance)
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
					instance.CardStarAwardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.CardStarAward == null)
						instance.CardStarAward = _DBCardStarAwardInfo.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAwardInfo.DeserializeLengthDelimited(stream, instance.CardStarAward);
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

		public static void Serialize(System.IO.Stream stream, GC_CARD_STAR_AWARD_UPDATE instance)
		{
			if (instance.has_CardStarAwardType)
			{
				// 8 is field 1 with wire type 0 (1 << 3 | 0). A value of 3, for example, follows
				// as the single byte 0x03.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardStarAwardType);
			}
			// Tested by reference, not through has_CardStarAward, so a null assigned through the
			// setter is omitted.
			if (instance.CardStarAward != null)
			{
				// 18 is field 2 with wire type 2 (2 << 3 | 2).
				stream.WriteByte(18);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBCardStarAwardInfo.Serialize(ms, instance.CardStarAward);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// Only ms.Length bytes are copied, because GetBuffer can return spare capacity
					// beyond the data.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_CARD_STAR_AWARD_UPDATE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
