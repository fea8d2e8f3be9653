/*
 * Converts a message with three optional varint fields to and from protocol buffer bytes: id as
 * field 1, line as field 2, and end as field 3, a boolean. Every setter marks its field as
 * present. Serialize writes only the marked fields, in field-number order, with key bytes 8, 16
 * and 24. Both readers accept the fields in any order and overwrite a field each time it repeats.
 * They skip unknown fields or fields with an unexpected wire type, and they reject field number 0.
 * The length-delimited reader stops at a limit taken from a prefix and throws if Position ends
 * anywhere else.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_STORY_SKIP_TO {
		private bool m_isHave_id;
		private int m_id;
		/// <summary>
		/// Stays false until id is assigned, so an unassigned id is not written at all.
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

		private bool m_isHave_line;
		private int m_line;
		/// <summary>
		/// Separates an explicit line of 0 from one that was never set.
		/// </summary>
		public bool has_line {
			get { return m_isHave_line; }
		}
		public int line {
			get { return m_line; }
			set {
				m_line = value;
				m_isHave_line = true;
			}
		}

		private bool m_isHave_end;
		private bool m_end;
		/// <summary>
		/// Separates an explicit false from an end that was never set.
		/// </summary>
		public bool has_end {
			get { return m_isHave_end; }
		}
		public bool end {
			get { return m_end; }
			set {
				m_end = value;
				m_isHave_end = true;
			}
		}

		public static CG_STORY_SKIP_TO Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_STORY_SKIP_TO();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_STORY_SKIP_TO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_STORY_SKIP_TO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Works on the given instance without clearing it, so fields absent from the stream keep
		/// whatever value and flag they already had.
		/// </summary>
		public static CG_STORY_SKIP_TO Deserialize(System.IO.Stream stream, CG_STORY_SKIP_TO instance)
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
					// The 64-bit varint is cast to int; only the low 32 bits survive in an
					// unchecked context.
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.line = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					// ReadBool decodes a varint into a bool.
					instance.end = ProtocolParser.ReadBool(stream);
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

		public static CG_STORY_SKIP_TO DeserializeLengthDelimited(System.IO.Stream stream, CG_STORY_SKIP_TO instance)
		{
			// The limit is an absolute Position; for example, a prefix of 6 read at Position 2
			// stops reading at 8.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// A body that ends before its prefixed length throws instead of returning a
				// partial message.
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
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.line = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.end = ProtocolParser.ReadBool(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Fires when a field or skipped value crossed the limit.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_STORY_SKIP_TO instance)
		{
			if (instance.has_id)
			{
				// 8 is (1 << 3) | 0. A negative id is sign-extended by the ulong cast and occupies
				// ten bytes.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if (instance.has_line)
			{
				// 16 is field 2 as a varint; line follows the same sign-extension rule as id.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.line);
			}
			if (instance.has_end)
			{
				// 24 is (3 << 3) | 0, field 3 as a varint.
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.end);
			}
		}

		public static byte[] SerializeToBytes(CG_STORY_SKIP_TO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
