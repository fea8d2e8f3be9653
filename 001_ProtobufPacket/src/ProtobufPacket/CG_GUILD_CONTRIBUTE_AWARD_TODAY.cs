/*
 * Wraps one optional AwardId as protobuf field 1, varint. The readers fill the property through
 * its setter, either until the stream ends or, in the delimited variant, until the prefixed byte
 * count is used up. Keys with any other field number or wire type are skipped. Writing checks
 * has_AwardId and, when it is set, produces key 8 followed by the value, which SerializeToBytes
 * gathers into an array.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_GUILD_CONTRIBUTE_AWARD_TODAY {
		/// <summary>
		/// This flag is reported by has_AwardId and starts false in a new instance.
		/// </summary>
		private bool m_isHave_AwardId;
		private int m_AwardId;
		public bool has_AwardId {
			get { return m_isHave_AwardId; }
		}
		public int AwardId {
			get { return m_AwardId; }
			set {
				m_AwardId = value;
				m_isHave_AwardId = true;
			}
		}

		public static CG_GUILD_CONTRIBUTE_AWARD_TODAY Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_GUILD_CONTRIBUTE_AWARD_TODAY();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GUILD_CONTRIBUTE_AWARD_TODAY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_GUILD_CONTRIBUTE_AWARD_TODAY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GUILD_CONTRIBUTE_AWARD_TODAY Deserialize(System.IO.Stream stream, CG_GUILD_CONTRIBUTE_AWARD_TODAY instance)
		{
			while (true)
			{
				// Only a clean end of stream between fields stops this loop; what happens when the
				// stream ends in the middle of a value is left to ProtocolParser.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// A value above int.MaxValue wraps; for example, 4294967295 is read back as
					// -1.
					instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_GUILD_CONTRIBUTE_AWARD_TODAY DeserializeLengthDelimited(System.IO.Stream stream, CG_GUILD_CONTRIBUTE_AWARD_TODAY instance)
		{
			// ReadUInt32 reads the length as a varint, and adding Position turns it into an
			// absolute offset.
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
					instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// If the last field ended past limit, the body was longer than its prefix said, so
			// decoding fails.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_GUILD_CONTRIBUTE_AWARD_TODAY instance)
		{
			if (instance.has_AwardId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
			}
		}

		/// <summary>
		/// Returns exactly the encoded bytes, which are empty when AwardId was never set.
		/// </summary>
		public static byte[] SerializeToBytes(CG_GUILD_CONTRIBUTE_AWARD_TODAY instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
