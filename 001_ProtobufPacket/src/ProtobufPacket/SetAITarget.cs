/*
 * Holds one optional integer target id with a presence flag and converts it to and from protobuf
 * bytes as field 1. Serialize writes the field only after the setter has run. Both readers assign
 * through that same setter, so has_targetId reports whether the id came from the stream or a
 * caller.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class SetAITarget {
		/// <summary>
		/// Set by the targetId setter and never cleared, so assigning 0 still marks the field
		/// present.
		/// </summary>
		private bool m_isHave_targetId;
		private int m_targetId;
		public bool has_targetId {
			get { return m_isHave_targetId; }
		}
		public int targetId {
			get { return m_targetId; }
			set {
				m_targetId = value;
				m_isHave_targetId = true;
			}
		}

		public static SetAITarget Deserialize(System.IO.Stream stream)
		{
			var instance = new SetAITarget();
			Deserialize(stream, instance);
			return instance;
		}

		public static SetAITarget DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new SetAITarget();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SetAITarget Deserialize(System.IO.Stream stream, SetAITarget instance)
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
					// A field 1 with a non-varint wire type falls out of the switch and is skipped
					// instead of read.
					if (key.WireType != Wire.Varint)
						break;
					// Negative ids arrive as ten-byte varints; truncating the 64-bit value back to
					// int restores them, e.g. 0xFFFFFFFFFFFFFFFF becomes -1.
					instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static SetAITarget DeserializeLengthDelimited(System.IO.Stream stream, SetAITarget instance)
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
					instance.targetId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, SetAITarget instance)
		{
			if (instance.has_targetId)
			{
				// 8 is the key for field 1 with varint wire type (1 << 3 | 0).
				stream.WriteByte(8);
				// Casting int to ulong sign-extends, so -1 is written as 0xFFFFFFFFFFFFFFFF,
				// matching the truncating read.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.targetId);
			}
		}

		public static byte[] SerializeToBytes(SetAITarget instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
