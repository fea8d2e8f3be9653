/*
 * Encodes a single optional int, Reputation, as protobuf field 1 varint. The setter marks
 * presence, and Serialize writes the key and value only when that mark is set. An untouched
 * instance therefore serializes to zero bytes, while Reputation = 0 produces two bytes, 8 then 0.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_REPUTATION_UPDATE {
		/// <summary>
		/// Presence flag that distinguishes an explicit 0 from a value never set.
		/// </summary>
		private bool m_isHave_Reputation;
		private int m_Reputation;
		public bool has_Reputation {
			get { return m_isHave_Reputation; }
		}
		public int Reputation {
			get { return m_Reputation; }
			set {
				m_Reputation = value;
				m_isHave_Reputation = true;
			}
		}

		public static GC_REPUTATION_UPDATE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_REPUTATION_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_REPUTATION_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_REPUTATION_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REPUTATION_UPDATE Deserialize(System.IO.Stream stream, GC_REPUTATION_UPDATE instance)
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
					// Negative values survive a round trip: Serialize sign-extends them to a
					// ten-byte varint, and this cast keeps the low 32 bits.
					instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Covers both unknown field numbers and field 1 arriving with a non-varint wire
				// type.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_REPUTATION_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_REPUTATION_UPDATE instance)
		{
			// End offset of the message, taken from the varint length prefix plus the current
			// position.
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
					instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Thrown when a skipped field ran past the end offset set by the prefix.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_REPUTATION_UPDATE instance)
		{
			if (instance.has_Reputation)
			{
				// Key byte 8 is field 1 with wire type 0.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Reputation);
			}
		}

		public static byte[] SerializeToBytes(GC_REPUTATION_UPDATE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
