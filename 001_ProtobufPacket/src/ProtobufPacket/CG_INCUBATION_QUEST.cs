/*
 * Holds one optional IncubationId integer, encoded as protobuf field 1, varint. The plain reader
 * consumes keys until end of stream; the delimited reader reads a byte count first and stops
 * exactly at that offset. Both skip unknown or mistyped fields and throw on field number 0.
 * Serialize emits the field only when has_IncubationId is set, and SerializeToBytes returns the
 * encoded bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_INCUBATION_QUEST {
		/// <summary>
		/// Lets Serialize tell an IncubationId that was never set from one set to 0.
		/// </summary>
		private bool m_isHave_IncubationId;
		private int m_IncubationId;
		public bool has_IncubationId {
			get { return m_isHave_IncubationId; }
		}
		public int IncubationId {
			get { return m_IncubationId; }
			set {
				m_IncubationId = value;
				m_isHave_IncubationId = true;
			}
		}

		public static CG_INCUBATION_QUEST Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_INCUBATION_QUEST();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_INCUBATION_QUEST DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_INCUBATION_QUEST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_INCUBATION_QUEST Deserialize(System.IO.Stream stream, CG_INCUBATION_QUEST instance)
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
					// A field 1 that arrives with a non-varint wire type falls through to SkipKey
					// instead of being decoded as the id.
					if (key.WireType != Wire.Varint)
						break;
					instance.IncubationId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				// Field number 0 is not valid in the protobuf encoding, so it is reported as a
				// broken stream.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_INCUBATION_QUEST DeserializeLengthDelimited(System.IO.Stream stream, CG_INCUBATION_QUEST instance)
		{
			// The limit is counted from the first byte after the prefix, since Position has
			// already moved past the prefix when it is added.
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
					instance.IncubationId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A field that overran the declared length leaves Position past limit and fails here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_INCUBATION_QUEST instance)
		{
			if (instance.has_IncubationId)
			{
				// For example, an IncubationId of 1 gives the two bytes 08 01.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.IncubationId);
			}
		}

		public static byte[] SerializeToBytes(CG_INCUBATION_QUEST instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
