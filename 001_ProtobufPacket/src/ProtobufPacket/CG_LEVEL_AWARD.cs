/*
 * Carries one optional integer, Level, as protocol buffer field 1 and moves it between objects and
 * streams. The Level setter also raises the has_Level flag, and Serialize writes the field only
 * when that flag is set. As a result, a Level explicitly set to 0 is still sent, while an
 * untouched one is left out. Both deserializers assign through the setter, overwriting Level
 * whenever the field appears.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_LEVEL_AWARD {
		private bool m_isHave_Level;
		private int m_Level;
		public bool has_Level {
			get { return m_isHave_Level; }
		}
		public int Level {
			get { return m_Level; }
			set {
				m_Level = value;
				m_isHave_Level = true;
			}
		}

		public static CG_LEVEL_AWARD Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_LEVEL_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_LEVEL_AWARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_LEVEL_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_LEVEL_AWARD Deserialize(System.IO.Stream stream, CG_LEVEL_AWARD instance)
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
					// A field 1 key with any wire type other than varint drops out of the switch
					// to SkipKey, leaving Level and has_Level as they were.
					if (key.WireType != Wire.Varint)
						break;
					// The varint is read as 64 bits and truncated to int, so a value written from
					// -1 comes back as -1.
					instance.Level = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_LEVEL_AWARD DeserializeLengthDelimited(System.IO.Stream stream, CG_LEVEL_AWARD instance)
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
					instance.Level = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, CG_LEVEL_AWARD instance)
		{
			if (instance.has_Level)
			{
				// Key byte 8 is field number 1 shifted left three bits, combined with wire type 0
				// (varint).
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
		}

		public static byte[] SerializeToBytes(CG_LEVEL_AWARD instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
