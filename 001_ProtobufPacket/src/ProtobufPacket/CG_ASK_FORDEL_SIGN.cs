/*
 * Protocol buffer message with three optional fields: fileId (field 1), reqSignType (field 2) and
 * onlydelqcloudpic (field 3), all varints. Each public setter stores its value and sets a presence
 * flag; Serialize writes only fields whose flag is set, and the Deserialize overloads set fields
 * through those same setters. Parsing into an existing instance leaves fields absent from the
 * stream with their earlier values and flags.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_ASK_FORDEL_SIGN {
		/// <summary>
		/// Presence flags are only ever set, never cleared, so once a field is assigned it is
		/// always written.
		/// </summary>
		private bool m_isHave_fileId;
		private ulong m_fileId;
		public bool has_fileId {
			get { return m_isHave_fileId; }
		}
		public ulong fileId {
			get { return m_fileId; }
			// Assigning the default value still marks the field present, so it is then serialized.
			set {
				m_fileId = value;
				m_isHave_fileId = true;
			}
		}

		private bool m_isHave_reqSignType;
		private int m_reqSignType;
		public bool has_reqSignType {
			get { return m_isHave_reqSignType; }
		}
		public int reqSignType {
			get { return m_reqSignType; }
			set {
				m_reqSignType = value;
				m_isHave_reqSignType = true;
			}
		}

		private bool m_isHave_onlydelqcloudpic;
		private bool m_onlydelqcloudpic;
		public bool has_onlydelqcloudpic {
			get { return m_isHave_onlydelqcloudpic; }
		}
		public bool onlydelqcloudpic {
			get { return m_onlydelqcloudpic; }
			set {
				m_onlydelqcloudpic = value;
				m_isHave_onlydelqcloudpic = true;
			}
		}

		public static CG_ASK_FORDEL_SIGN Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_ASK_FORDEL_SIGN();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ASK_FORDEL_SIGN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_ASK_FORDEL_SIGN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ASK_FORDEL_SIGN Deserialize(System.IO.Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			// Unbounded form: reads keys until the stream ends.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					// A field arriving with another wire type breaks out of the switch and has its
					// value skipped, leaving the property unset.
					if (key.WireType != Wire.Varint)
						break;
					instance.fileId = ProtocolParser.ReadUInt64(stream);
					// Continue bypasses the skip below, because the value has already been read.
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// The varint is read as 64 bits and cast to int, so a negative value written
					// as a 10-byte varint comes back unchanged: -1 travels as all ones and casts
					// back to -1.
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					// ReadBool reads the field value as a boolean varint.
					instance.onlydelqcloudpic = ProtocolParser.ReadBool(stream);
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

		public static CG_ASK_FORDEL_SIGN DeserializeLengthDelimited(System.IO.Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			// The length prefix fixes where this message ends; reading stops once the position
			// reaches it.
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
					instance.fileId = ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.onlydelqcloudpic = ProtocolParser.ReadBool(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Overrunning the limit while skipping a value fails instead of quietly reading into
			// the next message.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_ASK_FORDEL_SIGN instance)
		{
			// The bytes 8, 16 and 24 are the keys for fields 1, 2 and 3 with varint wire type,
			// that is field number shifted left by 3 with wire type 0.
			if (instance.has_fileId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.fileId);
			}
			if (instance.has_reqSignType)
			{
				stream.WriteByte(16);
				// Casting to ulong sign-extends, so a negative reqSignType is written as ten
				// bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
			}
			if (instance.has_onlydelqcloudpic)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.onlydelqcloudpic);
			}
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns its contents; with no field set the
		/// array is empty.
		/// </summary>
		public static byte[] SerializeToBytes(CG_ASK_FORDEL_SIGN instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
