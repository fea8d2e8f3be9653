/*
 * Encodes and decodes three protocol-buffer messages: guild state with five integer or boolean
 * fields, a disposal record holding a player id and two times, and a bomb holding a tab id, an
 * index and a repeated list of disposal records. Each class pairs every field with a presence flag
 * raised by the property setter, and Serialize writes only flagged fields as a one-byte key
 * followed by a varint through the SilentOrbit ProtocolParser helpers. Decoding comes in three
 * framings that share one field switch: read to end of stream, read a varint length prefix and
 * stop there, or stop at a caller-given length. _Bomb nests _BombDisposalInfo by writing each
 * entry length-prefixed and reading it back through _BombDisposalInfo.DeserializeLengthDelimited,
 * so those two framings must stay matched.
 */
namespace ProtobufPacket
{
   
  [global::System.Serializable]
  public partial class _DefenderGuildData
  {
    public _DefenderGuildData() {}
    
    /// <summary>
    /// Only the setter raises the presence flag, so has_Status stays false until something assigns
    /// Status, even if the value assigned equals the default; Serialize checks the flag and not the
    /// value, so an explicitly set 0 is written while an unset field is omitted entirely.
    /// </summary>
    private bool m_isHave_Status = false;
    private int m_Status;
    public int Status
    {
      get { return m_Status; }
      set
      {
        m_Status = value;
        m_isHave_Status = true;
      }
    }
    public bool has_Status
    {
      get{ return m_isHave_Status; }
    }
    
    private bool m_isHave_OpenDay = false;
    private int m_OpenDay;
    public int OpenDay
    {
      get { return m_OpenDay; }
      set
      {
        m_OpenDay = value;
        m_isHave_OpenDay = true;
      }
    }
    public bool has_OpenDay
    {
      get{ return m_isHave_OpenDay; }
    }
    
    private bool m_isHave_Combo = false;
    private int m_Combo;
    public int Combo
    {
      get { return m_Combo; }
      set
      {
        m_Combo = value;
        m_isHave_Combo = true;
      }
    }
    public bool has_Combo
    {
      get{ return m_isHave_Combo; }
    }
    
    private bool m_isHave_Level = false;
    private int m_Level;
    public int Level
    {
      get { return m_Level; }
      set
      {
        m_Level = value;
        m_isHave_Level = true;
      }
    }
    public bool has_Level
    {
      get{ return m_isHave_Level; }
    }
    
    /// <summary>
    /// CheckIn is the only boolean field here and goes through ReadBool and WriteBool rather than
    /// the integer varint path, under key 40, which is field 5 with varint wire type.
    /// </summary>
    private bool m_isHave_CheckIn = false;
    private bool m_CheckIn;
    public bool CheckIn
    {
      get { return m_CheckIn; }
      set
      {
        m_CheckIn = value;
        m_isHave_CheckIn = true;
      }
    }
    public bool has_CheckIn
    {
      get{ return m_isHave_CheckIn; }
    }
    
    /// <summary>
    /// This overload treats end of stream as the end of the message, so the stream must hold
    /// exactly this one message and nothing after it.
    /// </summary>
    public static _DefenderGuildData Deserialize(global::System.IO.Stream stream)
    {
    	_DefenderGuildData instance = new  _DefenderGuildData();
    	Deserialize(stream, instance);
    	return instance;
    }
    
    /// <summary>
    /// Expects the varint length prefix that SerializeLengthDelimited writes ahead of the message
    /// bytes.
    /// </summary>
    public static  _DefenderGuildData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
    	_DefenderGuildData instance = new  _DefenderGuildData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    /// <summary>
    /// The caller supplies the byte count, so no prefix is read from the stream.
    /// </summary>
    public static _DefenderGuildData DeserializeLength(global::System.IO.Stream stream, int length)
    {
    	_DefenderGuildData instance = new  _DefenderGuildData();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    /// <summary>
    /// The whole buffer is taken as one message; the MemoryStream is disposed once decoding
    /// returns.
    /// </summary>
    public static _DefenderGuildData Deserialize(byte[] buffer)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        	return Deserialize(ms);
    }
    
