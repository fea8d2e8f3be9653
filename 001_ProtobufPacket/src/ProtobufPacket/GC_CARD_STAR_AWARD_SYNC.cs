/*
 * Wraps a single optional _DBCardStarAward sub-message as field 1, length-delimited. The readers
 * build it the first time it appears and feed any later field-1 occurrences into the same object.
 * Serialize writes the key, a size prefix and the body only when the reference is non-null.
 * Unknown fields, and field-1 keys with another wire type, are skipped.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_CARD_STAR_AWARD_SYNC {
		private bool m_isHave_cardStarAward;
		/// <summary>
		/// Null until assigned or read. Only the setter stores into it, and the setter also raises
		/// has_cardStarAward, so a non-null value implies the flag is true.
		/// </summary>
		private _DBCardStarAward m_cardStarAward;
		public bool has_cardStarAward {
			get { return m_isHave_cardStarAward; }
		}
		public _DBCardStarAward cardStarAward {
			get { return m_cardStarAward; }
			set {
				m_cardStarAward = value;
				m_isHave_cardStarAward = true;
			}
		}

		public static GC_CARD_STAR_AWARD_SYNC Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_CARD_STAR_AWARD_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARD_STAR_AWARD_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_CARD_STAR_AWARD_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CARD_STAR_AWARD_SYNC Deserialize(System.IO.Stream stream, GC_CARD_STAR_AWARD_SYNC instance)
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
					// The else branch never calls the setter. The flag is already set, because a
					// non-null reference could only have come through it.
					if (instance.cardStarAward == null)
						instance.cardStarAward = _DBCardStarAward.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAward.DeserializeLengthDelimited(stream, instance.cardStarAward);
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

		public static GC_CARD_STAR_AWARD_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_CARD_STAR_AWARD_SYNC instance)
		{
			// ReadUInt32 consumes the varint length prefix. For a 5-byte body the prefix is 0x05,
			// giving limit = Position + 5 measured after the prefix.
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
					if (instance.cardStarAward == null)
						instance.cardStarAward = _DBCardStarAward.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAward.DeserializeLengthDelimited(stream, instance.cardStarAward);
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

		public static void Serialize(System.IO.Stream stream, GC_CARD_STAR_AWARD_SYNC instance)
		{
			if (instance.cardStarAward != null)
			{
				// 10 is the key byte for field 1 with wire type 2 (1 << 3 | 2).
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBCardStarAward.Serialize(ms, instance.cardStarAward);
					// The sub-message length must come first, so the body is staged in a
					// MemoryStream and its Length is written as a varint before the bytes.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_CARD_STAR_AWARD_SYNC instance)
		{
			// ToArray copies only the bytes that were written, unlike GetBuffer, so the result has
			// no padding.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
