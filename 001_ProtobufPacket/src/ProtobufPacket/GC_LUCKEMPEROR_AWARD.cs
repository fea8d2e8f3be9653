/*
 * Reads and writes a message of three optional int fields in protobuf wire format, using the
 * SilentOrbit ProtocolParser helpers. Each property setter records presence in a paired flag.
 * Serialize writes a field only when its flag is set, so a value assigned as 0 still goes on the
 * wire while an unassigned one does not. Deserialize reads fields until the stream ends, while
 * DeserializeLengthDelimited first reads a varint byte count and stops at that boundary, so the
 * message can sit inside a larger stream. Unknown fields are skipped rather than rejected.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_LUCKEMPEROR_AWARD {
		/// <summary>
		/// Presence flag for awardType. Only the setter sets it and nothing clears it, so once
		/// assigned the field stays marked present even if set back to 0.
		/// </summary>
		private bool m_isHave_awardType;
		private int m_awardType;
		public bool has_awardType {
			get { return m_isHave_awardType; }
		}
		public int awardType {
			get { return m_awardType; }
			set {
				m_awardType = value;
				m_isHave_awardType = true;
			}
		}

		private bool m_isHave_itemID;
		private int m_itemID;
		public bool has_itemID {
			get { return m_isHave_itemID; }
		}
		public int itemID {
			get { return m_itemID; }
			set {
				m_itemID = value;
				m_isHave_itemID = true;
			}
		}

		private bool m_isHave_itemCount;
		private int m_itemCount;
		public bool has_itemCount {
			get { return m_isHave_itemCount; }
		}
		public int itemCount {
			get { return m_itemCount; }
			set {
				m_itemCount = value;
				m_isHave_itemCount = true;
			}
		}

		public static GC_LUCKEMPEROR_AWARD Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_LUCKEMPEROR_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_AWARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_LUCKEMPEROR_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads key/value pairs until ReadByte reports end of stream, so the whole rest of the
		/// stream is treated as one message. On a reused instance, fields not carried by the stream
		/// keep their old values.
		/// </summary>
		public static GC_LUCKEMPEROR_AWARD Deserialize(System.IO.Stream stream, GC_LUCKEMPEROR_AWARD instance)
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
					// A known field number with an unexpected wire type leaves the switch and is
					// skipped like an unknown field instead of being misread.
					if (key.WireType != Wire.Varint)
						break;
					// The varint is read as 64 bits and truncated to int. A negative value written
					// by Serialize as a sign-extended ulong, such as -1 becoming
					// 0xFFFFFFFFFFFFFFFF, comes back here as -1.
					instance.awardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.itemCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				// Field number 0 is never valid in protobuf, so it signals corrupt or misaligned
				// input.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_LUCKEMPEROR_AWARD DeserializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_AWARD instance)
		{
			// The length prefix plus the position just after it gives the absolute end offset. For
			// example, a prefix of 6 that ends at position 10 gives a limit of 16. This needs a
			// stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit means the prefix promised more bytes than
				// the stream holds.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.awardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.itemID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.itemCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A field or skip that ran over the boundary leaves Position beyond limit. This throws
			// rather than silently eating into the next message.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_LUCKEMPEROR_AWARD instance)
		{
			if (instance.has_awardType)
			{
				// Key byte 8 is field 1 shifted left three bits with wire type 0 (varint); 16 and
				// 24 below are fields 2 and 3 the same way.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.awardType);
			}
			if (instance.has_itemID)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemID);
			}
			if (instance.has_itemCount)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemCount);
			}
		}

		/// <summary>
		/// ToArray returns only the written bytes, so an instance with no fields set yields an
		/// empty array.
		/// </summary>
		public static byte[] SerializeToBytes(GC_LUCKEMPEROR_AWARD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
