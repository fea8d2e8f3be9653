/*
 * Maps a message with one optional integer, field 1, to and from protocol buffer bytes. Setting
 * index raises a presence flag that Serialize checks before it writes anything. Both Deserialize
 * overloads walk the keys, read field 1 as a varint when its wire type matches, skip every other
 * field, and reject field number 0. The length-delimited variant stops at a byte limit given by a
 * prefix, and the plain one stops at end of stream.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_REQ_DAILY_SIGN {
		private bool m_isHave_index;
		private int m_index;
		/// <summary>
		/// False on a fresh instance, so an index that was never set is left out of the output
		/// rather than written as 0.
		/// </summary>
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

		public static CG_REQ_DAILY_SIGN Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_REQ_DAILY_SIGN();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_DAILY_SIGN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_REQ_DAILY_SIGN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Updates the given instance in place; any field the stream does not carry keeps its
		/// earlier value and flag.
		/// </summary>
		public static CG_REQ_DAILY_SIGN Deserialize(System.IO.Stream stream, CG_REQ_DAILY_SIGN instance)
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
					// The 64-bit varint is narrowed to int, which keeps only the low 32 bits in an
					// unchecked context.
					instance.index = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				// Protobuf has no field number 0, so a key that decodes to 0 means the reader has
				// lost its place in the stream.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_REQ_DAILY_SIGN DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_DAILY_SIGN instance)
		{
			// The prefix gives the body length, and adding Position turns it into an absolute end
			// offset.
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

		public static void Serialize(System.IO.Stream stream, CG_REQ_DAILY_SIGN instance)
		{
			if (instance.has_index)
			{
				// 8 is field 1 with wire type 0 (varint). A negative index is sign-extended by the
				// ulong cast, so -1 is written as a ten-byte varint and reads back as -1 after the
				// int cast.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}
		}

		public static byte[] SerializeToBytes(CG_REQ_DAILY_SIGN instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
