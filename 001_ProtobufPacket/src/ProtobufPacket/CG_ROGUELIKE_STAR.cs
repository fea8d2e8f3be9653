/*
 * Serializes a message with one optional unsigned 64-bit value, field 1, in protocol buffer
 * format. The CardGuid setter marks presence, and only a marked value is written, as key byte 8
 * followed by a varint. Because the value is ulong on both sides, no narrowing cast is applied and
 * the full 64-bit range round-trips. The Deserialize overloads skip unknown fields and reject
 * field 0. The length-delimited form keeps reading until Position reaches the prefixed limit and
 * requires it to land exactly there.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_ROGUELIKE_STAR {
		private bool m_isHave_CardGuid;
		private ulong m_CardGuid;
		/// <summary>
		/// Reports whether CardGuid was ever assigned, which is how a stored 0 is told apart from
		/// an unset value.
		/// </summary>
		public bool has_CardGuid {
			get { return m_isHave_CardGuid; }
		}
		public ulong CardGuid {
			get { return m_CardGuid; }
			set {
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}

		public static CG_ROGUELIKE_STAR Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_ROGUELIKE_STAR();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ROGUELIKE_STAR DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_ROGUELIKE_STAR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Keeps whatever the passed instance already holds unless field 1 appears; a repeated
		/// field 1 leaves the last value.
		/// </summary>
		public static CG_ROGUELIKE_STAR Deserialize(System.IO.Stream stream, CG_ROGUELIKE_STAR instance)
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
					// The varint is stored as read, so values above the int range are kept
					// unchanged.
					instance.CardGuid = ProtocolParser.ReadUInt64(stream);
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

		public static CG_ROGUELIKE_STAR DeserializeLengthDelimited(System.IO.Stream stream, CG_ROGUELIKE_STAR instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the prefix promised more data than
				// the stream holds.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.CardGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Position can only end past the limit if a field or skipped value crossed it.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_ROGUELIKE_STAR instance)
		{
			if (instance.has_CardGuid)
			{
				stream.WriteByte(8);
				// Written as an unsigned varint, which takes one byte for values below 128 and up
				// to ten bytes for the largest values.
				ProtocolParser.WriteUInt64(stream, instance.CardGuid);
			}
		}

		public static byte[] SerializeToBytes(CG_ROGUELIKE_STAR instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
