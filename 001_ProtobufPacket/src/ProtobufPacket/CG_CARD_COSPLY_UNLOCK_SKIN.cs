/*
 * Carries one integer, CardSkinId, as protobuf field 1 with varint encoding, using the same layout
 * and the same reader and writer set as the other one-field messages. A setter call, whether from
 * caller code or from any reader, marks the field present. The unbounded reader runs to end of
 * stream. The two bounded readers stop at a limit and fail if a field overruns it. The writers
 * produce key 8 followed by the varint value, optionally prefixed with the body length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class CG_CARD_COSPLY_UNLOCK_SKIN {

	#region Property CardSkinId

	/// <summary>
	/// Set only through the CardSkinId setter and never cleared, so reusing an instance for a
	/// second parse keeps it true.
	/// </summary>
	private bool m_isHave_CardSkinId;
	private int m_CardSkinId;
	public bool has_CardSkinId
	{
		get{return m_isHave_CardSkinId;}
	}
	public int CardSkinId
	{
		get{return m_CardSkinId;}
		set
		{
			m_CardSkinId = value;
			m_isHave_CardSkinId = true;
		}
	}

	#endregion




	#region Serialization, Deserialization, and helpers
	public static CG_CARD_COSPLY_UNLOCK_SKIN Deserialize(Stream stream)
	{
		CG_CARD_COSPLY_UNLOCK_SKIN instance = new CG_CARD_COSPLY_UNLOCK_SKIN();
		Deserialize(stream, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK_SKIN DeserializeLengthDelimited(Stream stream)
	{
		CG_CARD_COSPLY_UNLOCK_SKIN instance = new CG_CARD_COSPLY_UNLOCK_SKIN();
		CG_CARD_COSPLY_UNLOCK_SKIN.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK_SKIN DeserializeLength(Stream stream, int length)
	{
		CG_CARD_COSPLY_UNLOCK_SKIN instance = new CG_CARD_COSPLY_UNLOCK_SKIN();
		CG_CARD_COSPLY_UNLOCK_SKIN.DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// A MemoryStream over the array ends where the array ends, which is exactly the stop condition
	/// of the unbounded reader.
	/// </summary>
	public static CG_CARD_COSPLY_UNLOCK_SKIN Deserialize(byte[] buffer)
	{
		CG_CARD_COSPLY_UNLOCK_SKIN instance = new CG_CARD_COSPLY_UNLOCK_SKIN();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Merges into the given instance. If the buffer lacks field 1, CardSkinId keeps its earlier
	/// value.
	/// </summary>
	public static CG_CARD_COSPLY_UNLOCK_SKIN Deserialize(byte[] buffer, CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CG_CARD_COSPLY_UNLOCK_SKIN Deserialize(Stream stream, CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				// Key byte 8 means field 1, varint. Truncating to int undoes the sign extension
				// applied when writing.
				case 8:
					instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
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

	public static CG_CARD_COSPLY_UNLOCK_SKIN DeserializeLengthDelimited(Stream stream, CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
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
					instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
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

	public static CG_CARD_COSPLY_UNLOCK_SKIN DeserializeLength(Stream stream, int length, CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		// Same bounds logic as the prefixed form, but the caller supplies the byte count. A length
		// of 0 returns the instance unchanged.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// In a bounded read, running out of bytes before the limit is an error, unlike the
			// unbounded reader where -1 is the normal end.
			if (keyByte == -1)
				throw new EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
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

	public static void Serialize(Stream stream, CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.CardSkinId);
	}

	/// <summary>
	/// ToArray copies only the written bytes, so the result is exactly the message body.
	/// </summary>
	public static byte[] SerializeToBytes(CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The body is built first because its length must be written ahead of it as a varint. For
	/// CardSkinId 5 the output is 02 08 05.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CG_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		byte[] buffer = CG_CARD_COSPLY_UNLOCK_SKIN.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
	#endregion
}
}
