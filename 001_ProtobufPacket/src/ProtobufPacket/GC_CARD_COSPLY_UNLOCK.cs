/*
 * Represents a message holding one integer, CardId, encoded as protobuf field 1 with varint wire
 * type. Deserialization walks the stream one key byte at a time. Key 8 goes through the CardId
 * setter, which also records presence. Other keys are skipped unless their field number is 0.
 * Serialization always emits key 8 and the value, and the length-delimited forms wrap that body in
 * a varint byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_CARD_COSPLY_UNLOCK {

	#region Property CardId

	private bool m_isHave_CardId;
	private int m_CardId;
	public bool has_CardId
	{
		get{return m_isHave_CardId;}
	}
	/// <summary>
	/// Before any assignment this returns 0, which can only be told apart from a transmitted 0 by
	/// has_CardId.
	/// </summary>
	public int CardId
	{
		get{return m_CardId;}
		set
		{
			m_CardId = value;
			m_isHave_CardId = true;
		}
	}

	#endregion




	#region Serialization, Deserialization, and helpers
	/// <summary>
	/// Starts from a fresh instance, so an absent field leaves CardId at 0 and has_CardId false.
	/// </summary>
	public static GC_CARD_COSPLY_UNLOCK Deserialize(Stream stream)
	{
		GC_CARD_COSPLY_UNLOCK instance = new GC_CARD_COSPLY_UNLOCK();
		Deserialize(stream, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK DeserializeLengthDelimited(Stream stream)
	{
		GC_CARD_COSPLY_UNLOCK instance = new GC_CARD_COSPLY_UNLOCK();
		GC_CARD_COSPLY_UNLOCK.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK DeserializeLength(Stream stream, int length)
	{
		GC_CARD_COSPLY_UNLOCK instance = new GC_CARD_COSPLY_UNLOCK();
		GC_CARD_COSPLY_UNLOCK.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK Deserialize(byte[] buffer)
	{
		GC_CARD_COSPLY_UNLOCK instance = new GC_CARD_COSPLY_UNLOCK();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK Deserialize(byte[] buffer, GC_CARD_COSPLY_UNLOCK instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK Deserialize(Stream stream, GC_CARD_COSPLY_UNLOCK instance)
	{
		// Keeps reading keys until ReadByte returns -1, so the stream must end where the message
		// ends; any trailing bytes would be parsed as further fields.
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				// Key 8 is field 1, varint. Bytes 08 96 01 decode to 150.
				case 8:
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK DeserializeLengthDelimited(Stream stream, GC_CARD_COSPLY_UNLOCK instance)
	{
		// The limit is absolute: with a prefix of 2 read at offset 10, Position is 11 and the
		// limit is 13.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		// Position can only be past the limit here, because the loop exits once it reaches the
		// limit.
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK DeserializeLength(Stream stream, int length, GC_CARD_COSPLY_UNLOCK instance)
	{
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
		return instance;
	}

	public static void Serialize(Stream stream, GC_CARD_COSPLY_UNLOCK instance)
	{
		// Casting int to ulong sign-extends, so values 0 to 127 take one varint byte while any
		// negative CardId takes ten.
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
	}

	public static byte[] SerializeToBytes(GC_CARD_COSPLY_UNLOCK instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, GC_CARD_COSPLY_UNLOCK instance)
	{
		byte[] buffer = GC_CARD_COSPLY_UNLOCK.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
	#endregion
}
}
