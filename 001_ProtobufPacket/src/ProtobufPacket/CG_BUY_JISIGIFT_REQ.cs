/*
 * Protocol buffer message with one optional varint field, JiSiShopID (field 1), stored as an int.
 * The setter records presence, Serialize writes the field only when present, and both Deserialize
 * overloads assign through the setter while skipping any other field. The int travels as a 64-bit
 * varint, so negative values survive a round trip.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_BUY_JISIGIFT_REQ {
		/// <summary>
		/// Only the setter sets this flag, and nothing clears it.
		/// </summary>
		private bool m_isHave_JiSiShopID;
		private int m_JiSiShopID;
		public bool has_JiSiShopID {
			get { return m_isHave_JiSiShopID; }
		}
		public int JiSiShopID {
			get { return m_JiSiShopID; }
			set {
				m_JiSiShopID = value;
				m_isHave_JiSiShopID = true;
			}
		}

		public static CG_BUY_JISIGIFT_REQ Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_BUY_JISIGIFT_REQ();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_BUY_JISIGIFT_REQ DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_BUY_JISIGIFT_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_BUY_JISIGIFT_REQ Deserialize(System.IO.Stream stream, CG_BUY_JISIGIFT_REQ instance)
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
					// A wrong wire type for field 1 is skipped instead of read, leaving JiSiShopID
					// unset.
					if (key.WireType != Wire.Varint)
						break;
					// Truncating the 64-bit varint to int restores negative values: -5 is written
					// as a sign-extended 64-bit value and casts back to -5.
					instance.JiSiShopID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				// Field 0 marks a corrupt stream and throws.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_BUY_JISIGIFT_REQ DeserializeLengthDelimited(System.IO.Stream stream, CG_BUY_JISIGIFT_REQ instance)
		{
			// The limit is the position after the length prefix plus the prefixed length.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Input ending before the limit is treated as truncated.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.JiSiShopID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A position beyond the limit after the loop means a value overran the message.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_BUY_JISIGIFT_REQ instance)
		{
			if (instance.has_JiSiShopID)
			{
				// Key byte 8 is field 1 with the varint wire type.
				stream.WriteByte(8);
				// The cast to ulong sign-extends negatives, giving a ten-byte varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.JiSiShopID);
			}
		}

		public static byte[] SerializeToBytes(CG_BUY_JISIGIFT_REQ instance)
		{
			// Serializes into a fresh MemoryStream; with JiSiShopID never set the result is empty.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
