/*
 * Reads and writes a message holding a single repeated field, a list of embedded _QUARTZ messages,
 * in the protocol buffer wire format through the SilentOrbit ProtocolParser helpers. The static
 * Deserialize overloads differ only in where parsing stops: at end of stream, at a leading varint
 * length, or at a caller-given byte count. All of them pass each field 1 entry to
 * _QUARTZ.DeserializeLengthDelimited and skip any other field. Serialize writes every entry with
 * key byte 0x0A and a length prefix, and SerializeToBytes and SerializeLengthDelimited wrap it.
 */
namespace ProtobufPacket {

// _ORBMENT
[global::System.Serializable]
public class _ORBMENT
{
//----------------------------------------
    private bool m_isHave_QuartzSlot = false;


    /// <summary>
    /// Starts as an empty list, so decoding appends to it. m_isHave_QuartzSlot becomes true only
    /// when the QuartzSlot setter runs, and the decoders call that setter only when the list is
    /// null.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZ> m_QuartzSlot = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZ>();



//----------------------------------------


	public _ORBMENT()
	{
	}
	
	public static _ORBMENT Deserialize(global::System.IO.Stream stream)
	{
		_ORBMENT instance = new _ORBMENT();
		Deserialize(stream, instance);
		return instance;
	}

	public static _ORBMENT DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		_ORBMENT instance = new _ORBMENT();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static _ORBMENT DeserializeLength(global::System.IO.Stream stream, int length)
	{
		_ORBMENT instance = new _ORBMENT();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static _ORBMENT Deserialize(byte[] buffer)
    {
		_ORBMENT instance = new _ORBMENT();
		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
    /// <summary>
    /// Merges into the given instance instead of a fresh one, so decoded entries are appended after
    /// any that QuartzSlot already holds.
    /// </summary>
    public static _ORBMENT Deserialize(byte[] buffer, _ORBMENT instance)
    {
		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}


    public static _ORBMENT Deserialize(global::System.IO.Stream stream, _ORBMENT instance)
		{
			if (instance.QuartzSlot == null)
				instance.QuartzSlot = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZ>();
			// Reads until ReadByte returns -1, so the whole rest of the stream is taken as this
			// one message; an empty stream yields an instance with an empty list.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					
					// 10 is (field 1 << 3) | wire type 2, the key of one length-delimited _QUARTZ;
					// each occurrence adds one list entry.
					case 10:
						instance.QuartzSlot.Add(global::ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
						continue;
				}
				
				// Any other key byte is re-read as a full varint key and its value skipped by wire
				// type, so unknown fields are tolerated; field number 0 is not valid in the format
				// and aborts parsing.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
	
	public static _ORBMENT DeserializeLengthDelimited(global::System.IO.Stream stream, _ORBMENT instance)
	{
		if (instance.QuartzSlot == null)
			instance.QuartzSlot = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZ>();
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		// The limit counts from the position after the prefix: at Position 10 with prefix byte
		// 0x05, Position becomes 11 and limit 16. The stream must support Position.
		limit += stream.Position;
		while(true)
		{
			// Ending exactly on limit is the normal exit; being past it means a nested read
			// consumed bytes beyond this message.
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
			}
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
					
					case 10:
						instance.QuartzSlot.Add(global::ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
						continue;
			}
			
			global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static _ORBMENT DeserializeLength(global::System.IO.Stream stream, int length, _ORBMENT instance)
	{
		if (instance.QuartzSlot == null)
			instance.QuartzSlot = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZ>();
		// No prefix is read here; the caller supplies the body length and the stream must already
		// sit at the first key.
		long limit = stream.Position + length;
		while (true)
		{
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
			}

			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();

			switch (keyByte)
			{

				case 10:
					instance.QuartzSlot.Add(global::ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
					continue;
			}

			global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static void Serialize(global::System.IO.Stream stream, _ORBMENT instance)
	{
			if (instance.QuartzSlot != null)
            {
				foreach (global::ProtobufPacket._QUARTZ i in instance.QuartzSlot)
                {
					stream.WriteByte(0xa);
					// Each entry is serialized to a scratch stream first so its length is known
					// before the prefix; a 3-byte entry comes out as 0x0A, 0x03, then its 3 bytes.
					using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
					{
						global::ProtobufPacket._QUARTZ.Serialize(ms, i);
						uint msLen = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
						// GetBuffer can return an array longer than the data, so only msLen bytes
						// are copied.
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
					}
				}
			}

	}
	
	public static byte[] SerializeToBytes(_ORBMENT instance)
	{
		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
		{
			_ORBMENT.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ORBMENT instance)
	{
		// The whole message is serialized first to learn its size, then written as varint length
		// plus body, the layout DeserializeLengthDelimited reads.
		byte[] buffer = _ORBMENT.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
		stream.Write(buffer, 0, buffer.Length);
	}



	public bool has_QuartzSlot{
			get{ return m_isHave_QuartzSlot; }
	}

	public global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZ> QuartzSlot{
			get { return m_QuartzSlot; }
			set { 
					m_QuartzSlot = value; 
					m_isHave_QuartzSlot = true; 
			}
	}


  }

}
