/*
 * Models a message with one integer, CardSkinId, stored as protobuf field 1 using a varint. Its
 * readers all share one loop: a key byte of 8 assigns the value through the setter, which also
 * sets has_CardSkinId. Any other key is decoded and skipped. The readers differ only in how they
 * find the end of the message, and the writers can add a varint length in front of the body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_CARD_COSPLY_UNLOCK_SKIN {

	#region Property CardSkinId

	/// <summary>
	/// Tracks whether CardSkinId was ever assigned, including by a reader; no member resets it.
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
	public static GC_CARD_COSPLY_UNLOCK_SKIN Deserialize(Stream stream)
	{
		GC_CARD_COSPLY_UNLOCK_SKIN instance = new GC_CARD_COSPLY_UNLOCK_SKIN();
		Deserialize(stream, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK_SKIN DeserializeLengthDelimited(Stream stream)
	{
		GC_CARD_COSPLY_UNLOCK_SKIN instance = new GC_CARD_COSPLY_UNLOCK_SKIN();
		GC_CARD_COSPLY_UNLOCK_SKIN.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK_SKIN DeserializeLength(Stream stream, int length)
	{
		GC_CARD_COSPLY_UNLOCK_SKIN instance = new GC_CARD_COSPLY_UNLOCK_SKIN();
		GC_CARD_COSPLY_UNLOCK_SKIN.DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// The array wrapper makes the end of the buffer the end of the message for the unbounded
	/// reader.
	/// </summary>
	public static GC_CARD_COSPLY_UNLOCK_SKIN Deserialize(byte[] buffer)
	{
		GC_CARD_COSPLY_UNLOCK_SKIN instance = new GC_CARD_COSPLY_UNLOCK_SKIN();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK_SKIN Deserialize(byte[] buffer, GC_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fields may come in any order and unknown ones are skipped. Reading stops cleanly only when
	/// the stream is exhausted.
	/// </summary>
	public static GC_CARD_COSPLY_UNLOCK_SKIN Deserialize(Stream stream, GC_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				// 8 = (1 << 3) | 0, so field 1 as a varint. Each occurrence overwrites the
				// previous value.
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

	public static GC_CARD_COSPLY_UNLOCK_SKIN DeserializeLengthDelimited(Stream stream, GC_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		// The varint prefix gives the body length. Adding Position after the prefix turns it into
		// the absolute offset where the body stops.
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
		// Catches a final field whose bytes extended beyond the declared body.
		if (stream.Position != limit)
			throw new InvalidOperationException("Read past max limit");
		return instance;
	}

	public static GC_CARD_COSPLY_UNLOCK_SKIN DeserializeLength(Stream stream, int length, GC_CARD_COSPLY_UNLOCK_SKIN instance)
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

	public static void Serialize(Stream stream, GC_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		// Written even when has_CardSkinId is false, so an unset value goes out as 0.
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.CardSkinId);
	}

	public static byte[] SerializeToBytes(GC_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The body is serialized first so its exact length can be written ahead of it.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, GC_CARD_COSPLY_UNLOCK_SKIN instance)
	{
		byte[] buffer = GC_CARD_COSPLY_UNLOCK_SKIN.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
	#endregion
}
}
