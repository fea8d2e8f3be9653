/*
 * Holds an item id and a limit count, both optional ints with presence flags, encoded as protobuf
 * varint fields 1 and 2. Instances appear as list entries inside _DBINTIMACY_LIMIT_BUY_LIST, which
 * reads each one with the length-delimited reader and writes each one through Serialize into a
 * length-prefixed buffer.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _DBINTIMACY_LIMIT_BUY {
		private bool m_isHave_ItemId;
		private int m_ItemId;
		public bool has_ItemId {
			get { return m_isHave_ItemId; }
		}
		public int ItemId {
			get { return m_ItemId; }
			set {
				m_ItemId = value;
				m_isHave_ItemId = true;
			}
		}

		/// <summary>
		/// LimitNum follows the same pattern as ItemId: the setter marks it present, and nothing
		/// clears the flag.
		/// </summary>
		private bool m_isHave_LimitNum;
		private int m_LimitNum;
		public bool has_LimitNum {
			get { return m_isHave_LimitNum; }
		}
		public int LimitNum {
			get { return m_LimitNum; }
			set {
				m_LimitNum = value;
				m_isHave_LimitNum = true;
			}
		}

		public static _DBINTIMACY_LIMIT_BUY Deserialize(System.IO.Stream stream)
		{
			var instance = new _DBINTIMACY_LIMIT_BUY();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBINTIMACY_LIMIT_BUY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _DBINTIMACY_LIMIT_BUY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Fields may arrive in any order and either may be absent; an absent one keeps its default
		/// 0 and its has_ flag stays false.
		/// </summary>
		public static _DBINTIMACY_LIMIT_BUY Deserialize(System.IO.Stream stream, _DBINTIMACY_LIMIT_BUY instance)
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
					instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// A LimitNum of 5 arrives as key 16 then byte 0x05 and is stored as 5;
					// negative counts round-trip through the 64-bit truncation.
					instance.LimitNum = (int)ProtocolParser.ReadUInt64(stream);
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

		public static _DBINTIMACY_LIMIT_BUY DeserializeLengthDelimited(System.IO.Stream stream, _DBINTIMACY_LIMIT_BUY instance)
		{
			// Held as long, so adding Position to a prefix near the uint maximum does not wrap.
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
					instance.ItemId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.LimitNum = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, _DBINTIMACY_LIMIT_BUY instance)
		{
			if (instance.has_ItemId)
			{
				// Key 8 marks field 1 as varint, and key 16 below marks field 2.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemId);
			}
			if (instance.has_LimitNum)
			{
				stream.WriteByte(16);
				// A negative LimitNum is sign-extended to 64 bits and so takes ten bytes on the
				// wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LimitNum);
			}
		}

		public static byte[] SerializeToBytes(_DBINTIMACY_LIMIT_BUY instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
