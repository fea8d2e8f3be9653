/*
 * Wraps a repeated list of limit-buy entries stored as protobuf field 1, each entry an embedded
 * length-prefixed _DBINTIMACY_LIMIT_BUY message. Readers append one entry per occurrence of field
 * 1, and Serialize writes each entry with its own key and length prefix, in list order.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _DBINTIMACY_LIMIT_BUY_LIST {
		/// <summary>
		/// Initialised to an empty list so readers can append at once; the setter replaces the list
		/// reference rather than copying its items.
		/// </summary>
		private List<_DBINTIMACY_LIMIT_BUY> m_RestrictionsList = new List<_DBINTIMACY_LIMIT_BUY>();
		public List<_DBINTIMACY_LIMIT_BUY> RestrictionsList {
			get { return m_RestrictionsList; }
			set { m_RestrictionsList = value; }
		}

		public static _DBINTIMACY_LIMIT_BUY_LIST Deserialize(System.IO.Stream stream)
		{
			var instance = new _DBINTIMACY_LIMIT_BUY_LIST();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBINTIMACY_LIMIT_BUY_LIST DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _DBINTIMACY_LIMIT_BUY_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reading into an instance that already holds entries appends to them rather than
		/// replacing them, so duplicate item ids are kept.
		/// </summary>
		public static _DBINTIMACY_LIMIT_BUY_LIST Deserialize(System.IO.Stream stream, _DBINTIMACY_LIMIT_BUY_LIST instance)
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
					// The nested reader consumes its own length prefix and stops at its end,
					// leaving the stream at the next key.
					instance.RestrictionsList.Add(_DBINTIMACY_LIMIT_BUY.DeserializeLengthDelimited(stream));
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

		public static _DBINTIMACY_LIMIT_BUY_LIST DeserializeLengthDelimited(System.IO.Stream stream, _DBINTIMACY_LIMIT_BUY_LIST instance)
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
					instance.RestrictionsList.Add(_DBINTIMACY_LIMIT_BUY.DeserializeLengthDelimited(stream));
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// An entry whose prefix claimed more bytes than this list's own limit leaves Position
			// beyond it and fails here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, _DBINTIMACY_LIMIT_BUY_LIST instance)
		{
			foreach (var item in instance.RestrictionsList)
			{
				// 10 encodes field 1 with the length-delimited wire type.
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBINTIMACY_LIMIT_BUY.Serialize(ms, item);
					// With ItemId 3 and LimitNum 2 the entry body is 08 03 10 02, so the length
					// written is 4.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(_DBINTIMACY_LIMIT_BUY_LIST instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
