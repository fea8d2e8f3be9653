/*
 * Defines three message types for social-space records: a basic user profile, a visit record and a
 * gift record. Each is encoded and decoded in the protocol buffers wire format through the
 * SilentOrbit ProtocolParser helpers. Every type has stream and byte-array entry points that lead
 * into a key-byte loop, in one of three variants: read to end of stream, read a varint length
 * prefix first, or take the length from the caller. The visit and gift types embed a user profile,
 * and the gift type also a _DROP_LIST, as length-prefixed sub-messages. These are read through the
 * nested type's DeserializeLengthDelimited and written by serializing into a scratch buffer first
 * to learn the length. Property setters raise has_ flags, which Serialize consults for value-type
 * fields.
 */
namespace ProtobufPacket
{
/// <summary>
/// 社交空间索引对象基本用户资料
/// </summary>
[global::System.Serializable]
public class _DBSocialSpaceUserInfo
{
	/// <summary>
	/// Each value field is paired with an m_isHave_ flag that only the property setter sets to
	/// true. Nothing in the class resets it, so once set it stays true even if the value is set
	/// back to its default.
	/// </summary>
	private bool m_isHave_guid = false;
	private ulong m_guid = default(ulong);
	private bool m_isHave_Name = false;
	private string m_Name = default(string);
	private bool m_isHave_Level = false;
	private int m_Level = default(int);
	private bool m_isHave_icon = false;
	private ulong m_icon = default(ulong);
	public _DBSocialSpaceUserInfo() {
	}
	/// <summary>
	/// Reads fields until the stream ends, so the stream must hold this message and nothing after
	/// it. When the message is followed by other data, use DeserializeLengthDelimited instead.
	/// </summary>
	public static _DBSocialSpaceUserInfo Deserialize(global::System.IO.Stream stream) {
		_DBSocialSpaceUserInfo instance = new _DBSocialSpaceUserInfo();
		_DBSocialSpaceUserInfo.Deserialize(stream, instance);
		return instance;
	}
	/// <summary>
	/// Expects a varint byte count before the message body, in the layout SerializeLengthDelimited
	/// writes.
	/// </summary>
	public static _DBSocialSpaceUserInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
		_DBSocialSpaceUserInfo instance = new _DBSocialSpaceUserInfo();
		_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	/// <summary>
	/// For a body whose byte count the caller already knows; no prefix is read from the stream.
	/// </summary>
	public static _DBSocialSpaceUserInfo DeserializeLength(global::System.IO.Stream stream, int length) {
		_DBSocialSpaceUserInfo instance = new _DBSocialSpaceUserInfo();
		_DBSocialSpaceUserInfo.DeserializeLength(stream, length, instance);
		return instance;
	}
	
