/*
 * Holds five optional fields, numbered 1 to 5 on the wire: bucketname, appid, sign, fileId and
 * reqSignType. Strings are length-delimited UTF-8 and the integers are varints. Setters record
 * presence. The two deserializers route each matching key to its setter and skip everything else.
 * Serialize writes fields in ascending number order, using a null check for strings and presence
 * flags for integers.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_GIVESIGN_FORPICDEL {
		/// <summary>
		/// Turned on by the bucketname setter. Serialize does not read this flag; it writes field 1
		/// whenever bucketname is non-null.
		/// </summary>
		private bool m_isHave_bucketname;
		private string m_bucketname;
		public bool has_bucketname {
			get { return m_isHave_bucketname; }
		}
		public string bucketname {
			get { return m_bucketname; }
			set {
				m_bucketname = value;
				m_isHave_bucketname = true;
			}
		}

		private bool m_isHave_appid;
		private int m_appid;
		public bool has_appid {
			get { return m_isHave_appid; }
		}
		public int appid {
			get { return m_appid; }
			set {
				m_appid = value;
				m_isHave_appid = true;
			}
		}

		private bool m_isHave_sign;
		private string m_sign;
		public bool has_sign {
			get { return m_isHave_sign; }
		}
		public string sign {
			get { return m_sign; }
			set {
				m_sign = value;
				m_isHave_sign = true;
			}
		}

		private bool m_isHave_fileId;
		/// <summary>
		/// Kept as a ulong, so it is read and written as a 64-bit varint with no cast.
		/// </summary>
		private ulong m_fileId;
		public bool has_fileId {
			get { return m_isHave_fileId; }
		}
		public ulong fileId {
			get { return m_fileId; }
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

		public static GC_GIVESIGN_FORPICDEL Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_GIVESIGN_FORPICDEL();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_GIVESIGN_FORPICDEL DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_GIVESIGN_FORPICDEL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_GIVESIGN_FORPICDEL Deserialize(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key bytes carry field number and wire type. Both must match a case below for the
				// value to be stored.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.appid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 4:
					// In this message field 4 is the varint fileId. A length-delimited field 4
					// fails this check and is skipped.
					if (key.WireType != Wire.Varint)
						break;
					instance.fileId = ProtocolParser.ReadUInt64(stream);
					continue;
				case 5:
					if (key.WireType != Wire.Varint)
						break;
					// Truncating the 64-bit varint to int recovers a negative reqSignType that was
					// written sign-extended.
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Consumes the value of an unmatched key so that reading resumes at the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_GIVESIGN_FORPICDEL DeserializeLengthDelimited(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// Absolute end offset of this message: the prefix value plus the position after the
			// prefix.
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.bucketname = ProtocolParser.ReadString(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.appid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.sign = ProtocolParser.ReadString(stream);
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.fileId = ProtocolParser.ReadUInt64(stream);
					continue;
				case 5:
					if (key.WireType != Wire.Varint)
						break;
					instance.reqSignType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Reports a field value that ran past the declared length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_GIVESIGN_FORPICDEL instance)
		{
			if (instance.bucketname != null)
			{
				// 10 is the key for field 1, length-delimited: (1 << 3) | 2.
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.bucketname));
			}
			// Written whenever appid has been assigned, including the value 0.
			if (instance.has_appid)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.appid);
			}
			if (instance.sign != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.sign));
			}
			if (instance.has_fileId)
			{
				// 32 is the key for field 4, varint: (4 << 3) | 0.
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, instance.fileId);
			}
			if (instance.has_reqSignType)
			{
				// 40 is the key for field 5, varint: (5 << 3) | 0.
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
			}
		}

		public static byte[] SerializeToBytes(GC_GIVESIGN_FORPICDEL instance)
		{
			// ToArray copies only the bytes that were written, so the result is exactly the
			// encoded message.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
