/*
 * Carries a 64-bit Guid and a boolean AugurOpen as protocol buffers fields 1 and 2, both
 * varint-encoded. Each property setter also raises a has_ flag, and Serialize writes only fields
 * whose flag is set, so an untouched instance serializes to zero bytes. The readers assign through
 * those setters, so every field found on the wire is marked present afterwards. Deserialize reads
 * to end of stream, and DeserializeLengthDelimited reads a size prefix and stops at exactly that
 * many bytes.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_AUGUR_OPEN_CHANGE {
		/// <summary>
		/// Nothing resets this flag to false once it is set. Assigning Guid = 0 still marks it
		/// present, and Serialize then writes it.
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

		private bool m_isHave_AugurOpen;
		private bool m_AugurOpen;
		public bool has_AugurOpen {
			get { return m_isHave_AugurOpen; }
		}
		public bool AugurOpen {
			get { return m_AugurOpen; }
			set {
				m_AugurOpen = value;
				m_isHave_AugurOpen = true;
			}
		}

		public static GC_AUGUR_OPEN_CHANGE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_AUGUR_OPEN_CHANGE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_AUGUR_OPEN_CHANGE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_AUGUR_OPEN_CHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_AUGUR_OPEN_CHANGE Deserialize(System.IO.Stream stream, GC_AUGUR_OPEN_CHANGE instance)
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
					// A field-1 key with another wire type breaks out of the switch and reaches
					// SkipKey. Its value is discarded and Guid keeps whatever it held before.
					if (key.WireType != Wire.Varint)
						break;
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					// continue bypasses the field-0 check and SkipKey, because ReadUInt64 has
					// already consumed the value.
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.AugurOpen = ProtocolParser.ReadBool(stream);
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

		public static GC_AUGUR_OPEN_CHANGE DeserializeLengthDelimited(System.IO.Stream stream, GC_AUGUR_OPEN_CHANGE instance)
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
					instance.Guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.AugurOpen = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_AUGUR_OPEN_CHANGE instance)
		{
			if (instance.has_Guid)
			{
				// 8 is the key byte for field 1 with wire type 0 (1 << 3 | 0).
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			if (instance.has_AugurOpen)
			{
				// 16 is field 2 with wire type 0 (2 << 3 | 0). WriteBool then emits the value as a
				// varint.
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.AugurOpen);
			}
		}

		public static byte[] SerializeToBytes(GC_AUGUR_OPEN_CHANGE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