    /// <summary>
    /// Merges into the given instance: fields missing from the buffer keep whatever values the
    /// instance already held.
    /// </summary>
    public static _DefenderGuildData Deserialize(byte[] buffer, _DefenderGuildData instance)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    		return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Fields may arrive in any order; a field that appears twice ends up holding the last value
    /// read, and fields absent from the stream are left untouched on the instance.
    /// </summary>
    public static _DefenderGuildData Deserialize(global::System.IO.Stream stream, _DefenderGuildData instance)
    {
	    while(true){
	    	// A return of -1 means the stream is exhausted, which in this overload is the normal
	    	// end of a message and not an error.
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                break;
            }
            // Fast path for single-byte keys, where key = field number << 3 | wire type: 8, 16,
            // 24, 32 and 40 are fields 1 to 5 with varint wire type 0; any other byte falls
            // through to the general key handling below.
            switch(num) {

                case 8: {
                    // The cast keeps the low 32 bits of the 64-bit varint, which undoes the sign
                    // extension done in Serialize: Status = -1 is written as 0xFFFFFFFFFFFFFFFF
                    // and reads back as -1.
                    instance.Status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16: {
                    instance.OpenDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 24: {
                    instance.Combo = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 32: {
                    instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 40: {
                    instance.CheckIn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
            }
            
            // Keys not matched above, including multi-byte keys for large field numbers, are
            // decoded in full here and their value skipped, so fields unknown to this class pass
            // through without error.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            // Field number 0 is not valid in the protobuf format, so reaching it means the reader
            // has lost its place in the stream.
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    public static _DefenderGuildData DeserializeLengthDelimited(global::System.IO.Stream stream, _DefenderGuildData instance)
	{
		// The prefix is read before Position is added, so the limit counts from the first byte
		// after the prefix: a prefix of 5 read ending at position 11 gives limit 16.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit +=  stream.Position;
		while(true){
			// Stopping exactly at the limit ends the message; being beyond it means the last field
			// crossed the declared length, which throws. The stream must support Position for this
			// check.
			if (stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
		
	    	int num = stream.ReadByte();
            // Running out of stream before the limit counts as truncation here, unlike the plain
            // Deserialize overload where end of stream ends the message.
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num) {

                case 8: {
                    instance.Status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16: {
                    instance.OpenDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 24: {
                    instance.Combo = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 32: {
                    instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 40: {
                    instance.CheckIn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    
    public static _DefenderGuildData DeserializeLength(global::System.IO.Stream stream, int length, _DefenderGuildData instance)
	{
		// The limit comes straight from the caller's length; a length of 0 returns at once and
		// leaves the instance as it was.
		long limit = stream.Position + length;
		while(true){
			if (stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
		
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num) {

                case 8: {
                    instance.Status = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16: {
                    instance.OpenDay = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 24: {
                    instance.Combo = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 32: {
                    instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 40: {
                    instance.CheckIn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    /// <summary>
    /// Fields are written in ascending field number, each as its key byte and a varint; an instance
    /// with no field ever set serializes to zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DefenderGuildData instance)
    {
        if(instance.has_Status)
        {
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it, so negative values take ten varint
            // bytes; Deserialize truncates them back to 32 bits.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
        }
        if(instance.has_OpenDay)
        {
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenDay);
        }
        if(instance.has_Combo)
        {
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Combo);
        }
        if(instance.has_Level)
        {
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
        }
        if(instance.has_CheckIn)
        {
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.CheckIn);
        }
    }
    
    /// <summary>
    /// Buffers the encoded message so callers get an exact-length array; ToArray copies only the
    /// bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(_DefenderGuildData instance)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
    	{
        	Serialize(ms, instance);
    		return ms.ToArray();
		}
    }
    
    /// <summary>
    /// The whole message is encoded first because the varint length must precede the bytes: a
    /// 3-byte message is written as 0x03 followed by those 3 bytes, which
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DefenderGuildData instance)
    {
        byte[] data = _DefenderGuildData.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
  }
}
namespace ProtobufPacket
{
   
  [global::System.Serializable]
  public partial class _BombDisposalInfo
  {
    public _BombDisposalInfo() {}
    
    /// <summary>
    /// playerGuid is an unsigned 64-bit value, so it is read and written as ulong with no cast,
    /// unlike the int and long fields.
    /// </summary>
    private bool m_isHave_playerGuid = false;
    private ulong m_playerGuid;
    public ulong playerGuid
    {
      get { return m_playerGuid; }
      set
      {
        m_playerGuid = value;
        m_isHave_playerGuid = true;
      }
    }
    public bool has_playerGuid
    {
      get{ return m_isHave_playerGuid; }
    }
    
    private bool m_isHave_startDisposalTime = false;
    /// <summary>
    /// Both times are signed 64-bit and travel as varints through a bit-preserving cast to and from
    /// ulong.
    /// </summary>
    private long m_startDisposalTime;
    public long startDisposalTime
    {
      get { return m_startDisposalTime; }
      set
      {
        m_startDisposalTime = value;
        m_isHave_startDisposalTime = true;
      }
    }
    public bool has_startDisposalTime
    {
      get{ return m_isHave_startDisposalTime; }
    }
    
    private bool m_isHave_finishDisposalTime = false;
    private long m_finishDisposalTime;
    public long finishDisposalTime
    {
      get { return m_finishDisposalTime; }
      set
      {
        m_finishDisposalTime = value;
        m_isHave_finishDisposalTime = true;
      }
    }
    public bool has_finishDisposalTime
    {
      get{ return m_isHave_finishDisposalTime; }
    }
    
    public static _BombDisposalInfo Deserialize(global::System.IO.Stream stream)
    {
    	_BombDisposalInfo instance = new  _BombDisposalInfo();
    	Deserialize(stream, instance);
    	return instance;
    }
    
    public static  _BombDisposalInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
    	_BombDisposalInfo instance = new  _BombDisposalInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static _BombDisposalInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
    	_BombDisposalInfo instance = new  _BombDisposalInfo();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static _BombDisposalInfo Deserialize(byte[] buffer)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        	return Deserialize(ms);
    }
    
    public static _BombDisposalInfo Deserialize(byte[] buffer, _BombDisposalInfo instance)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    		return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Merges into the given instance; the two time fields are reset first, so a time absent from
    /// the stream reads as -1 rather than keeping an earlier value.
    /// </summary>
    public static _BombDisposalInfo Deserialize(global::System.IO.Stream stream, _BombDisposalInfo instance)
    {
    	// Going through the setters raises the presence flags, so after any decode
    	// has_startDisposalTime and has_finishDisposalTime are both true, and a later Serialize
    	// writes both times, as -1 when they were absent.
    	instance.startDisposalTime = -1L;
    	instance.finishDisposalTime = -1L;
	    while(true){
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                break;
            }
            switch(num) {

                case 8: {
                    instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16: {
                    // The cast to long reinterprets the 64 bits, so a stored -1 (encoded as
                    // 0xFFFFFFFFFFFFFFFF) reads back as -1.
                    instance.startDisposalTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 24: {
                    instance.finishDisposalTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    public static _BombDisposalInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _BombDisposalInfo instance)
	{
		// Same -1 reset as the plain overload; this is the overload _Bomb calls for each disposal
		// entry, on a fresh instance every time.
		instance.startDisposalTime = -1L;
		instance.finishDisposalTime = -1L;
		// Limit is the prefix value plus the position just after the prefix.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit +=  stream.Position;
		while(true){
			if (stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
		
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num) {

                case 8: {
                    instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16: {
                    instance.startDisposalTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 24: {
                    instance.finishDisposalTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    
    public static _BombDisposalInfo DeserializeLength(global::System.IO.Stream stream, int length, _BombDisposalInfo instance)
	{
		// Same -1 reset before the caller-bounded read.
		instance.startDisposalTime = -1L;
		instance.finishDisposalTime = -1L;
		// No prefix is read here; the bound is the caller's length from the current position.
		long limit = stream.Position + length;
		while(true){
			if (stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
		
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num) {

                case 8: {
                    instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 16: {
                    instance.startDisposalTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 24: {
                    instance.finishDisposalTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    /// <summary>
    /// Writes present fields in ascending field number; a decoded instance always carries both time
    /// fields.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _BombDisposalInfo instance)
    {
        if(instance.has_playerGuid)
        {
            stream.WriteByte(8);
            // playerGuid needs no cast since it is already ulong.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerGuid);
        }
        if(instance.has_startDisposalTime)
        {
            stream.WriteByte(16);
            // A time of -1 becomes 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.startDisposalTime);
        }
        if(instance.has_finishDisposalTime)
        {
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.finishDisposalTime);
        }
    }
    
    public static byte[] SerializeToBytes(_BombDisposalInfo instance)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
    	{
        	Serialize(ms, instance);
    		return ms.ToArray();
		}
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _BombDisposalInfo instance)
    {
        byte[] data = _BombDisposalInfo.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
  }
}
namespace ProtobufPacket
{
    
    [global::System.Serializable]
  public partial class _Bomb
  {
    public _Bomb() {}
    
    private bool m_isHave_tabId = false;
    private int m_tabId;
    public int tabId
    {
      get { return m_tabId; }
      set
      {
        m_tabId = value;
        m_isHave_tabId = true;
      }
    }
    public bool has_tabId
    {
      get{ return m_isHave_tabId; }
    }
    
    /// <summary>
    /// The list starts empty and non-null, and has_disposalInfo rises only through the setter;
    /// Serialize ignores that flag and writes every element whenever the list is non-null.
    /// </summary>
    private global::System.Collections.Generic.List<ProtobufPacket._BombDisposalInfo> m_disposalInfo = new global::System.Collections.Generic.List<ProtobufPacket._BombDisposalInfo>();
    private bool m_isHave_disposalInfo = false;
    public global::System.Collections.Generic.List<ProtobufPacket._BombDisposalInfo> disposalInfo
    {
      get { return m_disposalInfo; }
      set
      {
        m_disposalInfo = value;
        m_isHave_disposalInfo = true;
      }
    }
    public bool has_disposalInfo
    {
      get{ return m_isHave_disposalInfo; }
    }
    
    private bool m_isHave_index = false;
    private int m_index;
    public int index
    {
      get { return m_index; }
      set
      {
        m_index = value;
        m_isHave_index = true;
      }
    }
    public bool has_index
    {
      get{ return m_isHave_index; }
    }
    
    public enum Type
    {
      BIG = 0,
      SMALL = 1
    }
    
    public static _Bomb Deserialize(global::System.IO.Stream stream)
    {
    	_Bomb instance = new  _Bomb();
    	Deserialize(stream, instance);
    	return instance;
    }
    
    public static  _Bomb DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
    	_Bomb instance = new  _Bomb();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static _Bomb DeserializeLength(global::System.IO.Stream stream, int length)
    {
    	_Bomb instance = new  _Bomb();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static _Bomb Deserialize(byte[] buffer)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        	return Deserialize(ms);
    }
    
    public static _Bomb Deserialize(byte[] buffer, _Bomb instance)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    		return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// A null list is replaced through the setter, which also raises has_disposalInfo; decoded
    /// entries are appended, never cleared, so decoding into a reused instance adds to the entries
    /// it already holds.
    /// </summary>
    public static _Bomb Deserialize(global::System.IO.Stream stream, _Bomb instance)
    {
    	if (instance.disposalInfo == null)
        	instance.disposalInfo = new global::System.Collections.Generic.List<ProtobufPacket._BombDisposalInfo>();
	    while(true){
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                break;
            }
            switch(num) {

                case 8: {
                    instance.tabId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 18: {
                    // Key 18 is field 2 with length-delimited wire type 2; each occurrence carries
                    // one entry behind its own varint length, decoded into a new _BombDisposalInfo
                    // and appended in stream order.
                    instance.disposalInfo.Add(ProtobufPacket._BombDisposalInfo.DeserializeLengthDelimited(stream));
                    continue;
                }
                case 24: {
                    instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    public static _Bomb DeserializeLengthDelimited(global::System.IO.Stream stream, _Bomb instance)
	{
		// Same null-list guard as the plain overload, so Add below never runs on a null list.
		if (instance.disposalInfo == null)
        	instance.disposalInfo = new global::System.Collections.Generic.List<ProtobufPacket._BombDisposalInfo>();
		// The outer limit bounds the whole bomb; each nested entry also checks its own limit,
		// which must fall inside this one or the outer check throws.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit +=  stream.Position;
		while(true){
			if (stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
		
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num) {

                case 8: {
                    instance.tabId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 18: {
                    instance.disposalInfo.Add(ProtobufPacket._BombDisposalInfo.DeserializeLengthDelimited(stream));
                    continue;
                }
                case 24: {
                    instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    
    public static _Bomb DeserializeLength(global::System.IO.Stream stream, int length, _Bomb instance)
	{
		// Same null-list guard before the caller-bounded read.
		if (instance.disposalInfo == null)
        	instance.disposalInfo = new global::System.Collections.Generic.List<ProtobufPacket._BombDisposalInfo>();
		// The caller's length bounds the message, and nested entries are read inside it.
		long limit = stream.Position + length;
		while(true){
			if (stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new global::System.InvalidOperationException("Read past max limit");
		
	    	int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num) {

                case 8: {
                    instance.tabId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                case 18: {
                    instance.disposalInfo.Add(ProtobufPacket._BombDisposalInfo.DeserializeLengthDelimited(stream));
                    continue;
                }
                case 24: {
                    instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
            }
            
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0u)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");



            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);

		}
		
		return instance;
    }
    
    /// <summary>
    /// Writes tabId, then every disposal entry, then index, matching ascending field numbers 1, 2,
    /// 3.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _Bomb instance)
    {
        if(instance.has_tabId)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tabId);
        }
        if (instance.disposalInfo != null)
        {
            foreach(ProtobufPacket._BombDisposalInfo i in instance.disposalInfo)
            {
                // The key byte is repeated for each element, so n entries give n key, length and
                // body groups; an empty list writes nothing for field 2.
                stream.WriteByte(18);
                using(global::System.IO.MemoryStream ms_i = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket._BombDisposalInfo.Serialize(ms_i, i);
                    // Each entry is encoded into a scratch stream first because its length has to
                    // be written before its body.
                    uint i_size = (uint) ms_i.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i_size);
                    // GetBuffer returns the stream's internal array, which can be longer than the
                    // data written, so only i_size bytes are copied out.
                    stream.Write(ms_i.GetBuffer(), 0, (int)i_size);
                }
            }
        }
        if(instance.has_index)
        {
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
        }
    }
    
    /// <summary>
    /// The returned array holds exactly the encoded bytes, nested entries included.
    /// </summary>
    public static byte[] SerializeToBytes(_Bomb instance)
    {
    	using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
    	{
        	Serialize(ms, instance);
    		return ms.ToArray();
		}
    }
    
    /// <summary>
    /// Produces the prefix-then-body framing that DeserializeLengthDelimited for _Bomb expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _Bomb instance)
    {
        byte[] data = _Bomb.SerializeToBytes(instance);
		global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
    }
  }
}
