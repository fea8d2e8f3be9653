/*
 * Holds one integer, CardId, and converts it to and from protocol buffer bytes as field 1 with
 * varint wire type. The setter both stores the value and raises a presence flag, and every reader
 * assigns through that setter, so has_CardId is true after parsing only if field 1 appeared. The
 * three stream readers differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or at a length the caller gives. Serialize writes the key and the value,
 * SerializeToBytes captures that output, and SerializeLengthDelimited puts its byte count in
 * front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class CG_CARD_COSPLY_UNLOCK {

	#region Property CardId

	private bool m_isHave_CardId;
	private int m_CardId;
	public bool has_CardId
	{
		get{return m_isHave_CardId;}
	}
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
	public static CG_CARD_COSPLY_UNLOCK Deserialize(Stream stream)
	{
		CG_CARD_COSPLY_UNLOCK instance = new CG_CARD_COSPLY_UNLOCK();
		Deserialize(stream, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK DeserializeLengthDelimited(Stream stream)
	{
		CG_CARD_COSPLY_UNLOCK instance = new CG_CARD_COSPLY_UNLOCK();
		CG_CARD_COSPLY_UNLOCK.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK DeserializeLength(Stream stream, int length)
	{
		CG_CARD_COSPLY_UNLOCK instance = new CG_CARD_COSPLY_UNLOCK();
		CG_CARD_COSPLY_UNLOCK.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK Deserialize(byte[] buffer)
	{
		CG_CARD_COSPLY_UNLOCK instance = new CG_CARD_COSPLY_UNLOCK();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK Deserialize(byte[] buffer, CG_CARD_COSPLY_UNLOCK instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK Deserialize(Stream stream, CG_CARD_COSPLY_UNLOCK instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				// Key byte 8 is (field 1 << 3) | wire type 0. The varint is cast back to int, so a
				// CardId of -1 arrives as the 64-bit all-ones value and truncates back to -1. A
				// repeated field 1 leaves the last value.
				case 8:
					instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Any other key is decoded in full and skipped, so unknown fields are
					// tolerated, but field number 0 is not a legal protobuf field and is rejected
					// as corrupt input.
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK DeserializeLengthDelimited(Stream stream, CG_CARD_COSPLY_UNLOCK instance)
	{
		// The prefix counts only the bytes after itself, so the end is Position after the prefix
		// plus that count; for 02 08 05 read from offset 0, the limit is 1 + 2 = 3. The stream
		// must report Position.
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
		// A value that runs across the limit leaves Position past it, and this check turns that
		// into an error instead of returning a message built from a neighbour's bytes.
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK DeserializeLength(Stream stream, int length, CG_CARD_COSPLY_UNLOCK instance)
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

	/// <summary>
	/// The field is written whether or not has_CardId is set, so a fresh instance becomes 08 00 and
	/// CardId 5 becomes 08 05.
	/// </summary>
	public static void Serialize(Stream stream, CG_CARD_COSPLY_UNLOCK instance)
	{
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
	}

	public static byte[] SerializeToBytes(CG_CARD_COSPLY_UNLOCK instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CG_CARD_COSPLY_UNLOCK instance)
	{
		byte[] buffer = CG_CARD_COSPLY_UNLOCK.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
	#endregion
}
}
