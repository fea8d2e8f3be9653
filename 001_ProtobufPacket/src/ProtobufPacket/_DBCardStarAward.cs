/*
 * Groups card star awards: two optional single award records and a repeated list, each stored as a
 * nested _DBCardStarAwardInfo message under fields 1, 2 and 3. The readers decode each embedded
 * record with _DBCardStarAwardInfo.DeserializeLengthDelimited, which reads its own length prefix
 * and stops at its end. Serialize does the reverse, encoding each record into a scratch buffer to
 * learn its length first. Reading into an existing instance merges: single records are updated in
 * place and list items are appended.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _DBCardStarAward {
		private bool m_isHave_FirstFiveStarAward;
		private _DBCardStarAwardInfo m_FirstFiveStarAward;
		public bool has_FirstFiveStarAward {
			get { return m_isHave_FirstFiveStarAward; }
		}
		public _DBCardStarAwardInfo FirstFiveStarAward {
			get { return m_FirstFiveStarAward; }
			set {
				m_FirstFiveStarAward = value;
				m_isHave_FirstFiveStarAward = true;
			}
		}

		private bool m_isHave_FirstSixStarAward;
		private _DBCardStarAwardInfo m_FirstSixStarAward;
		public bool has_FirstSixStarAward {
			get { return m_isHave_FirstSixStarAward; }
		}
		public _DBCardStarAwardInfo FirstSixStarAward {
			get { return m_FirstSixStarAward; }
			set {
				m_FirstSixStarAward = value;
				m_isHave_FirstSixStarAward = true;
			}
		}

		/// <summary>
		/// Starts as an empty list so readers can append without a null check; each field 3 entry
		/// in the stream adds one element, and an empty list writes nothing.
		/// </summary>
		private List<_DBCardStarAwardInfo> m_AgainSixStarAward = new List<_DBCardStarAwardInfo>();
		public List<_DBCardStarAwardInfo> AgainSixStarAward {
			get { return m_AgainSixStarAward; }
			set { m_AgainSixStarAward = value; }
		}

		public static _DBCardStarAward Deserialize(System.IO.Stream stream)
		{
			var instance = new _DBCardStarAward();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBCardStarAward DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _DBCardStarAward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBCardStarAward Deserialize(System.IO.Stream stream, _DBCardStarAward instance)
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
					// When a record already exists, a repeated field 1 is merged into it rather
					// than replacing the object, overwriting only the subfields that the new bytes
					// contain.
					if (instance.FirstFiveStarAward == null)
						instance.FirstFiveStarAward = _DBCardStarAwardInfo.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAwardInfo.DeserializeLengthDelimited(stream, instance.FirstFiveStarAward);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.FirstSixStarAward == null)
						instance.FirstSixStarAward = _DBCardStarAwardInfo.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAwardInfo.DeserializeLengthDelimited(stream, instance.FirstSixStarAward);
					continue;
				case 3:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// Repeated entries are never merged; every occurrence becomes a new list
					// element, preserving stream order.
					instance.AgainSixStarAward.Add(_DBCardStarAwardInfo.DeserializeLengthDelimited(stream));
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

		public static _DBCardStarAward DeserializeLengthDelimited(System.IO.Stream stream, _DBCardStarAward instance)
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.FirstFiveStarAward == null)
						instance.FirstFiveStarAward = _DBCardStarAwardInfo.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAwardInfo.DeserializeLengthDelimited(stream, instance.FirstFiveStarAward);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.FirstSixStarAward == null)
						instance.FirstSixStarAward = _DBCardStarAwardInfo.DeserializeLengthDelimited(stream);
					else
						_DBCardStarAwardInfo.DeserializeLengthDelimited(stream, instance.FirstSixStarAward);
					continue;
				case 3:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.AgainSixStarAward.Add(_DBCardStarAwardInfo.DeserializeLengthDelimited(stream));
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

		public static void Serialize(System.IO.Stream stream, _DBCardStarAward instance)
		{
			// Presence is decided by a non-null record, not by has_FirstFiveStarAward.
			if (instance.FirstFiveStarAward != null)
			{
				// 10 is field 1 with the length-delimited wire type (1 << 3 | 2); 18 and 26 below
				// are fields 2 and 3.
				stream.WriteByte(10);
				// The nested message is serialized into its own buffer first because its byte
				// length must be written before its bytes.
				using (var ms = new System.IO.MemoryStream())
				{
					_DBCardStarAwardInfo.Serialize(ms, instance.FirstFiveStarAward);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer exposes the internal array, which may be longer than the data, so
					// only Length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
			if (instance.FirstSixStarAward != null)
			{
				stream.WriteByte(18);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBCardStarAwardInfo.Serialize(ms, instance.FirstSixStarAward);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
			// Each list element gets its own key and length prefix, so an item with no present
			// fields still writes key 26 followed by length 0.
			foreach (var item in instance.AgainSixStarAward)
			{
				stream.WriteByte(26);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBCardStarAwardInfo.Serialize(ms, item);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(_DBCardStarAward instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
