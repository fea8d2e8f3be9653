/*
 * Encodes one optional int, DecoId, as protobuf field 1, written as a varint. Assigning DecoId,
 * either directly or while reading, also marks it present through has_DecoId. Serialize checks
 * that mark, so an explicit 0 is written, while an untouched instance produces no bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_YARD_UNLOCK_DECO {
		/// <summary>
		/// This presence flag is set by the DecoId setter and is never reset afterwards.
		/// </summary>
		private bool m_isHave_DecoId;
		private int m_DecoId;
		public bool has_DecoId {
			get { return m_isHave_DecoId; }
		}
		public int DecoId {
			get { return m_DecoId; }
			set {
				m_DecoId = value;
				m_isHave_DecoId = true;
			}
		}

		public static CG_YARD_UNLOCK_DECO Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_YARD_UNLOCK_DECO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_YARD_UNLOCK_DECO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_YARD_UNLOCK_DECO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_YARD_UNLOCK_DECO Deserialize(System.IO.Stream stream, CG_YARD_UNLOCK_DECO instance)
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
					// A mismatched wire type drops out to SkipKey, so the value is ignored and
					// DecoId keeps its previous state.
					if (key.WireType != Wire.Varint)
						break;
					// If field 1 repeats, each later value overwrites the earlier one.
					instance.DecoId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_YARD_UNLOCK_DECO DeserializeLengthDelimited(System.IO.Stream stream, CG_YARD_UNLOCK_DECO instance)
		{
			// The body ends at Position plus this prefix; for example, a prefix of 2 read up to
			// position 3 gives a limit of 5.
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
					instance.DecoId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_YARD_UNLOCK_DECO instance)
		{
			if (instance.has_DecoId)
			{
				// 8 equals (1 << 3) | 0, the key for field 1 with a varint payload.
				stream.WriteByte(8);
				// The int is widened to ulong, so -1 is written as ten bytes and truncates back to
				// -1 on read.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DecoId);
			}
		}

		public static byte[] SerializeToBytes(CG_YARD_UNLOCK_DECO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
