/*
 * Encodes and decodes one message of ten numbered fields in the protocol buffer wire format:
 * varint integers for fields 1 to 4 and 8 to 10, single embedded _QUARTZATTR messages for fields 5
 * and 6, and a repeated _QUARTZATTR list for field 7. Every property setter also sets a paired
 * m_isHave_ flag, and Serialize writes a scalar only when its flag is set, while the embedded and
 * list fields are written whenever they are non-null. The three decode loops share one field
 * switch and differ only in their stop condition: end of stream, a leading varint length, or a
 * caller-given length.
 */
namespace ProtobufPacket {

// _QUARTZ
[global::System.Serializable]
public class _QUARTZ
{
//----------------------------------------
    private bool m_isHave_Guid = false;



    /// <summary>
    /// Field 1, the only integer kept as a full unsigned 64-bit value with no cast on either read
    /// or write.
    /// </summary>
    private ulong m_Guid = default(ulong);
    private bool m_isHave_QuartzId = false;



    private int m_QuartzId = default(int);
    private bool m_isHave_Star = false;



    private int m_Star = default(int);
    private bool m_isHave_Strengthen = false;



    private int m_Strengthen = default(int);
    private bool m_isHave_MainAttr = false;



    /// <summary>
    /// 基础属性(英石)
    /// </summary>


    private global::ProtobufPacket._QUARTZATTR m_MainAttr = null;
    private bool m_isHave_AssistAttr = false;



    /// <summary>
    /// 辅助属性(狗牙石)
    /// </summary>


    private global::ProtobufPacket._QUARTZATTR m_AssistAttr = null;
    /// <summary>
    /// Non-null from construction, so decoders append to it directly; the flag on the next line
    /// changes only through the AttachAttr setter.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZATTR> m_AttachAttr = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZATTR>();
    private bool m_isHave_AttachAttr = false;



        private bool m_isHave_CreateTime = false;



    private int m_CreateTime = default(int);
    private bool m_isHave_CreateAttachCount = false;



    /// <summary>
    /// 创建该英石孔初始化的属性数量
    /// </summary>


    private int m_CreateAttachCount = default(int);
    private bool m_isHave_QuartzFlag = false;



    private int m_QuartzFlag = default(int);
//----------------------------------------


	public _QUARTZ()
	{
	}
	
	public static _QUARTZ Deserialize(global::System.IO.Stream stream)
	{
		_QUARTZ instance = new _QUARTZ();
		Deserialize(stream, instance);
		return instance;
	}

	public static _QUARTZ DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		_QUARTZ instance = new _QUARTZ();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static _QUARTZ DeserializeLength(global::System.IO.Stream stream, int length)
	{
		_QUARTZ instance = new _QUARTZ();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static _QUARTZ Deserialize(byte[] buffer)
    {
		_QUARTZ instance = new _QUARTZ();
		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
    public static _QUARTZ Deserialize(byte[] buffer, _QUARTZ instance)
    {
		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}


    public static _QUARTZ Deserialize(global::System.IO.Stream stream, _QUARTZ instance)
		{
			// The list is replaced only if a caller set it to null; otherwise entries from the
			// stream are appended to what it already holds.
			if (instance.AttachAttr == null)
				instance.AttachAttr = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZATTR>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					
					case 8:
						// Key 8 is field 1 with wire type 0 (varint); the keys below follow (field
						// << 3) | wire type, so 16, 24 and 32 are fields 2 to 4.
						instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// (int) keeps the low 32 bits of the varint: a value written from -1
						// arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.QuartzId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Star = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Strengthen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// A repeated field 5 merges into the existing MainAttr instead of
						// replacing it, so a later occurrence overwrites only the subfields it
						// carries.
						if (instance.MainAttr == null)
							instance.MainAttr = global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream, instance.MainAttr);
						continue;
					case 50:
						if (instance.AssistAttr == null)
							instance.AssistAttr = global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream, instance.AssistAttr);
						continue;
					case 58:
						// Each field 7 occurrence adds a separate entry; nothing is merged into
						// earlier entries.
						instance.AttachAttr.Add(global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream));
						continue;
					case 64:
						instance.CreateTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.CreateAttachCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.QuartzFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Keys not matched above, including multi-byte keys for higher field numbers, are
				// read whole and their values skipped per wire type.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
	
