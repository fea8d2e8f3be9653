/*
 * Converts a message with a single optional integer id, field 1, to and from protocol buffer
 * bytes. The setter marks the field as present, and Serialize checks that flag before writing the
 * key byte and the varint value. The two reading paths share the same field switch and differ only
 * in where they stop: the plain one stops at end of stream, and the length-delimited one stops at
 * a limit taken from a prefix, which is checked again after the loop.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_REQ_UNLOCK_COLOR_ITEM {
		private bool m_isHave_id;
		private int m_id;
		/// <summary>
		/// Set only by the id setter, so an id of 0 that was assigned explicitly is still written,
		/// while an untouched id is not.
		/// </summary>
		public bool has_id {
			get { return m_isHave_id; }
		}
		public int id {
			get { return m_id; }
			set {
				m_id = value;
				m_isHave_id = true;
			}
		}

		public static CG_REQ_UNLOCK_COLOR_ITEM Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_REQ_UNLOCK_COLOR_ITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_UNLOCK_COLOR_ITEM DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_REQ_UNLOCK_COLOR_ITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_UNLOCK_COLOR_ITEM Deserialize(System.IO.Stream stream, CG_REQ_UNLOCK_COLOR_ITEM instance)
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
					// A field 1 key with the wrong wire type is not read as id; it is skipped.
					if (key.WireType != Wire.Varint)
						break;
					// The cast keeps only the low 32 bits of the varint in an unchecked context.
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CG_REQ_UNLOCK_COLOR_ITEM DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_UNLOCK_COLOR_ITEM instance)
		{
			// The limit is an absolute Position, so the stream must support Position.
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
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, CG_REQ_UNLOCK_COLOR_ITEM instance)
		{
			if (instance.has_id)
			{
				// Key byte 8 is field 1 as a varint. Casting a negative id to ulong sign-extends
				// it, so a negative id takes ten bytes on the wire.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
		}

		public static byte[] SerializeToBytes(CG_REQ_UNLOCK_COLOR_ITEM instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
