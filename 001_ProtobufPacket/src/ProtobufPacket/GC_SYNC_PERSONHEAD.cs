/*
 * Carries a single optional unsigned 64-bit value, field 1, and converts it to and from protocol
 * buffer wire format. The property setter raises a presence flag that Serialize checks. The field
 * is therefore written only after something has been assigned to it, including a value assigned
 * while decoding field 1.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SYNC_PERSONHEAD {
		/// <summary>
		/// Stays false until the setter runs. Default instances, and instances decoded from data
		/// without field 1, serialize to zero bytes.
		/// </summary>
		private bool m_isHave_personHead;
		private ulong m_personHead;
		public bool has_personHead {
			get { return m_isHave_personHead; }
		}
		public ulong personHead {
			get { return m_personHead; }
			set {
				m_personHead = value;
				m_isHave_personHead = true;
			}
		}

		public static GC_SYNC_PERSONHEAD Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_PERSONHEAD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_PERSONHEAD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_PERSONHEAD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_PERSONHEAD Deserialize(System.IO.Stream stream, GC_SYNC_PERSONHEAD instance)
		{
			while (true)
			{
				// This overload has no length prefix, so end of stream marks the end of the
				// message; the stream must hold nothing after it.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// If field 1 appears more than once, each read overwrites the previous one, so
					// the last value wins.
					instance.personHead = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// SkipKey consumes unknown field numbers, and field 1 with a non-varint wire type,
				// so reading continues at the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_SYNC_PERSONHEAD DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_PERSONHEAD instance)
		{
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
					instance.personHead = ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_SYNC_PERSONHEAD instance)
		{
			// The check is on the flag rather than the value, so an explicitly assigned 0 is still
			// written, as bytes 08 00.
			if (instance.has_personHead)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.personHead);
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_PERSONHEAD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
