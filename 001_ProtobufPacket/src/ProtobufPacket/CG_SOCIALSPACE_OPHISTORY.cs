/*
 * Holds a space owner guid and an operation type and converts them to and from protocol buffer
 * wire format using the SilentOrbit ProtocolParser helpers. Each property setter also raises a
 * has_ flag, so a value read from the stream is marked as present. The convenience overloads
 * create an instance and pass it to one of three readers, which differ only in where the message
 * ends. Deserialize reads to the end of the stream, DeserializeLengthDelimited first reads a
 * varint length prefix, and DeserializeLength takes the length from the caller. Serialize writes
 * both fields, and SerializeLengthDelimited puts the output's byte length in front so the
 * length-delimited reader can consume it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[global::System.Serializable]
public class CG_SOCIALSPACE_OPHISTORY
{
	
	/// <summary>
	/// Values come from the raw varint number, and a number outside these members is still stored
	/// in OpType because a C# enum cast does not check its range.
	/// </summary>
	public enum OPTYPE
	{
		GIFT = 0,
		FLOWER = 1,
	}
	
	public CG_SOCIALSPACE_OPHISTORY()
	{
	}
	public static CG_SOCIALSPACE_OPHISTORY Deserialize(Stream stream)
	{
		CG_SOCIALSPACE_OPHISTORY result = new CG_SOCIALSPACE_OPHISTORY();
		Deserialize(stream, result);
		return result;
	}
	
	/// <summary>
	/// Only the SpaceOwnerGuid setter sets this, and nothing clears it; Serialize in this class
	/// writes the field whether or not it is set.
	/// </summary>
	private bool m_isHave_SpaceOwnerGuid;
	private ulong m_SpaceOwnerGuid;
	public bool has_SpaceOwnerGuid {
		get {return m_isHave_SpaceOwnerGuid;}
	}
	/// <summary>
	/// 空间主人的guid
	/// </summary>
	public ulong SpaceOwnerGuid {
		get {
			return m_SpaceOwnerGuid;
		}
		set {
			m_SpaceOwnerGuid = value;
			m_isHave_SpaceOwnerGuid = true;
		}
	}
	private bool m_isHave_OpType;
	private CG_SOCIALSPACE_OPHISTORY.OPTYPE m_OpType;
	public bool has_OpType {
		get {return m_isHave_OpType;}
	}
	/// <summary>
	/// 类型
	/// </summary>
	public CG_SOCIALSPACE_OPHISTORY.OPTYPE OpType {
		get {
			return m_OpType;
		}
		set {
			m_OpType = value;
			m_isHave_OpType = true;
		}
	}
	
	public static CG_SOCIALSPACE_OPHISTORY DeserializeLengthDelimited(Stream stream)
	{
		CG_SOCIALSPACE_OPHISTORY result = new CG_SOCIALSPACE_OPHISTORY();
		DeserializeLengthDelimited(stream, result);
		return result;
	}
	
	public static CG_SOCIALSPACE_OPHISTORY DeserializeLength(Stream stream, int length)
	{
		CG_SOCIALSPACE_OPHISTORY result = new CG_SOCIALSPACE_OPHISTORY();
		DeserializeLength(stream, length, result);
		return result;
	}
	
	public static CG_SOCIALSPACE_OPHISTORY Deserialize(byte[] buffer)
	{
		CG_SOCIALSPACE_OPHISTORY result = new CG_SOCIALSPACE_OPHISTORY();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, result);
		return result;
	}

	public static CG_SOCIALSPACE_OPHISTORY Deserialize(byte[] buffer, CG_SOCIALSPACE_OPHISTORY instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}


	/// <summary>
	/// Reads key bytes until ReadByte returns -1, so the message is taken to fill the rest of the
	/// stream, and an empty stream yields an instance with no fields set. Single-byte keys are the
	/// wire key (field &lt;&lt; 3) | wire type: 8 is field 1 as a varint and 16 is field 2 as a
	/// varint. Fields already set on the instance keep their values when the stream does not
	/// contain them.
	/// </summary>
	public static CG_SOCIALSPACE_OPHISTORY Deserialize(Stream stream, CG_SOCIALSPACE_OPHISTORY instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				case 8:
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					// ReadUInt64 returns a ulong that is narrowed to the enum; for example, a
					// varint 1 becomes FLOWER.
					instance.OpType = (CG_SOCIALSPACE_OPHISTORY.OPTYPE)ProtocolParser.ReadUInt64(stream);
					continue;
				// Any other byte is either the start of a multi-byte key or an unknown field.
				// ReadKey completes the key, field number 0 is rejected, and SkipKey moves past
				// the value so that unrecognised fields don't stop decoding.
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	public static CG_SOCIALSPACE_OPHISTORY DeserializeLengthDelimited(Stream stream, CG_SOCIALSPACE_OPHISTORY instance)
	{
		// The length prefix counts the bytes after itself, and limit is the absolute stream
		// position where this message ends; for example, position 10 with length 4 gives limit 14.
		long length = (long)ProtocolParser.ReadUInt32(stream);
		long limit = stream.Position + length;
		while (true)
		{
			// This check runs only before each key, so a value that runs past limit is caught on
			// the next pass, where Position > limit throws.
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			// Unlike Deserialize, running out of stream before limit is an error, because the
			// prefix promised more bytes.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
			switch (keyByte)
			{
				case 8:
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.OpType = (CG_SOCIALSPACE_OPHISTORY.OPTYPE)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	public static CG_SOCIALSPACE_OPHISTORY DeserializeLength(Stream stream, int length, CG_SOCIALSPACE_OPHISTORY instance)
	{
		// Runs the same loop as DeserializeLengthDelimited, but the caller supplies the byte
		// count. A length of 0 returns the instance at once, and a negative length puts limit
		// behind Position, which throws before any key is read.
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
			switch (keyByte)
			{
				case 8:
					instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.OpType = (CG_SOCIALSPACE_OPHISTORY.OPTYPE)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	/// <summary>
	/// Writes field 1 and then field 2, always both, so an unset field goes out as 0; for example,
	/// guid 5 with FLOWER gives the bytes 8, 5, 16, 1.
	/// </summary>
	public static void Serialize(Stream stream, CG_SOCIALSPACE_OPHISTORY instance)
	{
		stream.WriteByte(8);
		ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
		stream.WriteByte(16);
		ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);
	}
	
	
	public static byte[] SerializeToBytes(CG_SOCIALSPACE_OPHISTORY instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// The message is serialized to a buffer first so that its size is known before the varint
	/// length is written ahead of it.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CG_SOCIALSPACE_OPHISTORY instance)
	{
		byte[] buffer = CG_SOCIALSPACE_OPHISTORY.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
		ProtocolParser.WriteUInt32(stream, length);
		stream.Write(buffer, 0, buffer.Length);
	}

}

}
