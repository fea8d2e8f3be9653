/*
 * Protocol buffer message with two optional varint fields, Guid (field 1, ulong) and CostType
 * (field 2, int). Each setter stores its value and sets a presence flag that is never cleared;
 * Serialize writes only flagged fields, in field order. The Deserialize overloads assign through
 * the setters and skip unknown fields or fields with the wrong wire type. The unbounded form reads
 * to the end of the stream, and the length-delimited form stops at the prefix-given limit,
 * checking that it lands exactly on it.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_CARD_AWAKENING_CHANGESKILL {
		/// <summary>
		/// Once Guid is assigned, even to 0, this flag stays true and the field is always written.
		/// </summary>
		private bool m_isHave_Guid;
		private ulong m_Guid;
		public bool has_Guid {
			get { return m_isHave_Guid; }
		}
		public ulong Guid {
			get { return m_Guid; }
			set {
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}

		/// <summary>
		/// Presence for CostType works the same way and is independent of Guid.
		/// </summary>
		private bool m_isHave_CostType;
		private int m_CostType;
		public bool has_CostType {
			get { return m_isHave_CostType; }
		}
		public int CostType {
			get { return m_CostType; }
			set {
				m_CostType = value;
				m_isHave_CostType = true;
			}
		}

		public static CG_CARD_AWAKENING_CHANGESKILL Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_CARD_AWAKENING_CHANGESKILL();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CARD_AWAKENING_CHANGESKILL DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_CARD_AWAKENING_CHANGESKILL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CARD_AWAKENING_CHANGESKILL Deserialize(System.IO.Stream stream, CG_CARD_AWAKENING_CHANGESKILL instance)
		{
			// Runs until the stream ends; each known field is read and then the loop continues.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					// A non-varint field 1 falls through to the skip and leaves Guid unset.
					if (key.WireType != Wire.Varint)
						break;
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					// Continue avoids skipping a value that has already been read.
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// The 64-bit varint is truncated to int, which restores negative costs written
					// sign-extended.
					instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				// Field number 0 is invalid and throws.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_CARD_AWAKENING_CHANGESKILL DeserializeLengthDelimited(System.IO.Stream stream, CG_CARD_AWAKENING_CHANGESKILL instance)
		{
			// The length prefix is turned into an absolute end position for this message.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// An end of stream before the limit is an error on this path.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.CostType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Overrunning the limit while reading or skipping a value throws.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_CARD_AWAKENING_CHANGESKILL instance)
		{
			if (instance.has_Guid)
			{
				// Key 8 is field 1 with the varint wire type.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			if (instance.has_CostType)
			{
				// Key 16 is field 2 with the varint wire type.
				stream.WriteByte(16);
				// A negative CostType is sign-extended to ulong and written as ten bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CostType);
			}
		}

		public static byte[] SerializeToBytes(CG_CARD_AWAKENING_CHANGESKILL instance)
		{
			// Writes into a new MemoryStream and returns its bytes; with neither field set the
			// array is empty.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
