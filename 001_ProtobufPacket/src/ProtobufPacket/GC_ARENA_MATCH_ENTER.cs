/*
 * Handles a protobuf message with no fields. Decoding discards every key it reads. Encoding
 * produces no bytes, so the length-delimited form of this message would be a lone zero prefix
 * written by its caller.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_ARENA_MATCH_ENTER {
		public static GC_ARENA_MATCH_ENTER Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_ARENA_MATCH_ENTER();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_ARENA_MATCH_ENTER DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_ARENA_MATCH_ENTER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_ARENA_MATCH_ENTER Deserialize(System.IO.Stream stream, GC_ARENA_MATCH_ENTER instance)
		{
			while (true)
			{
				// ReadByte yields -1 at end of stream, which is how this unbounded reader knows to
				// stop.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				default:
					break;
				}
				// Protobuf reserves field 0, so it can only show up when the reader is out of step
				// with the data.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_ARENA_MATCH_ENTER DeserializeLengthDelimited(System.IO.Stream stream, GC_ARENA_MATCH_ENTER instance)
		{
			// The limit becomes an absolute position: a prefix of 0 read to position 1 gives a
			// limit of 1, and the loop body never runs.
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
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Equality is required; ending beyond the limit means a skipped field ran over the
			// declared body.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_ARENA_MATCH_ENTER instance)
		{
		}

		/// <summary>
		/// The result is always empty because Serialize writes nothing.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ARENA_MATCH_ENTER instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
