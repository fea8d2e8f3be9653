/*
 * Moves one optional int, session, to and from protobuf field 1 with varint wire type, with
 * has_session raised by the setter. The int travels through ProtocolParser's 64-bit varint
 * routines, so both directions cast between int and ulong.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

  /// <summary>
  /// Session number the server hands out on connect
  /// </summary>
	[global::System.Serializable]
	public class GC_SESSION {
		private bool m_isHave_session;
		private int m_session;
		public bool has_session {
			get { return m_isHave_session; }
		}
		public int session {
			get { return m_session; }
			set {
				m_session = value;
				m_isHave_session = true;
			}
		}

		public static GC_SESSION Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SESSION();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SESSION DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SESSION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SESSION Deserialize(System.IO.Stream stream, GC_SESSION instance)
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
					// The cast keeps only the low 32 bits: a wire value of 4294967296 (2^32)
					// becomes 0, while 4294967295 becomes -1.
					instance.session = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_SESSION DeserializeLengthDelimited(System.IO.Stream stream, GC_SESSION instance)
		{
			// A message holding session 150 is the three bytes 08 96 01, so its prefix would be 3
			// and limit would sit three bytes past the prefix.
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
					instance.session = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_SESSION instance)
		{
			if (instance.has_session)
			{
				stream.WriteByte(8);
				// A negative session is sign-extended by the cast, so -1 goes out as
				// 18446744073709551615, a ten-byte varint, and the reading cast turns it back into
				// -1.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.session);
			}
		}

		public static byte[] SerializeToBytes(GC_SESSION instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
