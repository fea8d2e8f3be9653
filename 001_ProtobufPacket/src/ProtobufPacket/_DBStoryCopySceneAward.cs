/*
 * Holds a chapter id and a list of boolean award flags and moves them to and from the protobuf
 * wire format with SilentOrbit's ProtocolParser. Serialize writes field 1 only when has_chapterId
 * is set, then one field-2 entry per flag. The Deserialize overloads read those keys back, either
 * up to end of stream or within a length prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _DBStoryCopySceneAward {
		/// <summary>
		/// Set by the chapterId setter and never cleared, so an assigned 0 is still serialized.
		/// </summary>
		private bool m_isHave_chapterId;
		private int m_chapterId;
		public bool has_chapterId {
			get { return m_isHave_chapterId; }
		}
		public int chapterId {
			get { return m_chapterId; }
			set {
				m_chapterId = value;
				m_isHave_chapterId = true;
			}
		}

		/// <summary>
		/// Deserializing into an existing instance appends to this list instead of replacing it.
		/// </summary>
		private List<bool> m_awardFlag = new List<bool>();
		public List<bool> awardFlag {
			get { return m_awardFlag; }
			set { m_awardFlag = value; }
		}

		public static _DBStoryCopySceneAward Deserialize(System.IO.Stream stream)
		{
			var instance = new _DBStoryCopySceneAward();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBStoryCopySceneAward DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _DBStoryCopySceneAward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBStoryCopySceneAward Deserialize(System.IO.Stream stream, _DBStoryCopySceneAward instance)
		{
			// Runs until ReadByte reports end of stream, so everything left in the stream is read
			// as this one message.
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
					instance.chapterId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.awardFlag.Add(ProtocolParser.ReadBool(stream));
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

		public static _DBStoryCopySceneAward DeserializeLengthDelimited(System.IO.Stream stream, _DBStoryCopySceneAward instance)
		{
			// With a prefix of 5 read at position 0, Position becomes 1 and limit becomes 6, so
			// exactly five bytes are read.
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
					instance.chapterId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.awardFlag.Add(ProtocolParser.ReadBool(stream));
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

		public static void Serialize(System.IO.Stream stream, _DBStoryCopySceneAward instance)
		{
			if (instance.has_chapterId)
			{
				// Key byte 8 is field 1 shifted left three bits plus wire type 0, which is varint.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.chapterId);
			}
			foreach (var item in instance.awardFlag)
			{
				// Each flag gets its own key byte 16 (field 2, varint), and an empty list writes
				// nothing.
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, item);
			}
		}

		public static byte[] SerializeToBytes(_DBStoryCopySceneAward instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
