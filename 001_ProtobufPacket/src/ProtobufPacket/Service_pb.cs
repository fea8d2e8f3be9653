/*
 * Converts three message classes to and from the Protocol Buffers wire format, using
 * SilentOrbit.ProtocolBuffers.ProtocolParser for varints, strings, key parsing and skipping. Each
 * class keeps every field next to a presence flag that its setter raises. Serialize writes a field
 * only when that flag is set, or, for the one string field, when it is non-null. Reading runs
 * through two core loops: Deserialize(Stream, instance) reads until the stream ends, and
 * DeserializeLength stops at a byte budget counted from Stream.Position. The other overloads only
 * create an instance, wrap a byte array or read a length prefix, then hand off to one of these.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace ProtobufPacket
{
#region Messages
/// <summary>
/// Message with a single optional varint field, field number 1, carried as themedayid.
/// </summary>
[global::System.Serializable]
public class _DBCardThemeDayRoutineDataPiece {

  /// <summary>
  /// Presence flag for themedayid: false until the setter runs, and nothing in the class sets it
  /// back to false.
  /// </summary>
  private bool m_isHave_themedayid;
  private int m_themedayid;

	public _DBCardThemeDayRoutineDataPiece() {}
	/// <summary>
	/// Builds a fresh instance and fills it from the stream until end of stream, so the stream must
	/// hold exactly one message and nothing after it.
	/// </summary>
	static public _DBCardThemeDayRoutineDataPiece Deserialize(global::System.IO.Stream stream)
	{
		_DBCardThemeDayRoutineDataPiece instance = new _DBCardThemeDayRoutineDataPiece();
		Deserialize(stream, instance);
		return instance;
	}

	/// <summary>
	/// Reads a varint length prefix and then exactly that many bytes, which lets several messages
	/// share one stream.
	/// </summary>
	static public _DBCardThemeDayRoutineDataPiece DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		_DBCardThemeDayRoutineDataPiece instance = new _DBCardThemeDayRoutineDataPiece();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// The caller supplies the byte count here, so no prefix is read. The stream must support
	/// Position.
	/// </summary>
	static public _DBCardThemeDayRoutineDataPiece DeserializeLength(global::System.IO.Stream stream, int length)
	{
		_DBCardThemeDayRoutineDataPiece instance = new _DBCardThemeDayRoutineDataPiece();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// Wraps the array in a MemoryStream and uses the read-to-end loop, so the whole array is
	/// treated as one message.
	/// </summary>
	static public _DBCardThemeDayRoutineDataPiece Deserialize(byte[] buffer)
	{
		_DBCardThemeDayRoutineDataPiece instance = new _DBCardThemeDayRoutineDataPiece();
		using (var ms = new global::System.IO.MemoryStream(buffer))
		    Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fills an existing instance rather than a new one. Fields absent from the buffer keep their
	/// earlier values and presence flags, so the result is a merge.
	/// </summary>
	static public _DBCardThemeDayRoutineDataPiece Deserialize(byte[] buffer, _DBCardThemeDayRoutineDataPiece instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
  
	/// <summary>
	/// Reads keys until ReadByte returns -1, so an empty stream yields an instance with no fields
	/// present. A repeated field key overwrites the earlier value.
	/// </summary>
	static public _DBCardThemeDayRoutineDataPiece Deserialize(global::System.IO.Stream stream, _DBCardThemeDayRoutineDataPiece instance)
	{
		while (true)
		{
			int b = stream.ReadByte();
			if (b == -1) break;
			// Byte 8 is the one-byte key for field 1 with varint wire type ((1 << 3) | 0).
			// Matching the raw byte avoids full key parsing for the known field.
			switch (b) {
				case 8:
					// The varint is read as 64 bits and truncated to int. A negative value written
					// as ten bytes (for example -1 as 0xFFFFFFFFFFFFFFFF) comes back as -1.
					instance.themedayid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			// Any other byte is treated as the first byte of an unknown key. ReadKey completes the
			// varint key from the stream so its field number and wire type can be checked.
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
			// Field number 0 is not valid in the wire format, so a zero here means the reader is
			// out of step with the data.
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			// SkipKey moves past the unknown field's value according to its wire type, so newer
			// fields do not break reading.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

		return instance;
	}
	
	static public _DBCardThemeDayRoutineDataPiece DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCardThemeDayRoutineDataPiece instance)
	{
		// The prefix is read as an unsigned 32-bit varint and then narrowed to int for the byte
		// budget.
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}
	
	static public _DBCardThemeDayRoutineDataPiece DeserializeLength(global::System.IO.Stream stream, int length, _DBCardThemeDayRoutineDataPiece instance)
	{
		// The end position is absolute, so reading starts wherever the stream currently is. For
		// example, Position 10 and length 4 stop at 14.
		long endPosition = stream.Position + length;
		while (true)
		{
			// Hitting the budget exactly ends the message. Overshooting means a field's value ran
			// past the declared length, which is reported as an error rather than ignored.
			if (stream.Position >= endPosition)
			{
				if (stream.Position == endPosition)
					break;
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			// Unlike the read-to-end loop, running out of stream inside the budget is an error,
			// because the prefix promised more bytes.
			int b = stream.ReadByte();
			if (b == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (b) {
				case 8:
					instance.themedayid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

  

		return instance;
	}
	
	/// <summary>
	/// Writes only fields whose presence flag is set. Fields that were never assigned are left out
	/// of the output, even if they hold 0.
	/// </summary>
	static public void Serialize(global::System.IO.Stream stream, _DBCardThemeDayRoutineDataPiece instance)
	{
		if(instance.has_themedayid)
		{
			stream.WriteByte((byte)8);
			// The int is sign-extended to ulong, so negative values take the full ten-byte varint.
			// For example, themedayid = 5 writes the bytes 8, 5.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.themedayid);
		}
	}
	
	/// <summary>
	/// Serializes into a MemoryStream and returns a copy of its contents. ToArray still works after
	/// the stream is closed, and the using block closes it on return.
	/// </summary>
	static public byte[] SerializeToBytes(_DBCardThemeDayRoutineDataPiece instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Buffers the message first because the varint length must be written before the body. With
	/// themedayid = 5, the output is 2, 8, 5.
	/// </summary>
	static public void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCardThemeDayRoutineDataPiece instance)
	{
		byte[] buffer = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
  
  
  public bool has_themedayid
  {
    get
    {
      return m_isHave_themedayid;
    }
  }

  /// <summary>
  /// Setting any value, including 0, marks the field present, so it will be serialized.
  /// </summary>
  public int themedayid
  {
    get
    {
      return m_themedayid;
    }
    set
    {
      m_themedayid = value;
      m_isHave_themedayid = true;
    }
  }
}
	
/// <summary>
/// Message with two optional varint fields: sdkType as field 1 and goodId as field 2.
/// </summary>
[global::System.Serializable]
public class CG_REQUEST_PURCHASE_INFO {

  /// <summary>
  /// Each value field is paired with its own flag so that an explicit 0 can be told apart from
  /// never set.
  /// </summary>
  private bool m_isHave_sdkType;
  private int m_sdkType;
  private bool m_isHave_goodId;
  private int m_goodId;

	public CG_REQUEST_PURCHASE_INFO() {}
	static public CG_REQUEST_PURCHASE_INFO Deserialize(global::System.IO.Stream stream)
	{
		CG_REQUEST_PURCHASE_INFO instance = new CG_REQUEST_PURCHASE_INFO();
		Deserialize(stream, instance);
		return instance;
	}

	static public CG_REQUEST_PURCHASE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		CG_REQUEST_PURCHASE_INFO instance = new CG_REQUEST_PURCHASE_INFO();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	static public CG_REQUEST_PURCHASE_INFO DeserializeLength(global::System.IO.Stream stream, int length)
	{
		CG_REQUEST_PURCHASE_INFO instance = new CG_REQUEST_PURCHASE_INFO();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	static public CG_REQUEST_PURCHASE_INFO Deserialize(byte[] buffer)
	{
		CG_REQUEST_PURCHASE_INFO instance = new CG_REQUEST_PURCHASE_INFO();
		using (var ms = new global::System.IO.MemoryStream(buffer))
		    Deserialize(ms, instance);
		return instance;
	}

	static public CG_REQUEST_PURCHASE_INFO Deserialize(byte[] buffer, CG_REQUEST_PURCHASE_INFO instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
  
	/// <summary>
	/// Same read-to-end loop as the first class, with one extra fast-path key. Fields may arrive in
	/// any order.
	/// </summary>
	static public CG_REQUEST_PURCHASE_INFO Deserialize(global::System.IO.Stream stream, CG_REQUEST_PURCHASE_INFO instance)
	{
		while (true)
		{
			int b = stream.ReadByte();
			if (b == -1) break;
			switch (b) {
				case 8:
					instance.sdkType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				// Byte 16 is field 2 with varint wire type ((2 << 3) | 0).
				case 16:
					instance.goodId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

		return instance;
	}
	
	static public CG_REQUEST_PURCHASE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQUEST_PURCHASE_INFO instance)
	{
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}
	
	/// <summary>
	/// Bounded variant. It stops exactly at Position + length and throws on overshoot or early end
	/// of stream.
	/// </summary>
	static public CG_REQUEST_PURCHASE_INFO DeserializeLength(global::System.IO.Stream stream, int length, CG_REQUEST_PURCHASE_INFO instance)
	{
		long endPosition = stream.Position + length;
		while (true)
		{
			if (stream.Position >= endPosition)
			{
				if (stream.Position == endPosition)
					break;
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			int b = stream.ReadByte();
			if (b == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (b) {
				case 8:
					instance.sdkType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.goodId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

  

		return instance;
	}
	
	/// <summary>
	/// Fields are written in field-number order, 1 then 2. Either field may be omitted
	/// independently.
	/// </summary>
	static public void Serialize(global::System.IO.Stream stream, CG_REQUEST_PURCHASE_INFO instance)
	{
		if(instance.has_sdkType)
		{
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sdkType);
		}
		if(instance.has_goodId)
		{
			stream.WriteByte((byte)16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goodId);
		}
	}
	
	static public byte[] SerializeToBytes(CG_REQUEST_PURCHASE_INFO instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	static public void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQUEST_PURCHASE_INFO instance)
	{
		byte[] buffer = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
  
  
  /// <summary>
  /// Read-only view of the flag. Assigning sdkType through its setter is the only way to raise it.
  /// </summary>
  public bool has_sdkType
  {
    get
    {
      return m_isHave_sdkType;
    }
  }

  public int sdkType
  {
    get
    {
      return m_sdkType;
    }
    set
    {
      m_sdkType = value;
      m_isHave_sdkType = true;
    }
  }

  public bool has_goodId
  {
    get
    {
      return m_isHave_goodId;
    }
  }

  public int goodId
  {
    get
    {
      return m_goodId;
    }
    set
    {
      m_goodId = value;
      m_isHave_goodId = true;
    }
  }
}
	
/// <summary>
/// Message with four optional varint fields and one string field. The fields are errCode (1),
/// sdkType (2), goodId (3), gameOrderId (4) and gameServerId (5).
/// </summary>
[global::System.Serializable]
public class GC_REQUEST_PURCHASE_INFO {

  /// <summary>
  /// Each flag is raised only by its property setter, and all of them stay raised once set.
  /// </summary>
  private bool m_isHave_errCode;
  private int m_errCode;
  private bool m_isHave_sdkType;
  private int m_sdkType;
  private bool m_isHave_goodId;
  private int m_goodId;
  private bool m_isHave_gameOrderId;
  private string m_gameOrderId;
  private bool m_isHave_gameServerId;
  private int m_gameServerId;

	public GC_REQUEST_PURCHASE_INFO() {}
	static public GC_REQUEST_PURCHASE_INFO Deserialize(global::System.IO.Stream stream)
	{
		GC_REQUEST_PURCHASE_INFO instance = new GC_REQUEST_PURCHASE_INFO();
		Deserialize(stream, instance);
		return instance;
	}

	static public GC_REQUEST_PURCHASE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		GC_REQUEST_PURCHASE_INFO instance = new GC_REQUEST_PURCHASE_INFO();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	static public GC_REQUEST_PURCHASE_INFO DeserializeLength(global::System.IO.Stream stream, int length)
	{
		GC_REQUEST_PURCHASE_INFO instance = new GC_REQUEST_PURCHASE_INFO();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	static public GC_REQUEST_PURCHASE_INFO Deserialize(byte[] buffer)
	{
		GC_REQUEST_PURCHASE_INFO instance = new GC_REQUEST_PURCHASE_INFO();
		using (var ms = new global::System.IO.MemoryStream(buffer))
		    Deserialize(ms, instance);
		return instance;
	}

	static public GC_REQUEST_PURCHASE_INFO Deserialize(byte[] buffer, GC_REQUEST_PURCHASE_INFO instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
  
	/// <summary>
	/// Read-to-end loop for five keys. Four are varints, and key 34 carries a length-delimited
	/// string.
	/// </summary>
	static public GC_REQUEST_PURCHASE_INFO Deserialize(global::System.IO.Stream stream, GC_REQUEST_PURCHASE_INFO instance)
	{
		while (true)
		{
			int b = stream.ReadByte();
			if (b == -1) break;
			switch (b) {
				case 8:
					instance.errCode = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.sdkType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.goodId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				// Byte 34 is field 4 with wire type 2 ((4 << 3) | 2), meaning a varint length
				// followed by that many bytes.
				case 34:
					// ReadString consumes the length and the bytes and returns the decoded text.
					// Assigning it through the setter also raises has_gameOrderId.
					instance.gameOrderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.gameServerId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

		return instance;
	}
	
	static public GC_REQUEST_PURCHASE_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REQUEST_PURCHASE_INFO instance)
	{
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		return DeserializeLength(stream, (int)length, instance);
	}
	
	/// <summary>
	/// Bounded variant of the five-field loop. A string whose length runs past the budget leaves
	/// Position beyond the end, which then throws.
	/// </summary>
	static public GC_REQUEST_PURCHASE_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_REQUEST_PURCHASE_INFO instance)
	{
		long endPosition = stream.Position + length;
		while (true)
		{
			if (stream.Position >= endPosition)
			{
				if (stream.Position == endPosition)
					break;
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			int b = stream.ReadByte();
			if (b == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (b) {
				case 8:
					instance.errCode = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.sdkType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.goodId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 34:
					instance.gameOrderId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.gameServerId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
			}
			
			var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		}

  

		return instance;
	}
	
	/// <summary>
	/// Writes fields 1 to 5 in order. Each varint field depends on its presence flag, and the
	/// string depends on being non-null.
	/// </summary>
	static public void Serialize(global::System.IO.Stream stream, GC_REQUEST_PURCHASE_INFO instance)
	{
		if(instance.has_errCode)
		{
			stream.WriteByte((byte)8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.errCode);
		}
		if(instance.has_sdkType)
		{
			stream.WriteByte((byte)16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sdkType);
		}
		if(instance.has_goodId)
		{
			stream.WriteByte((byte)24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.goodId);
		}
		// This branch checks for null rather than has_gameOrderId. An empty string is still
		// written, as key 34 followed by length 0.
		if (instance.gameOrderId != null)
		{
			stream.WriteByte(34);
			// The text is encoded as UTF-8, and WriteBytes writes its byte count as a varint
			// before the bytes. For example, "ab" becomes 34, 2, 97, 98.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.gameOrderId));
		}
		if(instance.has_gameServerId)
		{
			stream.WriteByte((byte)40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gameServerId);
		}
	}
	
	/// <summary>
	/// Same buffer-and-copy path as the other classes, and SerializeLengthDelimited relies on it
	/// for the length prefix.
	/// </summary>
	static public byte[] SerializeToBytes(GC_REQUEST_PURCHASE_INFO instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Output is the varint byte count of the serialized body followed by the body itself, which
	/// DeserializeLengthDelimited reads back.
	/// </summary>
	static public void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REQUEST_PURCHASE_INFO instance)
	{
		byte[] buffer = SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		stream.Write(buffer, 0, buffer.Length);
	}
  
  
  public bool has_errCode
  {
    get
    {
      return m_isHave_errCode;
    }
  }

  public int errCode
  {
    get
    {
      return m_errCode;
    }
    set
    {
      m_errCode = value;
      m_isHave_errCode = true;
    }
  }

  public bool has_sdkType
  {
    get
    {
      return m_isHave_sdkType;
    }
  }

  public int sdkType
  {
    get
    {
      return m_sdkType;
    }
    set
    {
      m_sdkType = value;
      m_isHave_sdkType = true;
    }
  }

  public bool has_goodId
  {
    get
    {
      return m_isHave_goodId;
    }
  }

  public int goodId
  {
    get
    {
      return m_goodId;
    }
    set
    {
      m_goodId = value;
      m_isHave_goodId = true;
    }
  }

  /// <summary>
  /// Reports whether the setter ever ran, even with null. Serialize does not consult this flag.
  /// </summary>
  public bool has_gameOrderId
  {
    get
    {
      return m_isHave_gameOrderId;
    }
  }

  /// <summary>
  /// Assigning null still raises the presence flag. Serialize then omits the field because the
  /// value is null.
  /// </summary>
  public string gameOrderId
  {
    get
    {
      return m_gameOrderId;
    }
    set
    {
      m_gameOrderId = value;
      m_isHave_gameOrderId = true;
    }
  }

  public bool has_gameServerId
  {
    get
    {
      return m_isHave_gameServerId;
    }
  }

  /// <summary>
  /// Like the other varint fields, assigning 0 marks the field present, so it is written as key 40
  /// followed by value 0.
  /// </summary>
  public int gameServerId
  {
    get
    {
      return m_gameServerId;
    }
    set
    {
      m_gameServerId = value;
      m_isHave_gameServerId = true;
    }
  }
}
	#endregion
}
	
#endregion Designer generated code
