/*
 * Carries an optional 64-bit guid (field 1, varint) and an optional name string (field 2,
 * length-delimited UTF-8) in protobuf form. guid is written when its presence flag is set, while
 * name is written whenever it is non-null, regardless of has_name. Both readers fill the
 * properties through their setters, so decoded fields are marked present.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_RET_CHANGENAME {
		private bool m_isHave_guid;
		/// <summary>
		/// Held as ulong, so unlike the int fields in the other messages it is read and written
		/// without a cast and keeps all 64 bits.
		/// </summary>
		private ulong m_guid;
		public bool has_guid {
			get { return m_isHave_guid; }
		}
		public ulong guid {
			get { return m_guid; }
			set {
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		private bool m_isHave_name;
		private string m_name;
		public bool has_name {
			get { return m_isHave_name; }
		}
		public string name {
			get { return m_name; }
			set {
				m_name = value;
				m_isHave_name = true;
			}
		}

		public static GC_RET_CHANGENAME Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_RET_CHANGENAME();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_CHANGENAME DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_RET_CHANGENAME();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_CHANGENAME Deserialize(System.IO.Stream stream, GC_RET_CHANGENAME instance)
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
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// ReadString consumes the length prefix and the UTF-8 bytes it covers, leaving
					// the stream at the next key.
					instance.name = ProtocolParser.ReadString(stream);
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

		public static GC_RET_CHANGENAME DeserializeLengthDelimited(System.IO.Stream stream, GC_RET_CHANGENAME instance)
		{
			// Absolute end of the message: the prefix value plus the position after the prefix.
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
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.name = ProtocolParser.ReadString(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_RET_CHANGENAME instance)
		{
			if (instance.has_guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
			// An empty string is still written, as key 18 followed by length 0. Only null omits
			// the field.
			if (instance.name != null)
			{
				stream.WriteByte(18);
				// The length written ahead of the data is the UTF-8 byte count, not the character
				// count. For example, "Zoé" is three characters but four bytes.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
			}
		}

		public static byte[] SerializeToBytes(GC_RET_CHANGENAME instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
