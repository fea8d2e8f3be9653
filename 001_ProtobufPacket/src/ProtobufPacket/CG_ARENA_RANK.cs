/*
 * Protocol buffer message that carries no fields: reading skips every key and value it finds, and
 * writing produces no bytes, so SerializeToBytes always returns an empty array. The two-argument
 * Deserialize overloads do the work, and the one-argument ones only supply a new instance.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_ARENA_RANK {
		public static CG_ARENA_RANK Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_ARENA_RANK();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ARENA_RANK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_ARENA_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ARENA_RANK Deserialize(System.IO.Stream stream, CG_ARENA_RANK instance)
		{
			// The loop ends on the first end-of-stream byte, so the whole rest of the stream is
			// consumed.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				default:
					break;
				}
				// Field number 0 is invalid in protocol buffers and stops parsing with an
				// exception.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_ARENA_RANK DeserializeLengthDelimited(System.IO.Stream stream, CG_ARENA_RANK instance)
		{
			// The length prefix plus the position after it is where this message must end.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting the end of the stream before the limit is treated as truncated input.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A final position past the limit means a skipped value crossed the message boundary,
			// and parsing fails.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Nothing is written because the message has no fields.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_ARENA_RANK instance)
		{
		}

		public static byte[] SerializeToBytes(CG_ARENA_RANK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
