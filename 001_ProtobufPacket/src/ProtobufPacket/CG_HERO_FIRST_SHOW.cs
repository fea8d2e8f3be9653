/*
 * Encodes one optional HeroId as protobuf field 1, varint. Deserialize reads until the stream is
 * exhausted. DeserializeLengthDelimited reads a varint byte count, decodes only that many bytes,
 * and throws if the body runs short or past its end. Serialize writes key 8 and the value when
 * has_HeroId is true, and SerializeToBytes returns the result as an array.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_HERO_FIRST_SHOW {
		/// <summary>
		/// Turned on by the HeroId setter and never turned off, so an explicit 0 is still written.
		/// </summary>
		private bool m_isHave_HeroId;
		private int m_HeroId;
		public bool has_HeroId {
			get { return m_isHave_HeroId; }
		}
		public int HeroId {
			get { return m_HeroId; }
			set {
				m_HeroId = value;
				m_isHave_HeroId = true;
			}
		}

		public static CG_HERO_FIRST_SHOW Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_HERO_FIRST_SHOW();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_HERO_FIRST_SHOW DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_HERO_FIRST_SHOW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_HERO_FIRST_SHOW Deserialize(System.IO.Stream stream, CG_HERO_FIRST_SHOW instance)
		{
			while (true)
			{
				// -1 means the stream has no bytes left, which ends the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// Only the low 32 bits of the decoded 64-bit varint are kept.
					instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_HERO_FIRST_SHOW DeserializeLengthDelimited(System.IO.Stream stream, CG_HERO_FIRST_SHOW instance)
		{
			// Streams that do not support seeking generally throw when Position is read, so this
			// reader needs a positionable stream.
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
					instance.HeroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// This catches a body whose last field ran beyond its declared length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_HERO_FIRST_SHOW instance)
		{
			if (instance.has_HeroId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
			}
		}

		public static byte[] SerializeToBytes(CG_HERO_FIRST_SHOW instance)
		{
			// ToArray copies only the written length, so no unused buffer space is returned.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
