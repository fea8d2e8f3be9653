/*
 * Carries one optional integer, GuildOperation, in protocol buffer wire format as field 1, encoded
 * as a varint. Each Deserialize variant creates or fills an instance by reading key bytes and
 * dispatching on them, while Serialize writes the field only after its setter has run. The
 * length-delimited pair frames the message with a varint byte count so that several messages can
 * share one stream; reading such a frame needs a stream whose Position can be read.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
[global::System.Serializable]
public class CG_REFRESH_GUILD_MEMBERS
{
	public CG_REFRESH_GUILD_MEMBERS() {}

	/// <summary>
	/// Raised only by the GuildOperation setter and never cleared here, so once true it stays true
	/// for the life of the instance.
	/// </summary>
	private bool m_isHave_GuildOperation;
	private int m_GuildOperation;

	/// <summary>
	/// Reads until the stream reports its end, so the stream must hold exactly one message; any
	/// bytes after it are parsed as further fields.
	/// </summary>
	public static CG_REFRESH_GUILD_MEMBERS Deserialize(Stream stream)
	{
		CG_REFRESH_GUILD_MEMBERS instance = new CG_REFRESH_GUILD_MEMBERS();
		Deserialize(stream, instance);
		return instance;
	}

	public static CG_REFRESH_GUILD_MEMBERS DeserializeLengthDelimited(Stream stream)
	{
		CG_REFRESH_GUILD_MEMBERS instance = new CG_REFRESH_GUILD_MEMBERS();
		CG_REFRESH_GUILD_MEMBERS.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CG_REFRESH_GUILD_MEMBERS DeserializeLength(Stream stream, int length)
	{
		CG_REFRESH_GUILD_MEMBERS instance = new CG_REFRESH_GUILD_MEMBERS();
		CG_REFRESH_GUILD_MEMBERS.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CG_REFRESH_GUILD_MEMBERS Deserialize(byte[] buffer)
	{
		CG_REFRESH_GUILD_MEMBERS instance = new CG_REFRESH_GUILD_MEMBERS();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static CG_REFRESH_GUILD_MEMBERS Deserialize(byte[] buffer, CG_REFRESH_GUILD_MEMBERS instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static CG_REFRESH_GUILD_MEMBERS Deserialize(Stream stream, CG_REFRESH_GUILD_MEMBERS instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). If the field repeats, the last
			// value wins, and an instance passed in keeps its old value when the field is absent.
			switch (keyByte)
			{
				case 8:
					// The 64-bit read is truncated to int, which reverses Serialize's
					// sign-extending cast: -1 goes out as a ten-byte varint and comes back as -1.
					instance.GuildOperation = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					// Any other first byte, including field 1 sent with another wire type or a key
					// longer than one byte, is decoded as a full key and its value skipped; field
					// number 0 is treated as corrupt input.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}

	public static CG_REFRESH_GUILD_MEMBERS DeserializeLengthDelimited(Stream stream, CG_REFRESH_GUILD_MEMBERS instance)
	{
		// Turns the varint byte count into an absolute end position; parsing must stop exactly
		// there, throws if a field runs past it, and throws EndOfStreamException if the stream
		// ends first.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.GuildOperation = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}

	public static CG_REFRESH_GUILD_MEMBERS DeserializeLength(Stream stream, int length, CG_REFRESH_GUILD_MEMBERS instance)
	{
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.GuildOperation = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}
	public static void Serialize(Stream stream, CG_REFRESH_GUILD_MEMBERS instance)
	{
		if (instance.has_GuildOperation)
		{
			// Example: GuildOperation = 300 writes 08 AC 02, and a value of 0 still writes 08 00,
			// because presence comes from the flag, not from the value.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.GuildOperation);
		}
	}

	public static byte[] SerializeToBytes(CG_REFRESH_GUILD_MEMBERS instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CG_REFRESH_GUILD_MEMBERS instance)
	{
		// The body is built in memory first because its length must be written before it.
		byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
  	public bool has_GuildOperation
	{
    		get{ return this.m_isHave_GuildOperation; }
	}
  	public int GuildOperation
	{
	    	get{ return this.m_GuildOperation; }
	    	set
	    	{
			this.m_GuildOperation = value; 
			this.m_isHave_GuildOperation = true; 
		}
	}
}
} 
