/*
 * Holds one optional integer, theme, and converts it to and from the protocol buffers wire format
 * as field 1. Setting theme turns on a presence flag, and Serialize reads that flag, so the field
 * is written once theme has been assigned, even when the value is zero. Deserialize reads keys
 * until the stream ends. DeserializeLengthDelimited first reads a length prefix and stops at that
 * byte count. Both skip keys they do not recognise.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_CARD_THEME_OPEN {
		/// <summary>
		/// Presence flag that the theme setter turns on and nothing turns off. Serialize writes
		/// field 1 only while it is true, so an unassigned theme (default 0) produces no bytes.
		/// </summary>
		private bool m_isHave_theme;
		private int m_theme;
		public bool has_theme {
			get { return m_isHave_theme; }
		}
		public int theme {
			get { return m_theme; }
			set {
				m_theme = value;
				m_isHave_theme = true;
			}
		}

		public static GC_CARD_THEME_OPEN Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_CARD_THEME_OPEN();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARD_THEME_OPEN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_CARD_THEME_OPEN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CARD_THEME_OPEN Deserialize(System.IO.Stream stream, GC_CARD_THEME_OPEN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first key byte is read separately so that end of stream can be detected.
				// ReadKey then builds the field number and wire type from that byte and the
				// stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// The varint is read as 64 bits and then truncated to int. A negative theme
					// that Serialize wrote as a sign-extended ulong therefore comes back as the
					// same int.
					instance.theme = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Reached for an unknown field number or a field 1 with the wrong wire type.
				// Skipping the value keeps the next ReadByte aligned on a key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_CARD_THEME_OPEN DeserializeLengthDelimited(System.IO.Stream stream, GC_CARD_THEME_OPEN instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// The prefix counts bytes from the current position, so adding Position gives an
			// absolute end offset. This requires a stream that reports Position.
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
					instance.theme = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_CARD_THEME_OPEN instance)
		{
			if (instance.has_theme)
			{
				// 8 is the key for field 1 with wire type varint: (1 << 3) | 0.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.theme);
			}
		}

		public static byte[] SerializeToBytes(GC_CARD_THEME_OPEN instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
