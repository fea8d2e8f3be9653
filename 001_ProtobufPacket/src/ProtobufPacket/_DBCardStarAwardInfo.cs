/*
 * Pairs an optional card id with an optional unsigned award flag word, each with a presence flag,
 * and encodes them as protobuf varint fields 1 and 2. It is the record type nested inside the card
 * star award container, which reads it through the length-delimited reader and writes it through
 * Serialize into a length-prefixed buffer.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _DBCardStarAwardInfo {
		private bool m_isHave_CardId;
		private int m_CardId;
		public bool has_CardId {
			get { return m_isHave_CardId; }
		}
		public int CardId {
			get { return m_CardId; }
			set {
				m_CardId = value;
				m_isHave_CardId = true;
			}
		}

		private bool m_isHave_AwardFlag;
		/// <summary>
		/// Kept unsigned, so it is read with ReadUInt32 and written with WriteUInt32 without any
		/// sign handling.
		/// </summary>
		private uint m_AwardFlag;
		public bool has_AwardFlag {
			get { return m_isHave_AwardFlag; }
		}
		public uint AwardFlag {
			get { return m_AwardFlag; }
			set {
				m_AwardFlag = value;
				m_isHave_AwardFlag = true;
			}
		}

		public static _DBCardStarAwardInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new _DBCardStarAwardInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBCardStarAwardInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _DBCardStarAwardInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBCardStarAwardInfo Deserialize(System.IO.Stream stream, _DBCardStarAwardInfo instance)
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
					// CardId is an int carried as a 64-bit varint; truncation restores negative
					// ids that were written with sign extension.
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// AwardFlag is read directly as a 32-bit unsigned varint, unlike CardId.
					instance.AwardFlag = ProtocolParser.ReadUInt32(stream);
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

		public static _DBCardStarAwardInfo DeserializeLengthDelimited(System.IO.Stream stream, _DBCardStarAwardInfo instance)
		{
			// When called from the container, the stream sits just after the field key, so this
			// prefix is the record's own length.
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
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.AwardFlag = ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Guards the container's following fields: a record whose contents overran its prefix
			// would otherwise leave the stream mid-field.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, _DBCardStarAwardInfo instance)
		{
			// Only fields whose setters ran are written, so a fresh instance serializes to zero
			// bytes.
			if (instance.has_CardId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
			}
			if (instance.has_AwardFlag)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.AwardFlag);
			}
		}

		public static byte[] SerializeToBytes(_DBCardStarAwardInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
