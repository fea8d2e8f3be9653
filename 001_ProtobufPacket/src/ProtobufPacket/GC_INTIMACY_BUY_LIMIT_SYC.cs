/*
 * Protobuf message with a single optional nested field, number 1, holding a
 * _DBINTIMACY_LIMIT_BUY_LIST. Reading either creates the nested object or merges a repeated
 * occurrence into the one already there. Writing emits the field as a key, a varint length and the
 * nested bytes whenever the reference is not null.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_INTIMACY_BUY_LIMIT_SYC {
		/// <summary>
		/// Becomes true the first time RestrictionsList is assigned, through the setter, and is
		/// never set back to false.
		/// </summary>
		private bool m_isHave_RestrictionsList;
		private _DBINTIMACY_LIMIT_BUY_LIST m_RestrictionsList;
		public bool has_RestrictionsList {
			get { return m_isHave_RestrictionsList; }
		}
		/// <summary>
		/// The setter marks the field as present on any assignment, including an assignment of
		/// null. Serialize checks the reference, not this flag.
		/// </summary>
		public _DBINTIMACY_LIMIT_BUY_LIST RestrictionsList {
			get { return m_RestrictionsList; }
			set {
				m_RestrictionsList = value;
				m_isHave_RestrictionsList = true;
			}
		}

		public static GC_INTIMACY_BUY_LIMIT_SYC Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_INTIMACY_BUY_LIMIT_SYC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_INTIMACY_BUY_LIMIT_SYC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_INTIMACY_BUY_LIMIT_SYC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_INTIMACY_BUY_LIMIT_SYC Deserialize(System.IO.Stream stream, GC_INTIMACY_BUY_LIMIT_SYC instance)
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
					// On the first occurrence, a new nested object is created. A later occurrence
					// of field 1 is read into the existing object, so its fields overwrite or
					// extend the earlier values instead of replacing the whole object.
					if (instance.RestrictionsList == null)
						instance.RestrictionsList = _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream);
					else
						_DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream, instance.RestrictionsList);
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

		public static GC_INTIMACY_BUY_LIMIT_SYC DeserializeLengthDelimited(System.IO.Stream stream, GC_INTIMACY_BUY_LIMIT_SYC instance)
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
					// A field 1 with another wire type is skipped below rather than parsed as the
					// nested list.
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.RestrictionsList == null)
						instance.RestrictionsList = _DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream);
					else
						_DBINTIMACY_LIMIT_BUY_LIST.DeserializeLengthDelimited(stream, instance.RestrictionsList);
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

		public static void Serialize(System.IO.Stream stream, GC_INTIMACY_BUY_LIMIT_SYC instance)
		{
			// Nothing is written when the reference is null, so the output is then empty.
			if (instance.RestrictionsList != null)
			{
				// 10 encodes field 1 with the length-delimited wire type (1 << 3 | 2).
				stream.WriteByte(10);
				// The nested object is serialized into a temporary stream first, so that its byte
				// length can be written as the prefix.
				using (var ms = new System.IO.MemoryStream())
				{
					_DBINTIMACY_LIMIT_BUY_LIST.Serialize(ms, instance.RestrictionsList);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// Copies only the used part of the temporary buffer, which can be larger than
					// Length.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_INTIMACY_BUY_LIMIT_SYC instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
