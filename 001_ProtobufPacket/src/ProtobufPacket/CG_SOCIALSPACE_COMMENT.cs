/*
 * Moves a message with one optional unsigned 64-bit value, SpaceOwnerGuid as field 1, between
 * objects and protocol buffer bytes. The setter sets a presence flag. Serialize writes the value
 * only when that flag is set, using key byte 8 and an unsigned varint. Reading fills the field
 * when its key carries the varint wire type, skips all other fields, and stops either at end of
 * stream or at a prefixed byte limit. The length-delimited reader throws if the body ends early or
 * if the final Position overshoots the limit.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_SOCIALSPACE_COMMENT {
		private bool m_isHave_SpaceOwnerGuid;
		private ulong m_SpaceOwnerGuid;
		/// <summary>
		/// Only the setter raises this flag; no member here clears it.
		/// </summary>
		public bool has_SpaceOwnerGuid {
			get { return m_isHave_SpaceOwnerGuid; }
		}
		public ulong SpaceOwnerGuid {
			get { return m_SpaceOwnerGuid; }
			set {
				m_SpaceOwnerGuid = value;
				m_isHave_SpaceOwnerGuid = true;
			}
		}

		public static CG_SOCIALSPACE_COMMENT Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_SOCIALSPACE_COMMENT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_SOCIALSPACE_COMMENT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_SOCIALSPACE_COMMENT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Fills the passed instance without resetting it, so deserializing into a reused object
		/// can leave an earlier SpaceOwnerGuid in place when the stream lacks field 1.
		/// </summary>
		public static CG_SOCIALSPACE_COMMENT Deserialize(System.IO.Stream stream, CG_SOCIALSPACE_COMMENT instance)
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
					// A field 1 key with a non-varint wire type is skipped rather than read.
					if (key.WireType != Wire.Varint)
						break;
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				// A key of field 0 cannot come from valid protobuf and stops parsing with an
				// exception.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_SOCIALSPACE_COMMENT DeserializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_COMMENT instance)
		{
			// The limit is computed from Position, so the stream must report Position.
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
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Ending beyond the limit means some value straddled the message boundary.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_SOCIALSPACE_COMMENT instance)
		{
			if (instance.has_SpaceOwnerGuid)
			{
				// 8 is field 1 with the varint wire type; the ulong is written unchanged.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
			}
		}

		public static byte[] SerializeToBytes(CG_SOCIALSPACE_COMMENT instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
