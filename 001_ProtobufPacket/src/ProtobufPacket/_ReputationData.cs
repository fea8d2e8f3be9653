/*
 * Carries an int Reputation and an int list AwardTake as protobuf fields 1 and 2. The optional
 * field is written only after its setter has run, and the repeated one as one varint entry per
 * element. Reading accepts the same keys from a whole stream or from a length-prefixed block,
 * appending list entries to the target instance.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class _ReputationData {
		/// <summary>
		/// Guards field 1 in Serialize; a freshly constructed instance has it false.
		/// </summary>
		private bool m_isHave_Reputation;
		private int m_Reputation;
		public bool has_Reputation {
			get { return m_isHave_Reputation; }
		}
		public int Reputation {
			get { return m_Reputation; }
			set {
				m_Reputation = value;
				m_isHave_Reputation = true;
			}
		}

		/// <summary>
		/// Order is preserved: elements are written in list order and appended in stream order when
		/// read.
		/// </summary>
		private List<int> m_AwardTake = new List<int>();
		public List<int> AwardTake {
			get { return m_AwardTake; }
			set { m_AwardTake = value; }
		}

		public static _ReputationData Deserialize(System.IO.Stream stream)
		{
			var instance = new _ReputationData();
			Deserialize(stream, instance);
			return instance;
		}

		public static _ReputationData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new _ReputationData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Passing an instance that already holds AwardTake entries adds the decoded ones after
		/// them; clear the list first to replace it.
		/// </summary>
		public static _ReputationData Deserialize(System.IO.Stream stream, _ReputationData instance)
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
					instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.AwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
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

		public static _ReputationData DeserializeLengthDelimited(System.IO.Stream stream, _ReputationData instance)
		{
			// Reads the varint length prefix; adding Position turns it into an absolute end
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
					instance.Reputation = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.AwardTake.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Without this check, a field straddling the boundary would go unnoticed.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, _ReputationData instance)
		{
			if (instance.has_Reputation)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Reputation);
			}
			foreach (var item in instance.AwardTake)
			{
				// For AwardTake [1, 2], the bytes after field 1 are 10 01 10 02, where 10 is key
				// 16 in hex.
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)item);
			}
		}

		public static byte[] SerializeToBytes(_ReputationData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
