/*
 * Reads and writes a protocol buffers message that has no fields of its own. The convenience
 * overloads create an instance or wrap a byte array in a stream, then hand off to one of two
 * loops: Deserialize runs to the end of the stream, and DeserializeLength stops at a byte limit.
 * Both loops only skip whatever fields arrive. On the write side Serialize emits no bytes, so
 * SerializeToBytes yields an empty array and SerializeLengthDelimited writes only a zero length
 * prefix.
 */
namespace ProtobufPacket {

[global::System.Serializable]
public class CG_ASK_BATTLE_TIE {
			

		
	public CG_ASK_BATTLE_TIE() {
	}
	
	public static CG_ASK_BATTLE_TIE Deserialize(global::System.IO.Stream stream)
	{
		CG_ASK_BATTLE_TIE instance = new CG_ASK_BATTLE_TIE();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static CG_ASK_BATTLE_TIE DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CG_ASK_BATTLE_TIE instance = new CG_ASK_BATTLE_TIE();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static CG_ASK_BATTLE_TIE DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CG_ASK_BATTLE_TIE instance = new CG_ASK_BATTLE_TIE();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static CG_ASK_BATTLE_TIE Deserialize(byte[] buffer)
	{
		CG_ASK_BATTLE_TIE instance = new CG_ASK_BATTLE_TIE();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CG_ASK_BATTLE_TIE Deserialize(byte[] buffer, CG_ASK_BATTLE_TIE instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static CG_ASK_BATTLE_TIE Deserialize(global::System.IO.Stream stream, CG_ASK_BATTLE_TIE instance)
	{
		// Reads until ReadByte returns -1, so the stream must hold nothing but this message; an
		// embedded copy needs the length-based overloads instead.
		for (int i; (i = stream.ReadByte()) != -1; )
		{
			// The first byte is passed in so ReadKey can finish a key whose varint runs over
			// several bytes; since this message defines no fields, every key is skipped.
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
			switch (key.Field)
			{
				// Field number zero never occurs in valid protobuf data, so it means the reader is
				// misaligned or the bytes are corrupt.
				case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
			}
		}
		return instance;
	}

	public static CG_ASK_BATTLE_TIE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BATTLE_TIE instance)
	{
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}

	public static CG_ASK_BATTLE_TIE DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_BATTLE_TIE instance)
	{
		// Requires a stream that reports Position; for example, Position 10 and length 4 give a
		// limit of 14.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int i = stream.ReadByte();
			if (i == -1)
				throw new global::System.IO.EndOfStreamException();
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
			switch (key.Field)
			{
				case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				default:
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
			}
		}
		
		// Skipping a value can carry the position past the limit, for example to 16 when the limit
		// is 14, and that overrun throws here rather than returning a result.
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}



	public static void Serialize(global::System.IO.Stream stream, CG_ASK_BATTLE_TIE instance)
	{
	}

	public static byte[] SerializeToBytes(CG_ASK_BATTLE_TIE instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_BATTLE_TIE instance)
	{
		// The body is built in its own buffer first because its length must be written before it.
		byte[] data = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
	
}

}