	/// <summary>
	/// Wraps the buffer in a MemoryStream, so the whole array is taken as one message; the stream
	/// is disposed before the instance is returned.
	/// </summary>
	public static _DBSocialSpaceUserInfo Deserialize(byte[] buffer) {
		_DBSocialSpaceUserInfo instance = new _DBSocialSpaceUserInfo();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			_DBSocialSpaceUserInfo.Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Merges into an existing instance: fields found in the buffer overwrite its values, and
	/// absent fields keep what it already held.
	/// </summary>
	public static _DBSocialSpaceUserInfo Deserialize(byte[] buffer, _DBSocialSpaceUserInfo instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			return _DBSocialSpaceUserInfo.Deserialize(ms, instance);
	}
	
	/// <summary>
	/// A single-byte key covers field numbers 1 to 15, so the known fields are matched directly
	/// against the key byte, which is (field &lt;&lt; 3) | wire type. For example, 8 is field 1 as
	/// a varint and 18 is field 2 with wire type 2, a length-delimited string.
	/// </summary>
	public static _DBSocialSpaceUserInfo Deserialize(global::System.IO.Stream stream, _DBSocialSpaceUserInfo instance)
	{
		while (true)
		{
			// A return of -1 means end of stream, and that is the only normal exit from this loop.
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 8:
					instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 24:
					// Level travels as an unsigned varint, and casting back to int keeps the low
					// 32 bits. So a negative Level survives the round trip: -1 is written as
					// 0xFFFFFFFFFFFFFFFF and the cast restores -1.
					instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				// Any other byte may start a multi-byte key or belong to an unknown field. ReadKey
				// completes the key, field 0 is rejected as corrupt input, and SkipKey discards
				// the value according to its wire type so reading carries on with the next key.
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	public static _DBSocialSpaceUserInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _DBSocialSpaceUserInfo instance)
	{
		// The prefix is a byte count, and adding Position turns it into an absolute end offset.
		// For example, a prefix of 5 read so that Position is then 10 gives an end of 15. This
		// relies on the stream supporting Position.
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (stream.Position < length)
		{
			int keyByte = stream.ReadByte();
			// Unlike the plain reader, running out of data before the end offset is an error here.
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		// A field whose value ran past the end offset leaves Position beyond it; that is reported
		// as an exception rather than returned as a partial message.
		if (stream.Position != length)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}

	public static _DBSocialSpaceUserInfo DeserializeLength(global::System.IO.Stream stream, int length, _DBSocialSpaceUserInfo instance)
	{
		// limit is taken from Position at entry, so the stream must already sit on the first key
		// byte of the body.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.Name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}
	/// <summary>
	/// Writes fields in number order, each as a key byte followed by its value. Value-type fields
	/// are written only when their has_ flag is set, so a guid explicitly set to 0 is still
	/// written. Name is chosen by a null check instead, so it is written whenever it is non-null,
	/// without consulting has_Name.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, _DBSocialSpaceUserInfo instance)
	{
		if (instance.has_guid)
		{
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
		}
		if (instance.Name != null)
		{
			// Key 18 announces the length-delimited form, so the string goes out as a varint byte
			// count followed by its UTF-8 bytes.
			stream.WriteByte(18);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
		}
		if (instance.has_Level)
		{
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
		}
		if (instance.has_icon)
		{
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.icon);
		}
	}
	
	/// <summary>
	/// ToArray copies only the written bytes, giving an array sized exactly to the message.
	/// </summary>
	public static byte[] SerializeToBytes(_DBSocialSpaceUserInfo instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			_DBSocialSpaceUserInfo.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The body is serialized first because its byte count must be written before it. This
	/// prefix-then-body layout is what DeserializeLengthDelimited reads.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBSocialSpaceUserInfo instance)
	{
		var data = _DBSocialSpaceUserInfo.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
		stream.Write(data, 0, data.Length);
	}
	/// <summary>
	/// True only after the guid setter has run, whether from calling code or from a reader meeting
	/// key 8.
	/// </summary>
	public bool has_guid
	{
		get{ return m_isHave_guid; }
	}

	public ulong guid
	{
		set{ m_guid = value;m_isHave_guid = true; }
		get{ return m_guid; }
	}
	public bool has_Name
	{
		get{ return m_isHave_Name; }
	}

	/// <summary>
	/// Setting null also raises has_Name, but Serialize decides by null, so a null Name is not
	/// written.
	/// </summary>
	public string Name
	{
		set{ m_Name = value;m_isHave_Name = true; }
		get{ return m_Name; }
	}
	public bool has_Level
	{
		get{ return m_isHave_Level; }
	}

	public int Level
	{
		set{ m_Level = value;m_isHave_Level = true; }
		get{ return m_Level; }
	}
	public bool has_icon
	{
		get{ return m_isHave_icon; }
	}

	public ulong icon
	{
		set{ m_icon = value;m_isHave_icon = true; }
		get{ return m_icon; }
	}
}

/// <summary>
/// 来访记录
/// </summary>
[global::System.Serializable]
public class _DBSocialSpaceUserVisit
{
	/// <summary>
	/// UserInfo holds a nested profile, and its presence on the wire is decided by null; Value
	/// relies on its has_ flag instead.
	/// </summary>
	private bool m_isHave_UserInfo = false;
	private _DBSocialSpaceUserInfo m_UserInfo = default(_DBSocialSpaceUserInfo);
	private bool m_isHave_Value = false;
	private int m_Value = default(int);
	public _DBSocialSpaceUserVisit() {
	}
	public static _DBSocialSpaceUserVisit Deserialize(global::System.IO.Stream stream) {
		_DBSocialSpaceUserVisit instance = new _DBSocialSpaceUserVisit();
		_DBSocialSpaceUserVisit.Deserialize(stream, instance);
		return instance;
	}
	public static _DBSocialSpaceUserVisit DeserializeLengthDelimited(global::System.IO.Stream stream) {
		_DBSocialSpaceUserVisit instance = new _DBSocialSpaceUserVisit();
		_DBSocialSpaceUserVisit.DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static _DBSocialSpaceUserVisit DeserializeLength(global::System.IO.Stream stream, int length) {
		_DBSocialSpaceUserVisit instance = new _DBSocialSpaceUserVisit();
		_DBSocialSpaceUserVisit.DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static _DBSocialSpaceUserVisit Deserialize(byte[] buffer) {
		_DBSocialSpaceUserVisit instance = new _DBSocialSpaceUserVisit();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			_DBSocialSpaceUserVisit.Deserialize(ms, instance);
		return instance;
	}
	
	public static _DBSocialSpaceUserVisit Deserialize(byte[] buffer, _DBSocialSpaceUserVisit instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			return _DBSocialSpaceUserVisit.Deserialize(ms, instance);
	}
	
	/// <summary>
	/// Key 10 is field 1 with wire type 2, an embedded message, and key 16 is field 2 as a varint.
	/// </summary>
	public static _DBSocialSpaceUserVisit Deserialize(global::System.IO.Stream stream, _DBSocialSpaceUserVisit instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 10:
					// The nested profile is read with its own length-delimited reader, so it stops
					// at the end its prefix gives instead of consuming the rest of this stream. If
					// a profile already exists, a repeated field 1 is merged into it instead of
					// replacing it.
					if (instance.UserInfo == null)
						instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
					else
						_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
					continue;
				case 16:
					// Same 64-bit varint and int cast as Level, so negative values round-trip.
					instance.Value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	/// <summary>
	/// The nested profile's own end check runs inside this loop, so an inner overrun throws before
	/// the outer limit check is reached.
	/// </summary>
	public static _DBSocialSpaceUserVisit DeserializeLengthDelimited(global::System.IO.Stream stream, _DBSocialSpaceUserVisit instance)
	{
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (stream.Position < length)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 10:
					if (instance.UserInfo == null)
						instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
					else
						_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
					continue;
				case 16:
					instance.Value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position != length)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}

	public static _DBSocialSpaceUserVisit DeserializeLength(global::System.IO.Stream stream, int length, _DBSocialSpaceUserVisit instance)
	{
		// Same loop as the prefixed reader, bounded by a caller-supplied length.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 10:
					if (instance.UserInfo == null)
						instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
					else
						_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
					continue;
				case 16:
					instance.Value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}
	/// <summary>
	/// The nested profile is serialized into a scratch MemoryStream first so its length is known
	/// before the prefix has to be written.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, _DBSocialSpaceUserVisit instance)
	{
		if (instance.UserInfo != null)
		{
			stream.WriteByte(10);
			using (var ms = new global::System.IO.MemoryStream())
			{
				_DBSocialSpaceUserInfo.Serialize(ms, instance.UserInfo);
				var msLength = (uint) ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
				// GetBuffer returns the stream's internal array, which can be longer than the data
				// written, so only msLength bytes are copied out.
				stream.Write(ms.GetBuffer(), 0, (int)msLength);
			}
		}
		// Written only when has_Value is set, so an untouched Value of 0 is omitted, while an
		// explicitly assigned 0 is sent.
		if (instance.has_Value)
		{
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Value);
		}
	}
	
	/// <summary>
	/// Returns exactly the encoded bytes of the visit, including any nested profile with its
	/// prefix.
	/// </summary>
	public static byte[] SerializeToBytes(_DBSocialSpaceUserVisit instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			_DBSocialSpaceUserVisit.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Adds an outer varint length around the whole visit so it can be embedded in or followed by
	/// other data.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBSocialSpaceUserVisit instance)
	{
		var data = _DBSocialSpaceUserVisit.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
		stream.Write(data, 0, data.Length);
	}
	public bool has_UserInfo
	{
		get{ return m_isHave_UserInfo; }
	}

	public _DBSocialSpaceUserInfo UserInfo
	{
		// Assigning UserInfo, even to null, raises has_UserInfo. The readers assign it only when
		// field 1 arrives and no profile exists yet.
		set{ m_UserInfo = value;m_isHave_UserInfo = true; }
		get{ return m_UserInfo; }
	}
	public bool has_Value
	{
		get{ return m_isHave_Value; }
	}

	public int Value
	{
		set{ m_Value = value;m_isHave_Value = true; }
		get{ return m_Value; }
	}
}

/// <summary>
/// 礼物记录
/// </summary>
[global::System.Serializable]
public class _DBSocialSpaceUserGiftRecv
{
	/// <summary>
	/// Holds two nested messages, a profile as field 1 and a _DROP_LIST as field 2; neither has a
	/// value-type field beside it.
	/// </summary>
	private bool m_isHave_UserInfo = false;
	private _DBSocialSpaceUserInfo m_UserInfo = default(_DBSocialSpaceUserInfo);
	private bool m_isHave_Drop = false;
	private _DROP_LIST m_Drop = default(_DROP_LIST);
	public _DBSocialSpaceUserGiftRecv() {
	}
	public static _DBSocialSpaceUserGiftRecv Deserialize(global::System.IO.Stream stream) {
		_DBSocialSpaceUserGiftRecv instance = new _DBSocialSpaceUserGiftRecv();
		_DBSocialSpaceUserGiftRecv.Deserialize(stream, instance);
		return instance;
	}
	public static _DBSocialSpaceUserGiftRecv DeserializeLengthDelimited(global::System.IO.Stream stream) {
		_DBSocialSpaceUserGiftRecv instance = new _DBSocialSpaceUserGiftRecv();
		_DBSocialSpaceUserGiftRecv.DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static _DBSocialSpaceUserGiftRecv DeserializeLength(global::System.IO.Stream stream, int length) {
		_DBSocialSpaceUserGiftRecv instance = new _DBSocialSpaceUserGiftRecv();
		_DBSocialSpaceUserGiftRecv.DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static _DBSocialSpaceUserGiftRecv Deserialize(byte[] buffer) {
		_DBSocialSpaceUserGiftRecv instance = new _DBSocialSpaceUserGiftRecv();
		using (var ms = new global::System.IO.MemoryStream(buffer))
			_DBSocialSpaceUserGiftRecv.Deserialize(ms, instance);
		return instance;
	}
	
	public static _DBSocialSpaceUserGiftRecv Deserialize(byte[] buffer, _DBSocialSpaceUserGiftRecv instance)
	{
		using (var ms = new global::System.IO.MemoryStream(buffer))
			return _DBSocialSpaceUserGiftRecv.Deserialize(ms, instance);
	}
	
	/// <summary>
	/// Both known keys carry wire type 2: 10 is field 1 and 18 is field 2. In
	/// _DBSocialSpaceUserInfo, 18 means a string, but here it introduces an embedded _DROP_LIST.
	/// </summary>
	public static _DBSocialSpaceUserGiftRecv Deserialize(global::System.IO.Stream stream, _DBSocialSpaceUserGiftRecv instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			switch (keyByte)
			{
				case 10:
					if (instance.UserInfo == null)
						instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
					else
						_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
					continue;
				case 18:
					// Same merge rule as UserInfo: an existing Drop object is filled in place
					// rather than replaced.
					if (instance.Drop == null)
						instance.Drop = _DROP_LIST.DeserializeLengthDelimited(stream);
					else
						_DROP_LIST.DeserializeLengthDelimited(stream, instance.Drop);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;
	}

	/// <summary>
	/// The nested readers run inside this bounded loop, and each enforces its own end offset before
	/// control returns here.
	/// </summary>
	public static _DBSocialSpaceUserGiftRecv DeserializeLengthDelimited(global::System.IO.Stream stream, _DBSocialSpaceUserGiftRecv instance)
	{
		long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (stream.Position < length)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 10:
					if (instance.UserInfo == null)
						instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
					else
						_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
					continue;
				case 18:
					if (instance.Drop == null)
						instance.Drop = _DROP_LIST.DeserializeLengthDelimited(stream);
					else
						_DROP_LIST.DeserializeLengthDelimited(stream, instance.Drop);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position != length)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}

	/// <summary>
	/// The body length is supplied by the caller; nested messages still carry their own prefixes.
	/// </summary>
	public static _DBSocialSpaceUserGiftRecv DeserializeLength(global::System.IO.Stream stream, int length, _DBSocialSpaceUserGiftRecv instance)
	{
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new global::System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 10:
					if (instance.UserInfo == null)
						instance.UserInfo = _DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream);
					else
						_DBSocialSpaceUserInfo.DeserializeLengthDelimited(stream, instance.UserInfo);
					continue;
				case 18:
					if (instance.Drop == null)
						instance.Drop = _DROP_LIST.DeserializeLengthDelimited(stream);
					else
						_DROP_LIST.DeserializeLengthDelimited(stream, instance.Drop);
					continue;
				default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position != limit)
			throw new global::System.InvalidOperationException("Read past max limit");
		return instance;
	}
	/// <summary>
	/// Each nested message is written as key, varint length and body, buffered first so the length
	/// is known. A null object is skipped entirely, regardless of its has_ flag.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, _DBSocialSpaceUserGiftRecv instance)
	{
		if (instance.UserInfo != null)
		{
			stream.WriteByte(10);
			using (var ms = new global::System.IO.MemoryStream())
			{
				_DBSocialSpaceUserInfo.Serialize(ms, instance.UserInfo);
				var msLength = (uint) ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
				stream.Write(ms.GetBuffer(), 0, (int)msLength);
			}
		}
		if (instance.Drop != null)
		{
			stream.WriteByte(18);
			using (var ms = new global::System.IO.MemoryStream())
			{
				_DROP_LIST.Serialize(ms, instance.Drop);
				var msLength = (uint) ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
				// As with UserInfo, only msLength bytes of the scratch buffer are copied, since
				// GetBuffer may expose unused capacity.
				stream.Write(ms.GetBuffer(), 0, (int)msLength);
			}
		}
	}
	
	/// <summary>
	/// Returns the encoded gift record as a standalone array with no outer length prefix.
	/// </summary>
	public static byte[] SerializeToBytes(_DBSocialSpaceUserGiftRecv instance)
	{
		using (var ms = new global::System.IO.MemoryStream())
		{
			_DBSocialSpaceUserGiftRecv.Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Writes the outer prefix and body, matching what DeserializeLengthDelimited of this type
	/// expects.
	/// </summary>
	public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBSocialSpaceUserGiftRecv instance)
	{
		var data = _DBSocialSpaceUserGiftRecv.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
		stream.Write(data, 0, data.Length);
	}
	public bool has_UserInfo
	{
		get{ return m_isHave_UserInfo; }
	}

	public _DBSocialSpaceUserInfo UserInfo
	{
		set{ m_UserInfo = value;m_isHave_UserInfo = true; }
		get{ return m_UserInfo; }
	}
	public bool has_Drop
	{
		get{ return m_isHave_Drop; }
	}

	/// <summary>
	/// Assigning Drop raises has_Drop even for null, while Serialize still writes only a non-null
	/// Drop.
	/// </summary>
	public _DROP_LIST Drop
	{
		set{ m_Drop = value;m_isHave_Drop = true; }
		get{ return m_Drop; }
	}
}
// end 社交空间
}
