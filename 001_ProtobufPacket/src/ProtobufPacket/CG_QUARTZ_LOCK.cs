/*
 * Moves one optional 64-bit unsigned identifier, QuartzGuid, to and from protocol buffer field 1.
 * The setter records presence, and Serialize writes the field only when presence is recorded. Both
 * deserializers set the value through the same setter, so a freshly decoded message reports
 * has_QuartzGuid true exactly when field 1 arrived as a varint.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_QUARTZ_LOCK {
		private bool m_isHave_QuartzGuid;
		private ulong m_QuartzGuid;
		public bool has_QuartzGuid {
			get { return m_isHave_QuartzGuid; }
		}
		public ulong QuartzGuid {
			get { return m_QuartzGuid; }
			set {
				m_QuartzGuid = value;
				m_isHave_QuartzGuid = true;
			}
		}

		public static CG_QUARTZ_LOCK Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_QUARTZ_LOCK();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_QUARTZ_LOCK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_QUARTZ_LOCK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_QUARTZ_LOCK Deserialize(System.IO.Stream stream, CG_QUARTZ_LOCK instance)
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
					// A field 1 with a non-varint wire type is skipped rather than read, leaving
					// QuartzGuid unset.
					if (key.WireType != Wire.Varint)
						break;
					// The value is read as a full ulong, so no narrowing happens on this field.
					instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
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

		public static CG_QUARTZ_LOCK DeserializeLengthDelimited(System.IO.Stream stream, CG_QUARTZ_LOCK instance)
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
					instance.QuartzGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Throws if the last field read ran past the length given in the prefix.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_QUARTZ_LOCK instance)
		{
			if (instance.has_QuartzGuid)
			{
				// Key byte 8 means field 1 with wire type varint.
				stream.WriteByte(8);
				// Values up to 127 take one byte after the key, and ulong.MaxValue takes ten.
				ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
			}
		}

		/// <summary>
		/// Returns only the field bytes, with no length prefix in front; when QuartzGuid was never
		/// set, the array is empty.
		/// </summary>
		public static byte[] SerializeToBytes(CG_QUARTZ_LOCK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
