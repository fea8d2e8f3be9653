/*
 * Holds one optional unsigned 64-bit value, gvoiceRoomGuid, as varint field 1. The setter records
 * presence, and Serialize writes the field only after assignment, including a value of 0.
 * Deserialize reads keys until end of stream, while DeserializeLengthDelimited stops at the length
 * given by its prefix. Both skip unknown or mismatched keys.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_GVOIVE_GUID {
		/// <summary>
		/// Turned on by the setter and checked by Serialize. It separates an assigned 0 from an
		/// unassigned value.
		/// </summary>
		private bool m_isHave_gvoiceRoomGuid;
		private ulong m_gvoiceRoomGuid;
		public bool has_gvoiceRoomGuid {
			get { return m_isHave_gvoiceRoomGuid; }
		}
		public ulong gvoiceRoomGuid {
			get { return m_gvoiceRoomGuid; }
			set {
				m_gvoiceRoomGuid = value;
				m_isHave_gvoiceRoomGuid = true;
			}
		}

		public static GC_GVOIVE_GUID Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_GVOIVE_GUID();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GVOIVE_GUID DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_GVOIVE_GUID();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GVOIVE_GUID Deserialize(System.IO.Stream stream, GC_GVOIVE_GUID instance)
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
					// The value is a full ulong, so it is stored without truncation. A later field
					// 1 overwrites an earlier one.
					instance.gvoiceRoomGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Moves past unmatched values so that reading resumes at a key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_GVOIVE_GUID DeserializeLengthDelimited(System.IO.Stream stream, GC_GVOIVE_GUID instance)
		{
			// The absolute end offset: the length prefix plus the position just after it.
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
					instance.gvoiceRoomGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Reports a varint that ran past the declared length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_GVOIVE_GUID instance)
		{
			if (instance.has_gvoiceRoomGuid)
			{
				// 8 is the key for field 1, varint: (1 << 3) | 0.
				stream.WriteByte(8);
				// Written as a varint, so small ids take few bytes and values at or above 2^63
				// take ten.
				ProtocolParser.WriteUInt64(stream, instance.gvoiceRoomGuid);
			}
		}

		public static byte[] SerializeToBytes(GC_GVOIVE_GUID instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
