/*
 * Carries two optional nested messages, _CSRank as field 1 and _CSCardRank as field 2, each
 * encoded as a length-prefixed protocol buffers submessage. Reading dispatches on each key's field
 * number and hands the bytes to the nested type's DeserializeLengthDelimited. When a nested object
 * already exists, the new data is merged into it. Keys with an unexpected wire type or an unknown
 * number are skipped, and field 0 raises an exception. Writing serializes each submessage into a
 * temporary memory stream first, so its length is known before the prefix is emitted.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_CSRANK_REQ {
		/// <summary>
		/// Turned on by the CSRank setter, even when the assigned value is null. Serialize does not
		/// read this flag; it tests the CSRank reference instead.
		/// </summary>
		private bool m_isHave_CSRank;
		private _CSRank m_CSRank;
		public bool has_CSRank {
			get { return m_isHave_CSRank; }
		}
		public _CSRank CSRank {
			get { return m_CSRank; }
			set {
				m_CSRank = value;
				m_isHave_CSRank = true;
			}
		}

		private bool m_isHave_CSCardRank;
		private _CSCardRank m_CSCardRank;
		public bool has_CSCardRank {
			get { return m_isHave_CSCardRank; }
		}
		public _CSCardRank CSCardRank {
			get { return m_CSCardRank; }
			set {
				m_CSCardRank = value;
				m_isHave_CSCardRank = true;
			}
		}

		public static GC_CSRANK_REQ Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_CSRANK_REQ();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CSRANK_REQ DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_CSRANK_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CSRANK_REQ Deserialize(System.IO.Stream stream, GC_CSRANK_REQ instance)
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					// If field 1 appears more than once, later occurrences are merged into the
					// object built by the first instead of replacing it.
					if (instance.CSRank == null)
						instance.CSRank = _CSRank.DeserializeLengthDelimited(stream);
					else
						_CSRank.DeserializeLengthDelimited(stream, instance.CSRank);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// Same create-or-merge rule as for field 1, applied to the _CSCardRank
					// submessage.
					if (instance.CSCardRank == null)
						instance.CSCardRank = _CSCardRank.DeserializeLengthDelimited(stream);
					else
						_CSCardRank.DeserializeLengthDelimited(stream, instance.CSCardRank);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Unknown numbers and mismatched wire types land here. SkipKey consumes the value
				// so the loop resumes at the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_CSRANK_REQ DeserializeLengthDelimited(System.IO.Stream stream, GC_CSRANK_REQ instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// Converts the relative length prefix into an absolute end position. The nested
			// DeserializeLengthDelimited calls do the same for their own prefixes.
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
					if (instance.CSRank == null)
						instance.CSRank = _CSRank.DeserializeLengthDelimited(stream);
					else
						_CSRank.DeserializeLengthDelimited(stream, instance.CSRank);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.CSCardRank == null)
						instance.CSCardRank = _CSCardRank.DeserializeLengthDelimited(stream);
					else
						_CSCardRank.DeserializeLengthDelimited(stream, instance.CSCardRank);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// If a nested read ran beyond the declared length, Position ends past limit. That case
			// is reported here instead of being returned as a normal result.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_CSRANK_REQ instance)
		{
			if (instance.CSRank != null)
			{
				// 10 is the key for field 1, length-delimited: (1 << 3) | 2.
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_CSRank.Serialize(ms, instance.CSRank);
					// The submessage is written into ms first so that its byte count can be
					// emitted as the varint length prefix ahead of the payload.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer returns the internal array, which can be larger than the data, so
					// only ms.Length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
			if (instance.CSCardRank != null)
			{
				// 18 is the key for field 2, length-delimited: (2 << 3) | 2.
				stream.WriteByte(18);
				using (var ms = new System.IO.MemoryStream())
				{
					_CSCardRank.Serialize(ms, instance.CSCardRank);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_CSRANK_REQ instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
