/*
 * Carries two optional strings, JsonStr and TraceId, as protocol buffer fields 1 and 2, each
 * written as a length-delimited UTF-8 value. Reading dispatches on each key byte and stores
 * matches through the property setters, which raise the matching has_ flag; other keys are decoded
 * in full and their values skipped. Writing emits only non-null strings, in field order. The
 * length-delimited methods add or consume a varint byte count so the message can sit among others
 * on one stream.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
[global::System.Serializable]
public class GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY
{
	public GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY() {}

	/// <summary>
	/// Raised by the JsonStr setter on any assignment, null included; Serialize looks at the
	/// string, not at this flag.
	/// </summary>
	private bool m_isHave_JsonStr;
	private string m_JsonStr;
	private bool m_isHave_TraceId;
	private string m_TraceId;

	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY Deserialize(Stream stream)
	{
		GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance = new GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY();
		Deserialize(stream, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY DeserializeLengthDelimited(Stream stream)
	{
		GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance = new GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY();
		GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY DeserializeLength(Stream stream, int length)
	{
		GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance = new GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY();
		GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY Deserialize(byte[] buffer)
	{
		GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance = new GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	/// <summary>
	/// Fills the given instance rather than a new one, so fields absent from the buffer keep
	/// whatever the instance already held.
	/// </summary>
	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY Deserialize(byte[] buffer, GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY Deserialize(Stream stream, GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			// Byte 10 is field 1 and byte 18 is field 2, both with wire type 2 ((n << 3) | 2); a
			// repeated field overwrites the earlier value.
			switch (keyByte)
			{
				case 10:
					instance.JsonStr = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.TraceId = ProtocolParser.ReadString(stream);
					continue;
				// Unmatched bytes, such as a third field at byte 26 or field 1 sent as a varint at
				// byte 8, are decoded as a key and skipped, so extra fields are tolerated; only
				// field number 0 is rejected.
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

	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY DeserializeLengthDelimited(Stream stream, GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		// Reading the prefix moves Position past it, so the limit counts body bytes only; the body
		// must end exactly at the limit.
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
					instance.JsonStr = ProtocolParser.ReadString(stream);
					continue;
				case 18:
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

	public static GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY DeserializeLength(Stream stream, int length, GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		// The caller supplies the body length without a prefix; reaching the end of the stream
		// before the limit raises EndOfStreamException.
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
					instance.JsonStr = ProtocolParser.ReadString(stream);
					continue;
				case 18:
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
	/// Example: JsonStr "{}" and TraceId "x" give 0A 02 7B 7D 12 01 78; with both null the output
	/// is empty.
	/// </summary>
	public static void Serialize(Stream stream, GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		if (instance.JsonStr != null)
		{
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.JsonStr));
		}
		if (instance.TraceId != null)
		{
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.TraceId));
		}
	}

	public static byte[] SerializeToBytes(GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY instance)
	{
		// The body is serialized into its own buffer first so its exact length can be written
		// ahead of it as a varint.
		byte[] buffer = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
  	public bool has_JsonStr
	{
    		get{ return this.m_isHave_JsonStr; }
	}
  	public string JsonStr
	{
	    	get{ return this.m_JsonStr; }
	    	set
	    	{
			this.m_JsonStr = value; 
			this.m_isHave_JsonStr = true; 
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
