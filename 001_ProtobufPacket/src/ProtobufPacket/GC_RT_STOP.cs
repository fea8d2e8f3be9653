/*
 * Serializes and parses one optional ulong guid as protobuf field 1 (varint), tracking its
 * presence with has_guid. Unknown or mismatched fields are skipped while parsing, so input with
 * extra fields still loads.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_RT_STOP {
		private bool m_isHave_guid;
		private ulong m_guid;
		public bool has_guid {
			get { return m_isHave_guid; }
		}
		public ulong guid {
			get { return m_guid; }
			set {
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		/// <summary>
		/// Allocates a new instance and parses the whole remaining stream into it, so has_guid is
		/// true afterwards only if field 1 was present.
		/// </summary>
		public static GC_RT_STOP Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_RT_STOP();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RT_STOP DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_RT_STOP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RT_STOP Deserialize(System.IO.Stream stream, GC_RT_STOP instance)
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
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// SkipKey uses the key's wire type to step over the value of any field not handled
				// above, keeping the stream aligned on the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_RT_STOP DeserializeLengthDelimited(System.IO.Stream stream, GC_RT_STOP instance)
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
					instance.guid = ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_RT_STOP instance)
		{
			if (instance.has_guid)
			{
				// Key byte 8 is (field 1 << 3) | wire type 0; the guid follows as a base-128
				// varint of one to ten bytes.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
		}

		public static byte[] SerializeToBytes(GC_RT_STOP instance)
		{
			// ToArray copies just the bytes written, so an instance without guid yields an empty
			// array.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
