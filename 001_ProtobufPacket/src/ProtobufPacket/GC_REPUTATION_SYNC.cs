/*
 * Carries one optional _ReputationData message as field 1 of a protobuf record. Reading passes the
 * nested bytes to _ReputationData.DeserializeLengthDelimited, either creating the object or
 * filling the one already attached. Writing serializes it into a temporary MemoryStream, then
 * emits the key, a varint length and the body. Whether the field is written depends only on
 * PlayerReputation being non-null.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_REPUTATION_SYNC {
		/// <summary>
		/// Becomes true on any assignment, including null, and is not consulted by Serialize.
		/// </summary>
		private bool m_isHave_PlayerReputation;
		private _ReputationData m_PlayerReputation;
		public bool has_PlayerReputation {
			get { return m_isHave_PlayerReputation; }
		}
		public _ReputationData PlayerReputation {
			get { return m_PlayerReputation; }
			set {
				m_PlayerReputation = value;
				m_isHave_PlayerReputation = true;
			}
		}

		public static GC_REPUTATION_SYNC Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_REPUTATION_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_REPUTATION_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_REPUTATION_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream, so the stream must hold exactly this message.
		/// DeserializeLengthDelimited is the variant to use when more data follows.
		/// </summary>
		public static GC_REPUTATION_SYNC Deserialize(System.IO.Stream stream, GC_REPUTATION_SYNC instance)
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
					// Merges a repeated field 1 into the already attached _ReputationData rather
					// than allocating a second one.
					if (instance.PlayerReputation == null)
						instance.PlayerReputation = _ReputationData.DeserializeLengthDelimited(stream);
					else
						_ReputationData.DeserializeLengthDelimited(stream, instance.PlayerReputation);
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

		public static GC_REPUTATION_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_REPUTATION_SYNC instance)
		{
			// The prefix counts bytes after itself, so adding Position gives the offset at which
			// this message must end.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting end of stream inside the declared length means the input was cut short.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.PlayerReputation == null)
						instance.PlayerReputation = _ReputationData.DeserializeLengthDelimited(stream);
					else
						_ReputationData.DeserializeLengthDelimited(stream, instance.PlayerReputation);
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

		public static void Serialize(System.IO.Stream stream, GC_REPUTATION_SYNC instance)
		{
			// Tests the value rather than has_PlayerReputation, so a null assigned through the
			// setter is simply left out.
			if (instance.PlayerReputation != null)
			{
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_ReputationData.Serialize(ms, instance.PlayerReputation);
					// The varint length written here is what the reader's ReadUInt32 consumes to
					// bound the nested message.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_REPUTATION_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