	public static _QUARTZ DeserializeLengthDelimited(global::System.IO.Stream stream, _QUARTZ instance)
	{
		if (instance.AttachAttr == null)
			instance.AttachAttr = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZATTR>();
		// The prefix is read before Position is added, so the limit spans only the message body
		// after the prefix.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while(true)
		{
			// Each nested read moves Position past its own prefix and body; landing beyond limit
			// means a nested length disagreed with this one, which throws.
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
			}
			
			// Running out of bytes before limit is an error here, unlike the unbounded
			// Deserialize, where end of stream is the normal end.
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
					
					case 8:
						instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.QuartzId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Star = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Strengthen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if (instance.MainAttr == null)
							instance.MainAttr = global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream, instance.MainAttr);
						continue;
					case 50:
						if (instance.AssistAttr == null)
							instance.AssistAttr = global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream, instance.AssistAttr);
						continue;
					case 58:
						instance.AttachAttr.Add(global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream));
						continue;
					case 64:
						instance.CreateTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.CreateAttachCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.QuartzFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
			}
			
			global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static _QUARTZ DeserializeLength(global::System.IO.Stream stream, int length, _QUARTZ instance)
	{
		if (instance.AttachAttr == null)
			instance.AttachAttr = new global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZATTR>();
		// Caller-supplied length; no prefix is consumed, so the stream must already be positioned
		// at the first key.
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

				case 8:
					instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.QuartzId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.Star = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.Strengthen = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 42:
					if (instance.MainAttr == null)
						instance.MainAttr = global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream);
					else
						global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream, instance.MainAttr);
					continue;
				case 50:
					if (instance.AssistAttr == null)
						instance.AssistAttr = global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream);
					else
						global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream, instance.AssistAttr);
					continue;
				case 58:
					instance.AttachAttr.Add(global::ProtobufPacket._QUARTZATTR.DeserializeLengthDelimited(stream));
					continue;
				case 64:
					instance.CreateTime = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.CreateAttachCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.QuartzFlag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}

			global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static void Serialize(global::System.IO.Stream stream, _QUARTZ instance)
	{
			// Fields go out in ascending field-number order, each behind a one-byte key such as
			// 0x08 for field 1, the same keys the decoders match.
			if (instance.has_Guid)
			{
				stream.WriteByte(0x8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
			}
			if (instance.has_QuartzId)
			{
				stream.WriteByte(0x10);
				// The (ulong) cast sign-extends, so a negative int becomes a ten-byte varint: -1
				// is written as 0xFFFFFFFFFFFFFFFF.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzId);
			}
			if (instance.has_Star)
			{
				stream.WriteByte(0x18);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Star);
			}
			if (instance.has_Strengthen)
			{
				stream.WriteByte(0x20);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Strengthen);
			}
			// Chosen by non-null, not by has_MainAttr: after MainAttr is set to null, has_MainAttr
			// stays true yet the field is omitted.
			if (instance.MainAttr != null)
			{
				stream.WriteByte(0x2a);
				// Scratch stream so the nested length is known before the prefix is written.
				using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
				{
					global::ProtobufPacket._QUARTZATTR.Serialize(ms, instance.MainAttr);
					uint msLen = (uint) ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
					// GetBuffer may return an array longer than the data, so exactly msLen bytes
					// are copied.
					stream.Write(ms.GetBuffer(), 0, (int) msLen);
				}
			}
			if (instance.AssistAttr != null)
			{
				stream.WriteByte(0x32);
				using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
				{
					global::ProtobufPacket._QUARTZATTR.Serialize(ms, instance.AssistAttr);
					uint msLen = (uint) ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int) msLen);
				}
			}
			// Each element gets its own 0x3A key and length prefix; an empty list writes nothing
			// for field 7.
			if (instance.AttachAttr != null)
            {
				foreach (global::ProtobufPacket._QUARTZATTR i in instance.AttachAttr)
                {
					stream.WriteByte(0x3a);
					using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
					{
						global::ProtobufPacket._QUARTZATTR.Serialize(ms, i);
						uint msLen = (uint)ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
					}
				}
			}
			// The remaining fields use keys 0x40, 0x48 and 0x50, matching cases 64, 72 and 80 in
			// the decoders.
			if (instance.has_CreateTime)
			{
				stream.WriteByte(0x40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
			}
			if (instance.has_CreateAttachCount)
			{
				stream.WriteByte(0x48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateAttachCount);
			}
			if (instance.has_QuartzFlag)
			{
				stream.WriteByte(0x50);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuartzFlag);
			}

	}
	
	public static byte[] SerializeToBytes(_QUARTZ instance)
	{
		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
		{
			_QUARTZ.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _QUARTZ instance)
	{
		// The body is built first to learn its size, then written as varint length plus body for
		// DeserializeLengthDelimited.
		byte[] buffer = _QUARTZ.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
		stream.Write(buffer, 0, buffer.Length);
	}



	/// <summary>
	/// True once the Guid setter has run, including runs made by the decoders; nothing in this
	/// class sets it back to false.
	/// </summary>
	public bool has_Guid{
			get{ return m_isHave_Guid; }
	}

	public ulong Guid
	{
			get { return m_Guid; }
			set {
					m_Guid = value;
					m_isHave_Guid = true;
			}
	}



	public bool has_QuartzId{
			get{ return m_isHave_QuartzId; }
	}

	public int QuartzId
	{
			get { return m_QuartzId; }
			set {
 					m_QuartzId = value;
					m_isHave_QuartzId = true;
			}
	}



	public bool has_Star{
			get{ return m_isHave_Star; }
	}

	public int Star
	{
			get { return m_Star; }
			set {
					m_Star = value;
					m_isHave_Star = true;
			}
	}



	public bool has_Strengthen{
			get{ return m_isHave_Strengthen; }
	}

	public int Strengthen
	{
			get { return m_Strengthen; }
			set {
					m_Strengthen = value;
					m_isHave_Strengthen = true;
			}
	}



	public bool has_MainAttr{
			get{ return m_isHave_MainAttr; }
	}

	public global::ProtobufPacket._QUARTZATTR MainAttr{
			get { return m_MainAttr; }
			set { 
					// Setting null still marks has_MainAttr true.
					m_MainAttr = value; 
					m_isHave_MainAttr = true; 
			}
	}



	public bool has_AssistAttr{
			get{ return m_isHave_AssistAttr; }
	}

	public global::ProtobufPacket._QUARTZATTR AssistAttr{
			get { return m_AssistAttr; }
			set { 
					m_AssistAttr = value; 
					m_isHave_AssistAttr = true; 
			}
	}



	public bool has_AttachAttr{
			get{ return m_isHave_AttachAttr; }
	}

	/// <summary>
	/// Decoders add through the getter, so has_AttachAttr stays false after decoding unless this
	/// setter was called.
	/// </summary>
	public global::System.Collections.Generic.List<global::ProtobufPacket._QUARTZATTR> AttachAttr{
			get { return m_AttachAttr; }
			set { 
					m_AttachAttr = value; 
					m_isHave_AttachAttr = true; 
			}
	}



    public bool has_CreateTime
    {
        get { return m_isHave_CreateTime; }
    }

    public int CreateTime
    {
        get { return m_CreateTime; }
        set
        {
            m_CreateTime = value;
            m_isHave_CreateTime = true;
        }
    }



    public bool has_CreateAttachCount
    {
        get { return m_isHave_CreateAttachCount; }
    }

    public int CreateAttachCount
    {
        get { return m_CreateAttachCount; }
        set
        {
            m_CreateAttachCount = value;
            m_isHave_CreateAttachCount = true;
        }
    }



    public bool has_QuartzFlag
    {
        get { return m_isHave_QuartzFlag; }
    }

    public int QuartzFlag
    {
        get { return m_QuartzFlag; }
        set
        {
            m_QuartzFlag = value;
            m_isHave_QuartzFlag = true;
        }
    }


  }

}
