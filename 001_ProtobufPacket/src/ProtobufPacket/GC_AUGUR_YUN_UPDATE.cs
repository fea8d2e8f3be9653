/*
 * Serializes and parses a message that declares no fields. Incoming keys are validated only
 * against field number 0 and otherwise skipped, and the output stream is left untouched by
 * Serialize. The parameterless entry points allocate the instance and defer to the two-argument
 * readers.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_AUGUR_YUN_UPDATE {
		public static GC_AUGUR_YUN_UPDATE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_AUGUR_YUN_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_AUGUR_YUN_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_AUGUR_YUN_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_AUGUR_YUN_UPDATE Deserialize(System.IO.Stream stream, GC_AUGUR_YUN_UPDATE instance)
		{
			while (true)
			{
				// Reaching end of stream is the only exit from this loop, so trailing bytes
				// belonging to anything else would be parsed as keys.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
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
			return instance;
		}

		public static GC_AUGUR_YUN_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_AUGUR_YUN_UPDATE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Position is compared on every pass, so a stream that cannot report its position
			// cannot be read this way.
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
			// Equality is required, not just "not below". A field that overran the declared length
			// makes Position exceed limit and throws here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_AUGUR_YUN_UPDATE instance)
		{
		}

		public static byte[] SerializeToBytes(GC_AUGUR_YUN_UPDATE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
