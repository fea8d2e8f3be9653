/*
 * Carries one preferred card id and a list of magic ids for it, with protobuf encode and decode
 * plus an implicit conversion from a bare int id. The conversion sets only PreferCardId, so such
 * an instance serializes as field 1 alone with no field-2 entries. Fully populated instances come
 * from the Deserialize overloads or from setting the properties.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _FairPreferCardRange {
		/// <summary>
		/// Marks whether PreferCardId was ever assigned, including through the int conversion.
		/// </summary>
		private bool m_isHave_PreferCardId;
		private int m_PreferCardId;
		public bool has_PreferCardId {
			get { return m_isHave_PreferCardId; }
		}
		public int PreferCardId {
			get { return m_PreferCardId; }
			set {
				m_PreferCardId = value;
				m_isHave_PreferCardId = true;
			}
		}

		/// <summary>
		/// Repeated field 2; each element is stored as an int and written as its own varint entry.
		/// </summary>
		private List<int> m_PreferCardMagicId = new List<int>();
		public List<int> PreferCardMagicId {
			get { return m_PreferCardMagicId; }
			set { m_PreferCardMagicId = value; }
		}

		// GC_FAIR_PREFERCARD lists the cards by id alone: such an entry has no magic.
		public static implicit operator _FairPreferCardRange(int preferCardId)
		{
			// For example, assigning 1005 to a _FairPreferCardRange variable yields PreferCardId
			// 1005, has_PreferCardId true and an empty PreferCardMagicId list.
			var instance = new _FairPreferCardRange();
			instance.PreferCardId = preferCardId;
			return instance;
		}

		public static _FairPreferCardRange Deserialize(System.IO.Stream stream)
		{
			var instance = new _FairPreferCardRange();
			Deserialize(stream, instance);
			return instance;
		}

		public static _FairPreferCardRange DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _FairPreferCardRange();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _FairPreferCardRange Deserialize(System.IO.Stream stream, _FairPreferCardRange instance)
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
					instance.PreferCardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// Every field-2 entry is appended, so duplicates are kept in stream order.
					instance.PreferCardMagicId.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static _FairPreferCardRange DeserializeLengthDelimited(System.IO.Stream stream, _FairPreferCardRange instance)
		{
			// The stream must report Position, because limit is computed from it and compared
			// against it on every pass.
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
					instance.PreferCardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.PreferCardMagicId.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(System.IO.Stream stream, _FairPreferCardRange instance)
		{
			if (instance.has_PreferCardId)
			{
				// Byte 8 encodes field 1 with varint wire type; byte 16 below encodes field 2.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PreferCardId);
			}
			foreach (var item in instance.PreferCardMagicId)
			{
				stream.WriteByte(16);
				// A negative magic id is widened to ulong and written as a ten-byte varint; the
				// (int) cast on reading restores the original value.
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
		}

		public static byte[] SerializeToBytes(_FairPreferCardRange instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
