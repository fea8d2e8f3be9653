/*
 * Command message with three optional fields: a role id, a skill index and an auto-use flag, each
 * paired with a presence flag set by its setter. Serialize writes only present fields, in field
 * order 1, 2, 3. The readers accept them in any order, assign whatever appears through the setters
 * and skip unknown or mistyped fields.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class SkipCmd {
		/// <summary>
		/// Each has_ flag is true once its property has been assigned, whether by a caller or by a
		/// reader, and stays true.
		/// </summary>
		private bool m_isHave_roleID;
		private int m_roleID;
		public bool has_roleID {
			get { return m_isHave_roleID; }
		}
		public int roleID {
			get { return m_roleID; }
			set {
				m_roleID = value;
				m_isHave_roleID = true;
			}
		}

		private bool m_isHave_skillIdx;
		private int m_skillIdx;
		public bool has_skillIdx {
			get { return m_isHave_skillIdx; }
		}
		public int skillIdx {
			get { return m_skillIdx; }
			set {
				m_skillIdx = value;
				m_isHave_skillIdx = true;
			}
		}

		private bool m_isHave_autoUseSkill;
		private bool m_autoUseSkill;
		public bool has_autoUseSkill {
			get { return m_isHave_autoUseSkill; }
		}
		public bool autoUseSkill {
			get { return m_autoUseSkill; }
			set {
				m_autoUseSkill = value;
				m_isHave_autoUseSkill = true;
			}
		}

		public static SkipCmd Deserialize(System.IO.Stream stream)
		{
			var instance = new SkipCmd();
			Deserialize(stream, instance);
			return instance;
		}

		public static SkipCmd DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new SkipCmd();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream, so the stream must hold exactly one message; anything after
		/// it would be parsed as more fields of this one.
		/// </summary>
		public static SkipCmd Deserialize(System.IO.Stream stream, SkipCmd instance)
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
					// Varint values are read as 64 bits and truncated to int, which undoes the
					// sign extension applied when writing.
					instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.skillIdx = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.autoUseSkill = ProtocolParser.ReadBool(stream);
					continue;
				default:
					break;
				}
				// Reached only by unknown field numbers or a known field with the wrong wire type;
				// a zero field number signals a corrupt key and aborts.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static SkipCmd DeserializeLengthDelimited(System.IO.Stream stream, SkipCmd instance)
		{
			// Reads the byte length that the enclosing writer put before the message.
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
					instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.skillIdx = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.autoUseSkill = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(System.IO.Stream stream, SkipCmd instance)
		{
			// Keys are field << 3 | wire type: 8, 16 and 24 are fields 1, 2 and 3 as varints.
			if (instance.has_roleID)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
			}
			if (instance.has_skillIdx)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.skillIdx);
			}
			if (instance.has_autoUseSkill)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.autoUseSkill);
			}
		}

		public static byte[] SerializeToBytes(SkipCmd instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
