/*
 * Round-trips a message with two repeated integer lists in protocol buffer wire format: field 1
 * goes into SkinIds and field 2 into DecoIds. Decoding dispatches each key by field number,
 * appends varints to the matching list and skips other fields. Encoding writes all of SkinIds and
 * then all of DecoIds, each entry under its own key.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SYNC_UNLOCKED_YARD_SKIN {
		/// <summary>
		/// Each list keeps stream order. If fields 1 and 2 are interleaved in the input, they are
		/// split into their two lists.
		/// </summary>
		private List<int> m_SkinIds = new List<int>();
		public List<int> SkinIds {
			get { return m_SkinIds; }
			set { m_SkinIds = value; }
		}

		private List<int> m_DecoIds = new List<int>();
		public List<int> DecoIds {
			get { return m_DecoIds; }
			set { m_DecoIds = value; }
		}

		public static GC_SYNC_UNLOCKED_YARD_SKIN Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_UNLOCKED_YARD_SKIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_UNLOCKED_YARD_SKIN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_UNLOCKED_YARD_SKIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_UNLOCKED_YARD_SKIN Deserialize(System.IO.Stream stream, GC_SYNC_UNLOCKED_YARD_SKIN instance)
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
					// The 64-bit varint is narrowed to int, keeping its low 32 bits. Serialize
					// sign-extends, so -5 is written as a ten-byte varint and reads back as -5.
					instance.SkinIds.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 2:
					// A field-2 key with any other wire type, such as a packed list, breaks out
					// and is skipped rather than decoded.
					if (key.WireType != Wire.Varint)
						break;
					instance.DecoIds.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static GC_SYNC_UNLOCKED_YARD_SKIN DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_UNLOCKED_YARD_SKIN instance)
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
					instance.SkinIds.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.DecoIds.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(System.IO.Stream stream, GC_SYNC_UNLOCKED_YARD_SKIN instance)
		{
			// All SkinIds are written before any DecoIds, whatever order they were read in. The
			// decoder accepts this because it matches entries by field number.
			foreach (var item in instance.SkinIds)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
			foreach (var item in instance.DecoIds)
			{
				// Key byte 16 is field 2 shifted left by three, combined with wire type 0
				// (varint).
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_UNLOCKED_YARD_SKIN instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
