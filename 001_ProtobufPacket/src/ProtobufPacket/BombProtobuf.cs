/*
 * Four message classes read and write themselves in the protocol buffer wire format through
 * SilentOrbit's ProtocolParser. Each field keeps a value and a presence flag that its setter
 * raises. Serialize writes only the fields that are present, each as a tag byte followed by a
 * varint or by length-prefixed bytes. The Deserialize family reads tag bytes in a loop, fills the
 * fields it knows and skips the rest. Convenience overloads either create an instance or wrap a
 * byte array in a MemoryStream, then forward to the stream-and-instance overloads, which do the
 * work and differ only in where they stop reading. Two of the classes carry no fields and always
 * encode to zero bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Nine optional fields numbered 1 to 9 on the wire, all varint-encoded except name (field 5),
	/// which is length-delimited.
	/// </summary>
	[System.Serializable]
	public class _BombPlayer
	{
		
		/// <summary>
		/// Each m_isHave_ flag starts false and is raised only by the matching setter; nothing in
		/// the class lowers it again, so clearing a field needs a new instance.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid = default(ulong);
		
		private bool m_isHave_hp;
		private int m_hp = default(int);
		
		private bool m_isHave_deadTime;
		private long m_deadTime = default(long);
		
		private bool m_isHave_isOnline;
		private bool m_isOnline = default(bool);
		
		private bool m_isHave_name;
		/// <summary>
		/// Starts null; Serialize decides whether to write name by a null check, not by this flag.
		/// </summary>
		private string m_name = default(string);
		
		private bool m_isHave_level;
		private int m_level = default(int);
		
		private bool m_isHave_headframe;
		private int m_headframe = default(int);
		
		private bool m_isHave_icon;
		private ulong m_icon = default(ulong);
		
		private bool m_isHave_lastHurtTime;
		private long m_lastHurtTime = default(long);
		
		/// <summary>
		/// Leaves every flag false, so a fresh instance serializes to zero bytes; the presets for
		/// deadTime, level, icon and lastHurtTime are applied only by the Deserialize methods.
		/// </summary>
		public _BombPlayer()
		{
		}
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}
		
		public ulong guid
		{
			get{ return m_guid; }
			// Any assignment, even 0, marks the field present, so Serialize will write it.
			set{ m_guid = value; m_isHave_guid = true; }
		}
		
		public bool has_hp
		{
			get{ return m_isHave_hp; }
		}
		
		public int hp
		{
			get{ return m_hp; }
			// Negative values survive a round trip: Serialize sign-extends them to 64 bits and
			// Deserialize truncates back to 32.
			set{ m_hp = value; m_isHave_hp = true; }
		}
		
		public bool has_deadTime
		{
			get{ return m_isHave_deadTime; }
		}
		
		public long deadTime
		{
			get{ return m_deadTime; }
			set{ m_deadTime = value; m_isHave_deadTime = true; }
		}
		
		public bool has_isOnline
		{
			get{ return m_isHave_isOnline; }
		}
		
		public bool isOnline
		{
			get{ return m_isOnline; }
			set{ m_isOnline = value; m_isHave_isOnline = true; }
		}
		
		public bool has_name
		{
			get{ return m_isHave_name; }
		}
		
		public string name
		{
			get{ return m_name; }
			// Assigning null still raises has_name, yet Serialize skips a null name, so has_name
			// alone doesn't say whether name is encoded.
			set{ m_name = value; m_isHave_name = true; }
		}
		
		public bool has_level
		{
			get{ return m_isHave_level; }
		}
		
		public int level
		{
			get{ return m_level; }
			set{ m_level = value; m_isHave_level = true; }
		}
		
		public bool has_headframe
		{
			get{ return m_isHave_headframe; }
		}
		
		public int headframe
		{
			get{ return m_headframe; }
			set{ m_headframe = value; m_isHave_headframe = true; }
		}
		
		public bool has_icon
		{
			get{ return m_isHave_icon; }
		}
		
		public ulong icon
		{
			get{ return m_icon; }
			set{ m_icon = value; m_isHave_icon = true; }
		}
		
		public bool has_lastHurtTime
		{
			get{ return m_isHave_lastHurtTime; }
		}
		
		public long lastHurtTime
		{
			get{ return m_lastHurtTime; }
			set{ m_lastHurtTime = value; m_isHave_lastHurtTime = true; }
		}
		
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this one message and nothing after
		/// it.
		/// </summary>
		public static _BombPlayer Deserialize(System.IO.Stream stream)
		{
			_BombPlayer instance = new _BombPlayer();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static _BombPlayer DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_BombPlayer instance = new _BombPlayer();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// For a body whose byte length the caller already knows, with no prefix in the stream.
		/// </summary>
		public static _BombPlayer DeserializeLength(System.IO.Stream stream, int length)
		{
			_BombPlayer instance = new _BombPlayer();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream is disposed after reading; the result is a new instance.
		/// </summary>
		public static _BombPlayer Deserialize(byte[] buffer)
		{
			_BombPlayer instance = new _BombPlayer();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance; fields missing from the buffer keep their earlier values and
		/// flags, except the four preset fields, which are reset.
		/// </summary>
		public static _BombPlayer Deserialize(byte[] buffer, _BombPlayer instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _BombPlayer Deserialize(System.IO.Stream stream, _BombPlayer instance)
		{
			// Presets are applied through the setters, so these four fields count as present and
			// are written again if the instance is re-serialized, even when the input lacked them;
			// values that arrive on the wire overwrite them.
			instance.deadTime = (long)-1L;
			instance.level = (int)1;
			instance.icon = (ulong)10001uL;
			instance.lastHurtTime = (long)1L;
			while (true)
			{
				int b = stream.ReadByte();
				// End of stream at a tag boundary is the normal finish for this overload; a value
				// cut short mid-read is left to ProtocolParser.
				if (b == -1)
					break;
				// A tag byte is the field number shifted left three bits, OR the wire type: 8 =
				// field 1 varint, 16 = field 2 varint, 42 = 5<<3|2 = field 5 length-delimited.
				// One-byte tags only cover field numbers 1 to 15.
				switch (b)
				{
					case 8:
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The 64-bit varint is truncated to its low 32 bits; hp -5 arrives as
						// 0xFFFFFFFFFFFFFFFB and casts back to -5.
						instance.hp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.deadTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isOnline = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 42:
						// ReadString reads a varint byte count and then that many bytes, matching
						// the UTF-8 bytes that Serialize writes.
						instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.lastHurtTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other byte is treated as the start of a key that may span several bytes;
					// a known field sent with an unexpected wire type also lands here and is
					// skipped.
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						// Field number 0 is never valid in protobuf, so seeing it means the reader
						// is misaligned within the data.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// SkipKey advances past the value according to its wire type, so
						// unrecognised fields are ignored rather than rejected.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static _BombPlayer DeserializeLengthDelimited(System.IO.Stream stream, _BombPlayer instance)
		{
			instance.deadTime = (long)-1L;
			instance.level = (int)1;
			instance.icon = (ulong)10001uL;
			instance.lastHurtTime = (long)1L;
			// The limit is the position just after the prefix plus the body length; a one-byte
			// prefix holding 7 read at position 10 leaves the stream at 11, so the limit is 18.
			// Stream.Position must be supported, so the stream has to be seekable.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Checked before each tag: landing exactly on the limit ends the message, and
				// being past it means the last value ran over the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				// Unlike the unbounded overload, end of stream before the limit is an error,
				// because the prefix promised more bytes.
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.hp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.deadTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isOnline = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 42:
						instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.lastHurtTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// Same loop as the prefixed form, but the limit comes from the caller; a length of 0
		/// returns at once with only the presets applied.
		/// </summary>
		public static _BombPlayer DeserializeLength(System.IO.Stream stream, int length, _BombPlayer instance)
		{
			instance.deadTime = (long)-1L;
			instance.level = (int)1;
			instance.icon = (ulong)10001uL;
			instance.lastHurtTime = (long)1L;
			// The sum is computed in long, so a large position plus the int length does not wrap.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.hp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.deadTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isOnline = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 42:
						instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.headframe = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.icon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.lastHurtTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// Writes the present fields in field-number order at the stream's current position, with
		/// no length prefix; a reader must know where the message ends, either at end of stream or
		/// from a given length.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _BombPlayer instance)
		{
			if (instance.has_guid)
			{
				stream.WriteByte(8);
				// guid is already unsigned, so the varint holds it unchanged.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
			}
			if (instance.has_hp)
			{
				stream.WriteByte(16);
				// A negative hp becomes a 64-bit sign-extended value, which always takes ten
				// varint bytes.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.hp);
			}
			if (instance.has_deadTime)
			{
				stream.WriteByte(24);
				// The deserialization preset of -1 is negative, so it also takes ten bytes
				// whenever it is written.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.deadTime);
			}
			if (instance.has_isOnline)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isOnline);
			}
			// Presence here is decided by null, not by has_name.
			if (instance.name != null)
			{
				stream.WriteByte(42);
				// WriteBytes writes a varint count and then the bytes, so the prefix is the UTF-8
				// byte count, which can exceed the character count.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
			}
			if (instance.has_level)
			{
				stream.WriteByte(48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
			if (instance.has_headframe)
			{
				stream.WriteByte(56);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
			}
			if (instance.has_icon)
			{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.icon);
			}
			if (instance.has_lastHurtTime)
			{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastHurtTime);
			}
		}
		
		/// <summary>
		/// ToArray copies exactly the bytes written; an instance with no fields present yields an
		/// empty array.
		/// </summary>
		public static byte[] SerializeToBytes(_BombPlayer instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is encoded into a buffer first, because its length must be written as the
		/// prefix before the body itself; this is the counterpart of DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _BombPlayer instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The length goes out as a varint, so bodies under 128 bytes need only one prefix
			// byte.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
	/// <summary>
	/// Declares no fields, so its encoded body is always empty.
	/// </summary>
	[System.Serializable]
	public class CG_BOMB_MATCH
	{
		public CG_BOMB_MATCH()
		{
		}
		
		public static CG_BOMB_MATCH Deserialize(System.IO.Stream stream)
		{
			CG_BOMB_MATCH instance = new CG_BOMB_MATCH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BOMB_MATCH DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_BOMB_MATCH instance = new CG_BOMB_MATCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_BOMB_MATCH DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_BOMB_MATCH instance = new CG_BOMB_MATCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_BOMB_MATCH Deserialize(byte[] buffer)
		{
			CG_BOMB_MATCH instance = new CG_BOMB_MATCH();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_BOMB_MATCH Deserialize(byte[] buffer, CG_BOMB_MATCH instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no case labels, every tag falls to the default branch, so any content is read and
		/// thrown away; only field number 0 causes an error.
		/// </summary>
		public static CG_BOMB_MATCH Deserialize(System.IO.Stream stream, CG_BOMB_MATCH instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_BOMB_MATCH DeserializeLengthDelimited(System.IO.Stream stream, CG_BOMB_MATCH instance)
		{
			// A prefix of 0 makes the limit equal to the current position, so the loop ends before
			// reading anything.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_BOMB_MATCH DeserializeLength(System.IO.Stream stream, int length, CG_BOMB_MATCH instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// Writes nothing, since there are no fields to encode.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_BOMB_MATCH instance)
		{
		}
		
		/// <summary>
		/// Always returns a zero-length array.
		/// </summary>
		public static byte[] SerializeToBytes(CG_BOMB_MATCH instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Because the body is empty, the output is the single prefix byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_BOMB_MATCH instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
	/// <summary>
	/// Two optional varint int fields, numbered 1 and 2, with no presets: missing fields stay 0 and
	/// their has_ flags stay false.
	/// </summary>
	[System.Serializable]
	public class GC_BOMB_MATCH_SYNC
	{
		
		private bool m_isHave_curIdx;
		private int m_curIdx = default(int);
		
		private bool m_isHave_totalCount;
		private int m_totalCount = default(int);
		
		public GC_BOMB_MATCH_SYNC()
		{
		}
		public bool has_curIdx
		{
			get{ return m_isHave_curIdx; }
		}
		
		public int curIdx
		{
			get{ return m_curIdx; }
			// Setting the value to 0 still raises the flag, so an explicit 0 is written while an
			// unset field is not.
			set{ m_curIdx = value; m_isHave_curIdx = true; }
		}
		
		public bool has_totalCount
		{
			get{ return m_isHave_totalCount; }
		}
		
		public int totalCount
		{
			get{ return m_totalCount; }
			set{ m_totalCount = value; m_isHave_totalCount = true; }
		}
		
		public static GC_BOMB_MATCH_SYNC Deserialize(System.IO.Stream stream)
		{
			GC_BOMB_MATCH_SYNC instance = new GC_BOMB_MATCH_SYNC();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_BOMB_MATCH_SYNC instance = new GC_BOMB_MATCH_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH_SYNC DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_BOMB_MATCH_SYNC instance = new GC_BOMB_MATCH_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_BOMB_MATCH_SYNC Deserialize(byte[] buffer)
		{
			GC_BOMB_MATCH_SYNC instance = new GC_BOMB_MATCH_SYNC();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the given instance; a field absent from the buffer keeps its earlier value and
		/// flag, since this class resets nothing before reading.
		/// </summary>
		public static GC_BOMB_MATCH_SYNC Deserialize(byte[] buffer, GC_BOMB_MATCH_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Only tags 8 and 16 are recognised; everything else goes through the key-skipping branch.
		/// </summary>
		public static GC_BOMB_MATCH_SYNC Deserialize(System.IO.Stream stream, GC_BOMB_MATCH_SYNC instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 8:
						// Truncates the 64-bit varint to int, so a negative value written by
						// Serialize reads back unchanged.
						instance.curIdx = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.totalCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_BOMB_MATCH_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_BOMB_MATCH_SYNC instance)
		{
			// Same limit arithmetic as in _BombPlayer: the position after the prefix plus the
			// declared length.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.curIdx = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.totalCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_BOMB_MATCH_SYNC DeserializeLength(System.IO.Stream stream, int length, GC_BOMB_MATCH_SYNC instance)
		{
			// Caller-given length; no prefix is read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.curIdx = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.totalCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// Each field is written only if its flag is set; with neither set, the output is empty.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_BOMB_MATCH_SYNC instance)
		{
			if (instance.has_curIdx)
			{
				stream.WriteByte(8);
				// curIdx 3 encodes as 0x08 0x03; totalCount 300 would be 0x10 0xAC 0x02, since 300
				// splits into the 7-bit groups 0x2C (with the continuation bit, 0xAC) and 0x02.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curIdx);
			}
			if (instance.has_totalCount)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalCount);
			}
		}
		
		/// <summary>
		/// An empty message gives a zero-length array, so callers can't rely on a non-empty result.
		/// </summary>
		public static byte[] SerializeToBytes(GC_BOMB_MATCH_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_BOMB_MATCH_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
	/// <summary>
	/// Structurally the same as CG_BOMB_MATCH: both encode to empty bodies, so the bytes alone
	/// can't tell them apart and only the type chosen by the reader does.
	/// </summary>
	[System.Serializable]
	public class CG_BOMB_CANCEL_MATCH
	{
		public CG_BOMB_CANCEL_MATCH()
		{
		}
		
		public static CG_BOMB_CANCEL_MATCH Deserialize(System.IO.Stream stream)
		{
			CG_BOMB_CANCEL_MATCH instance = new CG_BOMB_CANCEL_MATCH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BOMB_CANCEL_MATCH DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_BOMB_CANCEL_MATCH instance = new CG_BOMB_CANCEL_MATCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_BOMB_CANCEL_MATCH DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_BOMB_CANCEL_MATCH instance = new CG_BOMB_CANCEL_MATCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_BOMB_CANCEL_MATCH Deserialize(byte[] buffer)
		{
			CG_BOMB_CANCEL_MATCH instance = new CG_BOMB_CANCEL_MATCH();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_BOMB_CANCEL_MATCH Deserialize(byte[] buffer, CG_BOMB_CANCEL_MATCH instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads and discards every field until end of stream, raising an error only for field
		/// number 0.
		/// </summary>
		public static CG_BOMB_CANCEL_MATCH Deserialize(System.IO.Stream stream, CG_BOMB_CANCEL_MATCH instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// The prefix is read first; a 0 prefix ends the message immediately, which is what
		/// SerializeLengthDelimited produces for this class.
		/// </summary>
		public static CG_BOMB_CANCEL_MATCH DeserializeLengthDelimited(System.IO.Stream stream, CG_BOMB_CANCEL_MATCH instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// With no fields to fill, this only checks that the given length is consumed exactly by
		/// skipped fields.
		/// </summary>
		public static CG_BOMB_CANCEL_MATCH DeserializeLength(System.IO.Stream stream, int length, CG_BOMB_CANCEL_MATCH instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (b)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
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
		/// Intentionally has no output; SerializeToBytes therefore returns an empty array.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_BOMB_CANCEL_MATCH instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_BOMB_CANCEL_MATCH instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes only the varint length 0, a single byte.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_BOMB_CANCEL_MATCH instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
