/*
 * Protobuf message with two optional int varint fields, status as field 1 and index as field 2.
 * Each field has a presence flag that its setter turns on, and the parsers fill the fields through
 * those setters. Serialize writes a field only when its flag is set, so unset fields are left off
 * the wire while explicit zeros are kept.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_LOGIN_QUEUE_STATUS {
		/// <summary>
		/// Stays false until status is assigned. Serialize uses it to decide whether field 1 is
		/// written.
		/// </summary>
		private bool m_isHave_status;
		private int m_status;
		public bool has_status {
			get { return m_isHave_status; }
		}
		public int status {
			get { return m_status; }
			// Any assignment, including 0, marks status as present.
			set {
				m_status = value;
				m_isHave_status = true;
			}
		}

		private bool m_isHave_index;
		private int m_index;
		public bool has_index {
			get { return m_isHave_index; }
		}
		public int index {
			get { return m_index; }
			set {
				m_index = value;
				m_isHave_index = true;
			}
		}

		public static GC_LOGIN_QUEUE_STATUS Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_LOGIN_QUEUE_STATUS();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_LOGIN_QUEUE_STATUS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_LOGIN_QUEUE_STATUS Deserialize(System.IO.Stream stream, GC_LOGIN_QUEUE_STATUS instance)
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
					// A non-varint field 1 is not read as status; it is skipped below.
					if (key.WireType != Wire.Varint)
						break;
					// The 64-bit varint is truncated to int. For example, -5 was written as ulong
					// 18446744073709551611, and the cast keeps its low 32 bits, giving -5 again.
					instance.status = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// A later occurrence of field 2 replaces the earlier index.
					instance.index = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_LOGIN_QUEUE_STATUS DeserializeLengthDelimited(System.IO.Stream stream, GC_LOGIN_QUEUE_STATUS instance)
		{
			// Reads the byte count and, on the next line, turns it into an absolute end offset;
			// the stream must support Position.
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
					instance.status = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.index = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_LOGIN_QUEUE_STATUS instance)
		{
			// Presence decides output, so a new instance serializes to zero bytes.
			if (instance.has_status)
			{
				// 8 is the key for field 1 as a varint (1 << 3 | 0).
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
			}
			if (instance.has_index)
			{
				// 16 is the key for field 2 as a varint (2 << 3 | 0).
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}
		}

		public static byte[] SerializeToBytes(GC_LOGIN_QUEUE_STATUS instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
