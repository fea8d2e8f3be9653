/*
 * Protocol buffer message with one optional varint field, Guid (field 1). Setting Guid marks it
 * present, and Serialize writes the key byte 8 and the value only when that flag is set. The
 * Deserialize overloads read field 1 through the same setter and skip anything else; the unbounded
 * form reads to the end of the stream, and the length-delimited form stops at a prefix-given
 * limit.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_AUGUR_OPEN_CHANGE {
		/// <summary>
		/// Set by the Guid setter and never cleared, so an assigned Guid, even 0, is always
		/// serialized.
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

		public static CG_AUGUR_OPEN_CHANGE Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_AUGUR_OPEN_CHANGE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_AUGUR_OPEN_CHANGE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_AUGUR_OPEN_CHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_AUGUR_OPEN_CHANGE Deserialize(System.IO.Stream stream, CG_AUGUR_OPEN_CHANGE instance)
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
					// Only a varint-typed field 1 is accepted; another wire type falls through to
					// the skip below and leaves Guid unset.
					if (key.WireType != Wire.Varint)
						break;
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					// Skips the SkipKey call because the value was already consumed.
					continue;
				default:
					break;
				}
				// Field 0 cannot appear in valid data and throws.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_AUGUR_OPEN_CHANGE DeserializeLengthDelimited(System.IO.Stream stream, CG_AUGUR_OPEN_CHANGE instance)
		{
			// The prefix gives the byte length, so the limit is the position right after the
			// prefix plus that length.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is treated as truncation.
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
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A final position past the limit means a value overran the message, which throws.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_AUGUR_OPEN_CHANGE instance)
		{
			if (instance.has_Guid)
			{
				// Key 8 is field 1 with the varint wire type.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
		}

		public static byte[] SerializeToBytes(CG_AUGUR_OPEN_CHANGE instance)
		{
			// Writes into a new MemoryStream; an instance with no Guid set gives an empty array.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
