/*
 * Two message classes are read from and written to the protocol buffers wire format, each holding
 * three optional varint fields (one int and two bools, or two ints and a bool), with a has_ flag
 * per field. Every Deserialize overload either builds a fresh instance or takes a caller's one,
 * then reaches one of three loops: read to end of stream, read a varint length prefix then that
 * many bytes, or read a caller-given byte count. Each loop switches on the tag byte to fill a
 * known field and skips any other field. Serialize writes only flagged fields; the
 * length-delimited writer serializes to a byte array first so the length can go in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Each property setter also raises its has_ flag, so a field counts as present once it has
	/// been assigned, even if assigned its default value.
	/// </summary>
	[global::System.Serializable]
	public class _DAILY_SIGN_PRIZE 
	{
	    public _DAILY_SIGN_PRIZE () {
	    }
		
		
		public static _DAILY_SIGN_PRIZE Deserialize(global::System.IO.Stream stream)
		{
			_DAILY_SIGN_PRIZE instance = new _DAILY_SIGN_PRIZE();
		    Deserialize(stream, instance);
		    return instance;
		}
		
		/// <summary>
		/// Reads a varint length prefix, then only that many bytes, so several messages can sit one
		/// after another in the same stream.
		/// </summary>
		public static _DAILY_SIGN_PRIZE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DAILY_SIGN_PRIZE instance = new _DAILY_SIGN_PRIZE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Like DeserializeLengthDelimited, but the caller supplies the byte count instead of
		/// reading a prefix.
		/// </summary>
		public static _DAILY_SIGN_PRIZE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DAILY_SIGN_PRIZE instance = new _DAILY_SIGN_PRIZE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DAILY_SIGN_PRIZE Deserialize(byte[] buffer)
		{
			_DAILY_SIGN_PRIZE instance = new _DAILY_SIGN_PRIZE();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one; fields absent from the buffer keep their
		/// old values and has_ flags.
		/// </summary>
		public static _DAILY_SIGN_PRIZE Deserialize(byte[] buffer, _DAILY_SIGN_PRIZE instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold exactly this one message; any
		/// bytes after it would be parsed as more fields. An empty stream yields an instance with
		/// no flags set.
		/// </summary>
		public static _DAILY_SIGN_PRIZE Deserialize(global::System.IO.Stream stream, _DAILY_SIGN_PRIZE instance)
		{
			while(true)
			{
				int val = stream.ReadByte();
		    	if (val == -1)
		    	    break;
				
				// Tag byte is field number shifted left by three, ORed with the wire type; 8, 16
				// and 24 are fields 1, 2 and 3 with wire type 0 (varint), e.g. 24 = 3 << 3 | 0.
				switch (val)
				{
					
					case 8:
					
					// The varint is cast down to int; a negative int was written as a
					// sign-extended ulong, so e.g. -1 travels as 0xFFFFFFFFFFFFFFFF and the cast
					// gives back -1.
					instance.dropId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					
					instance.previewItemId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					
					instance.isGot = ProtocolParser.ReadBool(stream);
					continue;
					default:
					
					// The tag byte is already consumed, so it is passed in and ReadKey continues
					// the key from there when it spans more than one byte.
					Key key = ProtocolParser.ReadKey((byte)val, stream);
					uint field = key.Field;
					// Field number 0 is not valid in the wire format, so a zero here means the
					// reader is out of step with the data.
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					// Any field number not handled above is skipped by its wire type rather than
					// rejected, so messages carrying extra fields still parse.
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		    return instance;
		}
		public static _DAILY_SIGN_PRIZE DeserializeLengthDelimited(global::System.IO.Stream stream, _DAILY_SIGN_PRIZE instance)
		{
			// The prefix is added to the position after it to get an absolute end; e.g. prefix 4
			// read from position 0 leaves Position at 1, so reading stops at 5. The stream must
			// support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				// Running out of data before the declared end is an error here, unlike the plain
				// Deserialize loop, which treats end of stream as the normal finish.
				int val = stream.ReadByte();
		    	if (val == -1)
		    	    throw new EndOfStreamException();

				switch (val)
				{
					
					case 8:
					
					instance.dropId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					
					instance.previewItemId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					
					instance.isGot = ProtocolParser.ReadBool(stream);
					continue;
					default:
					
					Key key = ProtocolParser.ReadKey((byte)val, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// A field whose value ran across the end leaves Position past the limit, and this
			// check rejects it instead of returning a half-checked message.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
		    return instance;
		}
		public static _DAILY_SIGN_PRIZE DeserializeLength(global::System.IO.Stream stream, int length, _DAILY_SIGN_PRIZE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int val = stream.ReadByte();
		    	if (val == -1)
		    	    throw new EndOfStreamException();

				switch (val)
				{
					
					case 8:
					
					instance.dropId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					
					instance.previewItemId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					
					instance.isGot = ProtocolParser.ReadBool(stream);
					continue;
					default:
					
					Key key = ProtocolParser.ReadKey((byte)val, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		    return instance;
		}
		
		/// <summary>
		/// Fields are written in number order 1, 2, 3 and only when their has_ flag is set; an
		/// instance with no fields assigned writes zero bytes. A flagged false bool is still
		/// written.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DAILY_SIGN_PRIZE instance)
		{
		    if(instance.has_dropId)
			{
				stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so negative values take the
                // full ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dropId);
		    }
		    if(instance.has_previewItemId)
			{
				stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.previewItemId);
		    }
		    if(instance.has_isGot)
			{
				stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.isGot);
		    }
		}
		
		/// <summary>
		/// Output is exactly what Serialize writes, with no length prefix; the result can be fed
		/// back to Deserialize(byte[]).
		/// </summary>
		public static byte[] SerializeToBytes(_DAILY_SIGN_PRIZE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DAILY_SIGN_PRIZE instance)
		{
			// The message is serialized to memory first because its byte length must be written
			// before the body.
			byte[] buffer = SerializeToBytes(instance);
			// The prefix is a varint of the body length, matching what DeserializeLengthDelimited
			// reads back.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	    /// <summary>
	    /// Only the dropId setter sets this flag; nothing in the class clears it again.
	    /// </summary>
	    private bool m_isHave_dropId;
		
		public bool has_dropId
		{
		  get {return m_isHave_dropId;}
		}
		
		private int m_dropId;
		public int dropId
		{
		  get { return m_dropId; }
		  set
		  {
		    m_dropId = value;
		    m_isHave_dropId = true;
		  }
		}
	
	    private bool m_isHave_previewItemId;
		
		public bool has_previewItemId
		{
		  get {return m_isHave_previewItemId;}
		}
		
		private int m_previewItemId;
		public int previewItemId
		{
		  get { return m_previewItemId; }
		  set
		  {
		    m_previewItemId = value;
		    m_isHave_previewItemId = true;
		  }
		}
	
	    private bool m_isHave_isGot;
		
		public bool has_isGot
		{
		  get {return m_isHave_isGot;}
		}
		
		private bool m_isGot;
		public bool isGot
		{
		  get { return m_isGot; }
		  set
		  {
		    m_isGot = value;
		    m_isHave_isGot = true;
		  }
		}
	}
	
	/// <summary>
	/// Same layout and reading/writing rules as the class above, with tabId as field 1 and two bool
	/// fields 2 and 3.
	/// </summary>
	[global::System.Serializable]
	public class _DAILY_SIGN_CONTINUE_PRIZE 
	{
	    public _DAILY_SIGN_CONTINUE_PRIZE () {
	    }
		
		
		public static _DAILY_SIGN_CONTINUE_PRIZE Deserialize(global::System.IO.Stream stream)
		{
			_DAILY_SIGN_CONTINUE_PRIZE instance = new _DAILY_SIGN_CONTINUE_PRIZE();
		    Deserialize(stream, instance);
		    return instance;
		}
		
		public static _DAILY_SIGN_CONTINUE_PRIZE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DAILY_SIGN_CONTINUE_PRIZE instance = new _DAILY_SIGN_CONTINUE_PRIZE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DAILY_SIGN_CONTINUE_PRIZE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DAILY_SIGN_CONTINUE_PRIZE instance = new _DAILY_SIGN_CONTINUE_PRIZE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DAILY_SIGN_CONTINUE_PRIZE Deserialize(byte[] buffer)
		{
			_DAILY_SIGN_CONTINUE_PRIZE instance = new _DAILY_SIGN_CONTINUE_PRIZE();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _DAILY_SIGN_CONTINUE_PRIZE Deserialize(byte[] buffer, _DAILY_SIGN_CONTINUE_PRIZE instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same loop as the other end-of-stream reader: field 1 is a varint cast to int, fields 2
		/// and 3 are bools, unknown fields are skipped.
		/// </summary>
		public static _DAILY_SIGN_CONTINUE_PRIZE Deserialize(global::System.IO.Stream stream, _DAILY_SIGN_CONTINUE_PRIZE instance)
		{
			while(true)
			{
				int val = stream.ReadByte();
		    	if (val == -1)
		    	    break;
				
				switch (val)
				{
					
					case 8:
					
					instance.tabId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					
					instance.isGot = ProtocolParser.ReadBool(stream);
					continue;
					case 24:
					
					instance.canOpen = ProtocolParser.ReadBool(stream);
					continue;
					default:
					
					Key key = ProtocolParser.ReadKey((byte)val, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		    return instance;
		}
		/// <summary>
		/// The prefix plus the position after it marks the end; the final check throws if a field
		/// read ran past it.
		/// </summary>
		public static _DAILY_SIGN_CONTINUE_PRIZE DeserializeLengthDelimited(global::System.IO.Stream stream, _DAILY_SIGN_CONTINUE_PRIZE instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int val = stream.ReadByte();
		    	if (val == -1)
		    	    throw new EndOfStreamException();

				switch (val)
				{
					
					case 8:
					
					instance.tabId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					
					instance.isGot = ProtocolParser.ReadBool(stream);
					continue;
					case 24:
					
					instance.canOpen = ProtocolParser.ReadBool(stream);
					continue;
					default:
					
					Key key = ProtocolParser.ReadKey((byte)val, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
		    return instance;
		}
		public static _DAILY_SIGN_CONTINUE_PRIZE DeserializeLength(global::System.IO.Stream stream, int length, _DAILY_SIGN_CONTINUE_PRIZE instance)
		{
			// The limit is absolute, position plus caller length; a length of 0 reads nothing and
			// returns the instance unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int val = stream.ReadByte();
		    	if (val == -1)
		    	    throw new EndOfStreamException();

				switch (val)
				{
					
					case 8:
					
					instance.tabId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					
					instance.isGot = ProtocolParser.ReadBool(stream);
					continue;
					case 24:
					
					instance.canOpen = ProtocolParser.ReadBool(stream);
					continue;
					default:
					
					Key key = ProtocolParser.ReadKey((byte)val, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		    return instance;
		}
		
		/// <summary>
		/// Only flagged fields are written, in order tabId, isGot, canOpen; a false bool that has
		/// been assigned still produces its tag and value.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DAILY_SIGN_CONTINUE_PRIZE instance)
		{
		    if(instance.has_tabId)
			{
				stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.tabId);
		    }
		    if(instance.has_isGot)
			{
				stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isGot);
		    }
		    if(instance.has_canOpen)
			{
				stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.canOpen);
		    }
		}
		
		public static byte[] SerializeToBytes(_DAILY_SIGN_CONTINUE_PRIZE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffers the body so its length can precede it as a varint, as DeserializeLengthDelimited
		/// expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DAILY_SIGN_CONTINUE_PRIZE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	    private bool m_isHave_tabId;
		
		public bool has_tabId
		{
		  get {return m_isHave_tabId;}
		}
		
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
	
	    private bool m_isHave_isGot;
		
		public bool has_isGot
		{
		  get {return m_isHave_isGot;}
		}
		
		private bool m_isGot;
		public bool isGot
		{
		  get { return m_isGot; }
		  set
		  {
		    m_isGot = value;
		    m_isHave_isGot = true;
		  }
		}
	
	    private bool m_isHave_canOpen;
		
		public bool has_canOpen
		{
		  get {return m_isHave_canOpen;}
		}
		
		/// <summary>
		/// The setter also sets the presence flag, which decides whether Serialize writes field 3.
		/// </summary>
		private bool m_canOpen;
		public bool canOpen
		{
		  get { return m_canOpen; }
		  set
		  {
		    m_canOpen = value;
		    m_isHave_canOpen = true;
		  }
		}
	}
}
