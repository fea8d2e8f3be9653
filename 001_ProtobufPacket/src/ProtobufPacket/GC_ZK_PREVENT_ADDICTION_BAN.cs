/*
 * Carries three optional strings, ZkTitle, ZkMsg and TraceId, as protocol buffer fields 1, 2 and
 * 3, each a length-delimited UTF-8 value. The Deserialize methods walk key bytes until the end of
 * the stream, the end given by a length prefix, or a length the caller passes, filling properties
 * through their setters, which also raise the has_ flags. Serialize writes each non-null string in
 * field order, and SerializeToBytes and SerializeLengthDelimited wrap it to produce a byte array
 * or a framed message on a shared stream.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_ZK_PREVENT_ADDICTION_BAN
{
	public GC_ZK_PREVENT_ADDICTION_BAN() {}

	/// <summary>
	/// Each has_ flag is raised by its property setter, even when the value assigned is null, and
	/// nothing here lowers it again.
	/// </summary>
	private bool m_isHave_ZkTitle;
	private string m_ZkTitle;
	private bool m_isHave_ZkMsg;
	private string m_ZkMsg;
	private bool m_isHave_TraceId;
	private string m_TraceId;

	public static GC_ZK_PREVENT_ADDICTION_BAN Deserialize(Stream stream)
	{
		GC_ZK_PREVENT_ADDICTION_BAN instance = new GC_ZK_PREVENT_ADDICTION_BAN();
		Deserialize(stream, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_BAN DeserializeLengthDelimited(Stream stream)
	{
		GC_ZK_PREVENT_ADDICTION_BAN instance = new GC_ZK_PREVENT_ADDICTION_BAN();
		GC_ZK_PREVENT_ADDICTION_BAN.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_BAN DeserializeLength(Stream stream, int length)
	{
		GC_ZK_PREVENT_ADDICTION_BAN instance = new GC_ZK_PREVENT_ADDICTION_BAN();
		GC_ZK_PREVENT_ADDICTION_BAN.DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// The whole array is parsed as one message, since reading runs until the MemoryStream is
	/// exhausted.
	/// </summary>
	public static GC_ZK_PREVENT_ADDICTION_BAN Deserialize(byte[] buffer)
	{
		GC_ZK_PREVENT_ADDICTION_BAN instance = new GC_ZK_PREVENT_ADDICTION_BAN();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static GC_ZK_PREVENT_ADDICTION_BAN Deserialize(byte[] buffer, GC_ZK_PREVENT_ADDICTION_BAN instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static GC_ZK_PREVENT_ADDICTION_BAN Deserialize(Stream stream, GC_ZK_PREVENT_ADDICTION_BAN instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			// Key bytes 10, 18 and 26 are fields 1, 2 and 3 with wire type 2, that is (n << 3) |
			// 2. A field that appears twice keeps its last value, and fields missing from the
			// input leave a reused instance's earlier values in place.
			switch (keyByte)
			{
				case 10:
					instance.ZkTitle = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.ZkMsg = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.TraceId = ProtocolParser.ReadString(stream);
					continue;
				// A known field number sent with another wire type, such as byte 8 for field 1 as
				// a varint, does not match these cases and is skipped rather than stored.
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

	public static GC_ZK_PREVENT_ADDICTION_BAN DeserializeLengthDelimited(Stream stream, GC_ZK_PREVENT_ADDICTION_BAN instance)
	{
		// The prefix is read first, and adding the current Position makes the limit absolute;
		// reading stops only when Position lands on it exactly.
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
				case 10:
					instance.ZkTitle = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.ZkMsg = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.TraceId = ProtocolParser.ReadString(stream);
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

	/// <summary>
	/// length counts bytes from the current position; if a string's bytes cross that boundary the
	/// loop sees Position beyond the limit and throws InvalidOperationException.
	/// </summary>
	public static GC_ZK_PREVENT_ADDICTION_BAN DeserializeLength(Stream stream, int length, GC_ZK_PREVENT_ADDICTION_BAN instance)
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
				case 10:
					instance.ZkTitle = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.ZkMsg = ProtocolParser.ReadString(stream);
					continue;
				case 26:
					instance.TraceId = ProtocolParser.ReadString(stream);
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
	/// <summary>
	/// A null string is left out even when its has_ flag is true, while an empty string is written
	/// as its key and a zero length, 0A 00. Example: ZkTitle "ab" gives 0A 02 61 62.
	/// </summary>
	public static void Serialize(Stream stream, GC_ZK_PREVENT_ADDICTION_BAN instance)
	{
		if (instance.ZkTitle != null)
		{
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ZkTitle));
		}
		if (instance.ZkMsg != null)
		{
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ZkMsg));
		}
		if (instance.TraceId != null)
		{
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.TraceId));
		}
	}

	public static byte[] SerializeToBytes(GC_ZK_PREVENT_ADDICTION_BAN instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The varint prefix is the byte count of the body produced by SerializeToBytes, which
	/// DeserializeLengthDelimited reads back to find where the message ends.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, GC_ZK_PREVENT_ADDICTION_BAN instance)
	{
		byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
  	public bool has_ZkTitle
	{
    		get{ return this.m_isHave_ZkTitle; }
	}
  	public string ZkTitle
	{
	    	get{ return this.m_ZkTitle; }
	    	set
	    	{
			this.m_ZkTitle = value; 
			this.m_isHave_ZkTitle = true; 
		}
	}
  	public bool has_ZkMsg
	{
    		get{ return this.m_isHave_ZkMsg; }
	}
  	public string ZkMsg
	{
	    	get{ return this.m_ZkMsg; }
	    	set
	    	{
			this.m_ZkMsg = value; 
			this.m_isHave_ZkMsg = true; 
		}
	}
  	public bool has_TraceId
	{
    		get{ return this.m_isHave_TraceId; }
	}
  	public string TraceId
	{
	    	get{ return this.m_TraceId; }
	    	set
	    	{
			this.m_TraceId = value; 
			this.m_isHave_TraceId = true; 
		}
	}
}
} 
