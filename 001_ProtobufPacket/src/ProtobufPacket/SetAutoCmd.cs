/*
 * Carries a single optional boolean switch as protobuf field 1 and tracks whether it was ever
 * assigned, so that Serialize can omit an unset value. The readers go through the auto setter, so
 * a value read from the stream, even false, marks the field present.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class SetAutoCmd {
		/// <summary>
		/// Becomes true on any assignment of auto, including false, and nothing resets it.
		/// </summary>
		private bool m_isHave_auto;
		private bool m_auto;
		public bool has_auto {
			get { return m_isHave_auto; }
		}
		public bool auto {
			get { return m_auto; }
			set {
				m_auto = value;
				m_isHave_auto = true;
			}
		}

		public static SetAutoCmd Deserialize(System.IO.Stream stream)
		{
			var instance = new SetAutoCmd();
			Deserialize(stream, instance);
			return instance;
		}

		public static SetAutoCmd DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new SetAutoCmd();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reading into an existing instance overwrites auto when field 1 appears and leaves it
		/// untouched otherwise; a later duplicate key wins.
		/// </summary>
		public static SetAutoCmd Deserialize(System.IO.Stream stream, SetAutoCmd instance)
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
					instance.auto = ProtocolParser.ReadBool(stream);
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

		public static SetAutoCmd DeserializeLengthDelimited(System.IO.Stream stream, SetAutoCmd instance)
		{
			// The limit is absolute: with Position 5 and a prefix of 2, the loop stops at offset
			// 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike the unframed reader, running out of bytes before the limit is an error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.auto = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(System.IO.Stream stream, SetAutoCmd instance)
		{
			if (instance.has_auto)
			{
				// Key 8 means field 1, varint; WriteBool then emits the flag as that varint value.
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.auto);
			}
		}

		public static byte[] SerializeToBytes(SetAutoCmd instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
