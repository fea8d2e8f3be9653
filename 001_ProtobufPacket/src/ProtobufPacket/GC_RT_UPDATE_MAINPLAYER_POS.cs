/*
 * Carries three optional floats, posx, posz and facedir, as protobuf fields 1 to 3 with fixed32
 * wire type. Each has its own presence flag raised by its setter. Serialize writes the fields that
 * are present in ascending field order, each as a key byte plus four bytes from a BinaryWriter.
 * Parsing reads them back with a BinaryReader per field, accepts them in any order and skips
 * anything else.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_RT_UPDATE_MAINPLAYER_POS {
		private bool m_isHave_posx;
		private float m_posx;
		public bool has_posx {
			get { return m_isHave_posx; }
		}
		public float posx {
			get { return m_posx; }
			set {
				m_posx = value;
				m_isHave_posx = true;
			}
		}

		private bool m_isHave_posz;
		private float m_posz;
		public bool has_posz {
			get { return m_isHave_posz; }
		}
		public float posz {
			get { return m_posz; }
			set {
				m_posz = value;
				m_isHave_posz = true;
			}
		}

		private bool m_isHave_facedir;
		private float m_facedir;
		public bool has_facedir {
			get { return m_isHave_facedir; }
		}
		public float facedir {
			get { return m_facedir; }
			set {
				m_facedir = value;
				m_isHave_facedir = true;
			}
		}

		public static GC_RT_UPDATE_MAINPLAYER_POS Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_RT_UPDATE_MAINPLAYER_POS();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RT_UPDATE_MAINPLAYER_POS DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_RT_UPDATE_MAINPLAYER_POS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RT_UPDATE_MAINPLAYER_POS Deserialize(System.IO.Stream stream, GC_RT_UPDATE_MAINPLAYER_POS instance)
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
					// Only fixed32 is accepted for these fields; any other wire type falls out of
					// the switch and is skipped rather than read as four float bytes.
					if (key.WireType != Wire.Fixed32)
						break;
					// BinaryReader.ReadSingle takes the next four bytes as a little-endian IEEE
					// 754 float, which matches protobuf's fixed32 layout.
					instance.posx = new System.IO.BinaryReader(stream).ReadSingle();
					continue;
				case 2:
					if (key.WireType != Wire.Fixed32)
						break;
					instance.posz = new System.IO.BinaryReader(stream).ReadSingle();
					continue;
				case 3:
					if (key.WireType != Wire.Fixed32)
						break;
					instance.facedir = new System.IO.BinaryReader(stream).ReadSingle();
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

		public static GC_RT_UPDATE_MAINPLAYER_POS DeserializeLengthDelimited(System.IO.Stream stream, GC_RT_UPDATE_MAINPLAYER_POS instance)
		{
			// The prefix counts the bytes of all fields together: with posx and posz present it is
			// 2 × (1 key byte + 4 value bytes) = 10.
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
					if (key.WireType != Wire.Fixed32)
						break;
					instance.posx = new System.IO.BinaryReader(stream).ReadSingle();
					continue;
				case 2:
					if (key.WireType != Wire.Fixed32)
						break;
					instance.posz = new System.IO.BinaryReader(stream).ReadSingle();
					continue;
				case 3:
					if (key.WireType != Wire.Fixed32)
						break;
					instance.facedir = new System.IO.BinaryReader(stream).ReadSingle();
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

		public static void Serialize(System.IO.Stream stream, GC_RT_UPDATE_MAINPLAYER_POS instance)
		{
			// Each field is written independently, so an instance with only facedir set produces
			// just five bytes: key 29 followed by the float.
			if (instance.has_posx)
			{
				// 13 is (1 << 3) | 5, field 1 with fixed32 wire type, matching the Fixed32 check
				// in the parsers.
				stream.WriteByte(13);
				new System.IO.BinaryWriter(stream).Write(instance.posx);
			}
			if (instance.has_posz)
			{
				// 21 is (2 << 3) | 5, field 2 with fixed32 wire type.
				stream.WriteByte(21);
				new System.IO.BinaryWriter(stream).Write(instance.posz);
			}
			if (instance.has_facedir)
			{
				// 29 is (3 << 3) | 5, field 3 with fixed32 wire type.
				stream.WriteByte(29);
				new System.IO.BinaryWriter(stream).Write(instance.facedir);
			}
		}

		public static byte[] SerializeToBytes(GC_RT_UPDATE_MAINPLAYER_POS instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
