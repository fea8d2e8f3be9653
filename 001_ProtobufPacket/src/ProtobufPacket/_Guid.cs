/*
 * Converts a two-part identifier, two unsigned 32-bit halves, to and from protocol buffer bytes
 * using the SilentOrbit ProtocolParser helpers. Every read path loops over key bytes and fills the
 * instance through the property setters, which also mark each field as present. Serialize writes
 * only fields marked present, so the flags decide what goes on the wire. RoleVisualInfo embeds
 * this type as its cardGuid field under key byte 50, field 6 length-delimited, through
 * DeserializeLengthDelimited and a length-prefixed Serialize.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class _Guid
  {
    public _Guid() {}
    
    /// <summary>
    /// Set only by the low setter and never cleared, so once assigned, low is always written, even
    /// if the value is zero.
    /// </summary>
    private bool m_isHave_low;
    private uint m_low;
    public bool has_low
    {
      get {return m_isHave_low;}
    }
    public uint low
    {
      get { return m_low;}
      set{ m_low = value; m_isHave_low = true;}
    }
    
    private bool m_isHave_high;
    private uint m_high;
    public bool has_high
    {
      get {return m_isHave_high;}
    }
    public uint high
    {
      get { return m_high;}
      set{ m_high = value; m_isHave_high = true;}
    }
    
	  /// <summary>
	  /// Reads until ReadByte returns -1, so everything left in the stream is taken as this one
	  /// message.
	  /// </summary>
	  public static _Guid Deserialize(global::System.IO.Stream stream)
	  {
		  _Guid instance = new _Guid();
		  Deserialize(stream, instance);
		  return instance;
	  }

	  public static _Guid DeserializeLengthDelimited(global::System.IO.Stream stream)
	  {
		_Guid instance = new _Guid();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	  }
	  
	  public static _Guid DeserializeLength(global::System.IO.Stream stream, int length)
	  {
		_Guid instance = new _Guid();
		DeserializeLength(stream, length, instance);
		return instance;
	  }
	  
		public static _Guid Deserialize(byte[] buffer)
		{
			_Guid instance = new _Guid();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _Guid Deserialize(byte[] buffer, _Guid instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields are not reset first, so a reused instance keeps old values for fields absent from
		/// the input. A repeated key overwrites the earlier value. Unknown keys are skipped, and
		/// field number 0 throws.
		/// </summary>
		public static _Guid Deserialize(global::System.IO.Stream stream, _Guid instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 8 is (1 << 3) | 0: field 1 with varint wire type.
					case 8:
						instance.low = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Key byte 16 is (2 << 3) | 0: field 2, varint.
					case 16:
						instance.high = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// The stream must support Position. The limit is the varint length plus the position after
		/// it: a prefix of 10 read at position 4 gives limit 14. The loop stops exactly at 14 and
		/// throws if a field read ends past it. Running out of bytes before the limit throws
		/// EndOfStreamException.
		/// </summary>
		public static _Guid DeserializeLengthDelimited(global::System.IO.Stream stream, _Guid instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.low = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.high = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Same bounds as the length-delimited form, but the caller supplies the length and no
		/// prefix is read.
		/// </summary>
		public static _Guid DeserializeLength(global::System.IO.Stream stream, int length, _Guid instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.low = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.high = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
			}
			return instance;
		}
	  
		/// <summary>
		/// Unset fields emit nothing, so a new _Guid serializes to zero bytes. With low = 5 and
		/// high unset, the output is bytes 8 and 5.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _Guid instance)
		{			
			if (instance.has_low)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.low);
			}
			if (instance.has_high)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.high);
			}
		
		}
	
		public static byte[] SerializeToBytes(_Guid instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// The whole message is buffered first so its byte count is known before the varint length
		/// prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _Guid instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
  }
	
}
