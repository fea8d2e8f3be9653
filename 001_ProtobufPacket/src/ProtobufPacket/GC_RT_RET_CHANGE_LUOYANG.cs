/*
 * Encodes one optional bool, canchange, as protobuf field 1 with varint wire type, using
 * ProtocolParser's bool reader and writer. has_canchange separates an assigned false from a field
 * that was never assigned. Serialize writes the key and value only when that flag is true and
 * otherwise writes nothing.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_RT_RET_CHANGE_LUOYANG {
		private bool m_isHave_canchange;
		private bool m_canchange;
		public bool has_canchange {
			get { return m_isHave_canchange; }
		}
		public bool canchange {
			get { return m_canchange; }
			set {
				m_canchange = value;
				m_isHave_canchange = true;
			}
		}

		public static GC_RT_RET_CHANGE_LUOYANG Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_RT_RET_CHANGE_LUOYANG();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RT_RET_CHANGE_LUOYANG DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_RT_RET_CHANGE_LUOYANG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RT_RET_CHANGE_LUOYANG Deserialize(System.IO.Stream stream, GC_RT_RET_CHANGE_LUOYANG instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte returning -1 at a key boundary is the normal end of an unprefixed
				// message, so the loop stops and returns what was read.
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// Goes through the setter, which also raises has_canchange; a repeated field 1
					// overwrites the value, so the last occurrence counts.
					instance.canchange = ProtocolParser.ReadBool(stream);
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

		public static GC_RT_RET_CHANGE_LUOYANG DeserializeLengthDelimited(System.IO.Stream stream, GC_RT_RET_CHANGE_LUOYANG instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a length-delimited message, running out of stream before the limit means
				// the payload is shorter than its prefix claimed, so it is an error here, unlike
				// in Deserialize.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.canchange = ProtocolParser.ReadBool(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A final field whose bytes extend past the prefix length leaves Position beyond
			// limit, which is rejected here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_RT_RET_CHANGE_LUOYANG instance)
		{
			if (instance.has_canchange)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.canchange);
			}
		}

		public static byte[] SerializeToBytes(GC_RT_RET_CHANGE_LUOYANG instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
