/*
 * Reads and writes a protobuf message with three optional fields: an addition type, a count and a
 * flag, using SilentOrbit's ProtocolParser for varints and keys. Every static Deserialize overload
 * ends in one of three loops. One reads until the stream runs out, one stops at a length given by
 * a varint prefix, and one stops at a length the caller passes. Each loop first resets addType to
 * QQLogin, then handles the key bytes 8, 16 and 24 and skips any other field. Serialize always
 * writes addType, and writes the other two only when their setters have marked them present.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
[global::System.Serializable]
public class _DROP_ADDITION {
	/// <summary>
	/// Each value has a flag that only its property setter sets to true; the has_ properties expose
	/// these flags, and Serialize checks two of them.
	/// </summary>
	private bool m_isHave_addType = false;
	private ADDITION_TYPE m_addType;
	private bool m_isHave_addCount = false;
	private int m_addCount;
	private bool m_isHave_augurOverFlow = false;
	private bool m_augurOverFlow;
	public enum ADDITION_TYPE {
	/// <summary>
	/// QQ黄钻加成
	/// </summary>
	QQLogin = 1,
	/// <summary>
	/// QQ会员加成
	/// </summary>
	QQVip = 2,
	/// <summary>
	/// 占卜加成
	/// </summary>
	Augur = 3,
	/// <summary>
	///卡牌之恋加成
	/// </summary>
	CardLove = 4,
	/// <summary>
	///活动预告加成
	/// </summary>
	AwardExtra = 5,
	}

	public static _DROP_ADDITION Deserialize(Stream stream)
	{
		_DROP_ADDITION instance = new _DROP_ADDITION();
		Deserialize(stream, instance);
		return instance;
	}

	public static _DROP_ADDITION DeserializeLengthDelimited(Stream stream)
	{
		_DROP_ADDITION instance = new _DROP_ADDITION();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static _DROP_ADDITION DeserializeLength(Stream stream, int length)
	{
		_DROP_ADDITION instance = new _DROP_ADDITION();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static _DROP_ADDITION Deserialize(byte[] buffer)
	{
		_DROP_ADDITION instance = new _DROP_ADDITION();
		using (MemoryStream ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static _DROP_ADDITION Deserialize(byte[] buffer, _DROP_ADDITION instance)
	{
		using (MemoryStream ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static _DROP_ADDITION Deserialize(Stream stream, _DROP_ADDITION instance)
	{
		// Going through the property marks has_addType true, so it reads as present even when the
		// stream lacks field 1; an empty stream yields QQLogin.
		instance.addType = ADDITION_TYPE.QQLogin;
		while (true)
		{
			int num = stream.ReadByte();
			if (num == -1)
			{
				break;
			}
			switch (num)
			{
			case 8:
				// Key byte 8 is field 1 with varint wire type (1 << 3 | 0). The varint is narrowed
				// to int and cast to the enum, so numbers outside the enum stay as raw values.
				instance.addType = (ADDITION_TYPE)(int)ProtocolParser.ReadUInt64(stream);
				break;
			case 16:
				instance.addCount = (int)ProtocolParser.ReadUInt64(stream);
				break;
			case 24:
				instance.augurOverFlow = ProtocolParser.ReadBool(stream);
				break;
			default:
				{
					// Any other byte is taken as the start of a key, which ReadKey may extend with
					// further varint bytes. Field 0 is never valid in protobuf, so it aborts; any
					// other field is skipped by its wire type.
					SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field != 0)
					{
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
			}
		}
		return instance;
	}

	public static _DROP_ADDITION DeserializeLengthDelimited(Stream stream, _DROP_ADDITION instance)
	{
		instance.addType = ADDITION_TYPE.QQLogin;
		// The prefix counts bytes, and adding Position gives the absolute end: a prefix of 4 read
		// up to position 10 means stop at 14.
		long num = (long)ProtocolParser.ReadUInt32(stream);
		num += stream.Position;
		while (true)
		{
			if (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					// Inside a bounded message, running out early is an error, unlike the
					// unbounded loop, where -1 is the normal end.
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.addType = (ADDITION_TYPE)(int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:
					instance.addCount = (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 24:
					instance.augurOverFlow = ProtocolParser.ReadBool(stream);
					break;
				default:
					{
						SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field != 0)
						{
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
				}
				continue;
			}
			// Landing exactly on the end succeeds; a value that crosses the end leaves Position
			// past it and throws.
			if (stream.Position == num)
			{
				break;
			}
			throw new InvalidOperationException("Read past max limit");
		}
		return instance;
	}

	public static _DROP_ADDITION DeserializeLength(Stream stream, int length, _DROP_ADDITION instance)
	{
		instance.addType = ADDITION_TYPE.QQLogin;
		// Same bounds logic as the prefixed form, but the caller supplies the length and no prefix
		// is read.
		long num = stream.Position + length;
		while (true)
		{
			if (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.addType = (ADDITION_TYPE)(int)ProtocolParser.ReadUInt64(stream);
					break;
				case 16:
					instance.addCount = (int)ProtocolParser.ReadUInt64(stream);
					break;
				case 24:
					instance.augurOverFlow = ProtocolParser.ReadBool(stream);
					break;
				default:
					{
						SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
						uint field = key.Field;
						if (field != 0)
						{
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
				}
				continue;
			}
			if (stream.Position == num)
			{
				break;
			}
			throw new InvalidOperationException("Read past max limit");
		}
		return instance;
	}

	public static void Serialize(Stream stream, _DROP_ADDITION instance)
	{
		// addType is written whether or not has_addType is set.
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.addType);
		if (instance.has_addCount)
		{
			stream.WriteByte(16);
			// A negative count cast to ulong becomes very large, so its varint takes ten bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.addCount);
		}
		if (instance.has_augurOverFlow)
		{
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.augurOverFlow);
		}
	}

	public static byte[] SerializeToBytes(_DROP_ADDITION instance)
	{
		using (MemoryStream stream = new MemoryStream())
		{
			Serialize(stream, instance);
			return stream.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, _DROP_ADDITION instance)
	{
		// Serializing into a buffer first gives the exact length to write ahead of the body, the
		// prefix that DeserializeLengthDelimited expects.
		byte[] bytes = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
		stream.Write(bytes, 0, bytes.Length);
	}

	public bool has_addType
	{
		get
		{
			return m_isHave_addType;
		}
	}

	public ADDITION_TYPE addType
	{
		get
		{
			return m_addType;
		}
		set
		{
			m_addType = value;
			m_isHave_addType = true;
		}
	}

	public bool has_addCount
	{
		get
		{
			return m_isHave_addCount;
		}
	}

	/// <summary>
	/// The setter marks the field present even for 0, so Serialize then writes it.
	/// </summary>
	public int addCount
	{
		get
		{
			return m_addCount;
		}
		set
		{
			m_addCount = value;
			m_isHave_addCount = true;
		}
	}

	public bool has_augurOverFlow
	{
		get
		{
			return m_isHave_augurOverFlow;
		}
	}

	public bool augurOverFlow
	{
		get
		{
			return m_augurOverFlow;
		}
		set
		{
			m_augurOverFlow = value;
			m_isHave_augurOverFlow = true;
		}
	}
}
}
