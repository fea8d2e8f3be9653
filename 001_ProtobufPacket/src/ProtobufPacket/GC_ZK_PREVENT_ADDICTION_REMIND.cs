/*
 * Carries three optional strings, ZkTitle, ZkMsg and TraceId, in protocol buffer wire format as
 * fields 1, 2 and 3, each length-delimited UTF-8. The three Deserialize forms differ only in where
 * they stop: at the end of the stream, at the end given by a varint length prefix, or after a
 * length the caller gives. Values pass through the property setters, so each field read also
 * raises its has_ flag. Serialize writes non-null strings in field order, and the other writers
 * wrap it for byte arrays or framed streams.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_ZK_PREVENT_ADDICTION_REMIND
{
	public GC_ZK_PREVENT_ADDICTION_REMIND() {}

	/// <summary>
	/// Only the ZkTitle setter raises this flag; a freshly built instance reports every has_ flag
	/// as false.
	/// </summary>
	private bool m_isHave_ZkTitle;
	private string m_ZkTitle;
	private bool m_isHave_ZkMsg;
	private string m_ZkMsg;
	private bool m_isHave_TraceId;
	private string m_TraceId;

	/// <summary>
	/// Reads until the stream's end, so the stream must contain this message alone; trailing bytes
	/// would be read as further fields.
	/// </summary>
	public static GC_ZK_PREVENT_ADDICTION_REMIND Deserialize(Stream stream)
	{
		GC_ZK_PREVENT_ADDICTION_REMIND instance = new GC_ZK_PREVENT_ADDICTION_REMIND();
		Deserialize(stream, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_REMIND DeserializeLengthDelimited(Stream stream)
	{
		GC_ZK_PREVENT_ADDICTION_REMIND instance = new GC_ZK_PREVENT_ADDICTION_REMIND();
		GC_ZK_PREVENT_ADDICTION_REMIND.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_REMIND DeserializeLength(Stream stream, int length)
	{
		GC_ZK_PREVENT_ADDICTION_REMIND instance = new GC_ZK_PREVENT_ADDICTION_REMIND();
		GC_ZK_PREVENT_ADDICTION_REMIND.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_REMIND Deserialize(byte[] buffer)
	{
		GC_ZK_PREVENT_ADDICTION_REMIND instance = new GC_ZK_PREVENT_ADDICTION_REMIND();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static GC_ZK_PREVENT_ADDICTION_REMIND Deserialize(byte[] buffer, GC_ZK_PREVENT_ADDICTION_REMIND instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static GC_ZK_PREVENT_ADDICTION_REMIND Deserialize(Stream stream, GC_ZK_PREVENT_ADDICTION_REMIND instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			// Keys 10, 18 and 26 stand for fields 1, 2 and 3 with wire type 2, computed as (n <<
			// 3) | 2. The last occurrence of a field wins.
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
				// Field numbers above 15, or known fields sent with a wire type other than 2, miss
				// the single-byte cases and are decoded through ReadKey and skipped; field 0 stops
				// parsing with an exception.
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

	public static GC_ZK_PREVENT_ADDICTION_REMIND DeserializeLengthDelimited(Stream stream, GC_ZK_PREVENT_ADDICTION_REMIND instance)
	{
		// The prefix is converted to an absolute end position; a value that crosses it triggers
		// InvalidOperationException, and a stream that ends early triggers EndOfStreamException.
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

	public static GC_ZK_PREVENT_ADDICTION_REMIND DeserializeLength(Stream stream, int length, GC_ZK_PREVENT_ADDICTION_REMIND instance)
	{
		// The limit is measured from the stream's current Position, so the stream must already sit
		// at the first key byte of the body.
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
	/// Strings are checked for null rather than through has_ flags, so a field set to null is
	/// omitted while an empty string is written as key plus zero length. Example: ZkMsg "hi" alone
	/// gives 12 02 68 69.
	/// </summary>
	public static void Serialize(Stream stream, GC_ZK_PREVENT_ADDICTION_REMIND instance)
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

	public static byte[] SerializeToBytes(GC_ZK_PREVENT_ADDICTION_REMIND instance)
	{
		// ToArray copies out the bytes written; the MemoryStream is disposed after the copy is
		// taken.
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, GC_ZK_PREVENT_ADDICTION_REMIND instance)
	{
		// The length is known only after serializing, which is why the body goes to an array
		// before the varint prefix and the bytes are written.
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
