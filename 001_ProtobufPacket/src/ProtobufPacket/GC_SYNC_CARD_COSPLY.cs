/*
 * Wraps one nested message of type _DBCosplyData as protobuf field 1 with wire type 2, meaning a
 * varint byte count followed by that many bytes. The readers hand the nested bytes to
 * _DBCosplyData. They create a new nested object if none is attached, or pass the existing one so
 * it is filled in place. Serialize refuses a null nested object, then writes the key, the nested
 * length and the nested bytes, which it first builds in a temporary MemoryStream to learn their
 * size. SerializeToBytes and SerializeLengthDelimited wrap that output the same way as the
 * one-integer messages.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_SYNC_CARD_COSPLY {

	#region Property CosplyData

	/// <summary>
	/// The setter raises this flag even when null is assigned, and the readers and Serialize test
	/// CosplyData for null rather than this flag.
	/// </summary>
	private bool m_isHave_CosplyData;
	private _DBCosplyData m_CosplyData;
	public bool has_CosplyData
	{
		get{return m_isHave_CosplyData;}
	}
	public _DBCosplyData CosplyData
	{
		get{return m_CosplyData;}
		set
		{
			m_CosplyData = value;
			m_isHave_CosplyData = true;
		}
	}

	#endregion




	#region Serialization, Deserialization, and helpers
	public static GC_SYNC_CARD_COSPLY Deserialize(Stream stream)
	{
		GC_SYNC_CARD_COSPLY instance = new GC_SYNC_CARD_COSPLY();
		Deserialize(stream, instance);
		return instance;
	}

	public static GC_SYNC_CARD_COSPLY DeserializeLengthDelimited(Stream stream)
	{
		GC_SYNC_CARD_COSPLY instance = new GC_SYNC_CARD_COSPLY();
		GC_SYNC_CARD_COSPLY.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_SYNC_CARD_COSPLY DeserializeLength(Stream stream, int length)
	{
		GC_SYNC_CARD_COSPLY instance = new GC_SYNC_CARD_COSPLY();
		GC_SYNC_CARD_COSPLY.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static GC_SYNC_CARD_COSPLY Deserialize(byte[] buffer)
	{
		GC_SYNC_CARD_COSPLY instance = new GC_SYNC_CARD_COSPLY();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static GC_SYNC_CARD_COSPLY Deserialize(byte[] buffer, GC_SYNC_CARD_COSPLY instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static GC_SYNC_CARD_COSPLY Deserialize(Stream stream, GC_SYNC_CARD_COSPLY instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				// Key 10 is (field 1 << 3) | wire type 2. A second occurrence of the field is read
				// into the object already attached, not into a replacement.
				case 10:
					if(instance.CosplyData == null)
						instance.CosplyData = _DBCosplyData.DeserializeLengthDelimited(stream);
					else
						_DBCosplyData.DeserializeLengthDelimited(stream, instance.CosplyData);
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

	public static GC_SYNC_CARD_COSPLY DeserializeLengthDelimited(Stream stream, GC_SYNC_CARD_COSPLY instance)
	{
		// The nested read advances this stream's Position, so its bytes count against the outer
		// limit, and an oversized nested length is caught by the check after the loop.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			switch (keyByte)
			{
				case 10:
					if(instance.CosplyData == null)
						instance.CosplyData = _DBCosplyData.DeserializeLengthDelimited(stream);
					else
						_DBCosplyData.DeserializeLengthDelimited(stream, instance.CosplyData);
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

	public static GC_SYNC_CARD_COSPLY DeserializeLength(Stream stream, int length, GC_SYNC_CARD_COSPLY instance)
	{
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new EndOfStreamException();
			switch (keyByte)
			{
				case 10:
					if(instance.CosplyData == null)
						instance.CosplyData = _DBCosplyData.DeserializeLengthDelimited(stream);
					else
						_DBCosplyData.DeserializeLengthDelimited(stream, instance.CosplyData);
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

	public static void Serialize(Stream stream, GC_SYNC_CARD_COSPLY instance)
	{
		// This check runs before the key byte is written, so a null CosplyData leaves the stream
		// untouched.
		if(instance.CosplyData == null)
			throw new ArgumentNullException("CosplyData", "Required by proto specification.");
		stream.WriteByte(10);
		// The nested body goes to a scratch stream first because its length must be written before
		// it.
		using (var ms = new MemoryStream())
		{
			_DBCosplyData.Serialize(ms, instance.CosplyData);
			var size = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, size);
			// GetBuffer returns the internal array, which may be longer than the data, so only
			// size bytes are written.
			stream.Write(ms.GetBuffer(), 0, (int)size);
		}
	}

	public static byte[] SerializeToBytes(GC_SYNC_CARD_COSPLY instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The output is the outer length, then 0A, then the nested length and the nested bytes, so
	/// each level carries its own byte count.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, GC_SYNC_CARD_COSPLY instance)
	{
		byte[] buffer = GC_SYNC_CARD_COSPLY.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
	#endregion
}
}
