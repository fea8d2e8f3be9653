/*
 * Four protobuf message classes, each pairing a family of static readers with a family of static
 * writers built on ProtocolParser's varint helpers. Every reader overload funnels into one of
 * three loops: read to the end of the stream, read up to a varint length prefix, or read up to a
 * caller-given length. Each loop maps known single-byte keys to property setters and skips any
 * other field. The setters record presence in private flags that the has_ properties expose, so a
 * decoded message reports which fields arrived. Writers emit fields in ascending field-number
 * order, and the length-delimited writer buffers the whole body first so its length prefix can
 * come before it, matching DeserializeLengthDelimited.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with five scalar fields numbered 1 to 5. Each field has a value slot and a presence
	/// flag that starts false.
	/// </summary>
	[global::System.Serializable]
	public class CG_ENTER_STORY
	{
		/// <summary>
		/// Presence flag for id. Only the id setter sets it and nothing clears it, so once true it
		/// stays true for the life of the instance.
		/// </summary>
		private bool _m_isHave_id = false;
		private int _m_id;
		private bool _m_isHave_line = false;
		private int _m_line;
		private bool _m_isHave_restart = false;
		private bool _m_restart;
		/// <summary>
		/// This is the only presence flag that Serialize consults. The other fields are written
		/// whether or not they were ever set.
		/// </summary>
		private bool _m_isHave_cardGuid = false;
		private ulong _m_cardGuid;
		private bool _m_isHave_reconnecting = false;
		private bool _m_reconnecting;
	
		public CG_ENTER_STORY () {}
	
		/// <summary>
		/// Reads fields until the stream reports its end, so the stream must hold this message and
		/// nothing after it. Use the length-based overloads when more data follows.
		/// </summary>
		public static CG_ENTER_STORY Deserialize(System.IO.Stream stream)
		{
			CG_ENTER_STORY instance = new CG_ENTER_STORY();
			Deserialize(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Expects a varint byte-count prefix before the fields, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static CG_ENTER_STORY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_ENTER_STORY instance = new CG_ENTER_STORY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads exactly length bytes of fields from the current position, with no prefix; the
		/// caller supplies the size.
		/// </summary>
		public static CG_ENTER_STORY DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_ENTER_STORY instance = new CG_ENTER_STORY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		/// <summary>
		/// Wraps the whole array as a stream and decodes to its end. An empty array yields an
		/// instance with every has_ flag false.
		/// </summary>
		public static CG_ENTER_STORY Deserialize(byte[] buffer)
		{
			CG_ENTER_STORY instance = new CG_ENTER_STORY();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance. Fields absent from buffer keep their earlier values
		/// and flags, and fields present in it overwrite them.
		/// </summary>
		public static CG_ENTER_STORY Deserialize(byte[] buffer, CG_ENTER_STORY instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ENTER_STORY Deserialize(System.IO.Stream stream, CG_ENTER_STORY instance)
		{
			// The loop ends only when ReadByte returns -1, so on a network stream it keeps waiting
			// for bytes until the connection closes.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Fast path for keys that fit in one byte. A protobuf key is the field number
				// shifted left three bits, ORed with the wire type, so 8, 16, 24, 32 and 40 are
				// fields 1 to 5 with wire type 0 (varint). A field that appears twice is
				// overwritten by the later value.
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative id written as its sign-extended ulong, e.g. -1 as
						// 0xFFFFFFFFFFFFFFFF, therefore comes back as -1.
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.restart = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						
						// cardGuid keeps all 64 bits, so no cast is needed.
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.reconnecting = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Every other key is decoded in full here. That includes multi-byte keys (first
				// byte 128 or higher) and known fields sent with another wire type; e.g. byte 42
				// gives field 5 with wire type 2.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field 0 is not a legal protobuf field number, so it is treated as corrupt
					// input rather than skipped.
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						// Unknown fields are skipped according to their wire type, so a sender
						// that adds extra fields still decodes here.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
		return instance;
		}

		public static CG_ENTER_STORY DeserializeLengthDelimited(System.IO.Stream stream, CG_ENTER_STORY instance)
		{
			// The limit is an absolute end position: e.g. a prefix of 4 that leaves Position at 1
			// gives a limit of 5. The stream must support reading Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Stopping at the limit leaves any bytes after this message unread for the caller.
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike the read-to-end overload, running out of stream before the limit is an
				// error here.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.restart = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.reconnecting = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			// A field whose bytes run past the limit leaves Position beyond it. Those bytes are
			// already consumed, so the overrun is reported instead of being accepted.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		public static CG_ENTER_STORY DeserializeLength(System.IO.Stream stream, int length, CG_ENTER_STORY instance)
		{
			// Same bounded loop as the length-delimited reader, but the bound comes from the
			// caller. A length of 0 reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.restart = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.reconnecting = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}
		
		/// <summary>
		/// Writes id, line, restart and reconnecting every time, even if they were never set. A
		/// fresh instance therefore sends zeros and false, and the decoder then reports has_ true
		/// for them.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_ENTER_STORY instance)
		{
			stream.WriteByte(8);
			// Casting int to ulong sign-extends, so a negative id takes ten varint bytes while 0
			// takes one.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.line);
			
			stream.WriteByte(24);
			
			ProtocolParser.WriteBool(stream, instance.restart);
			
			// Field 4 is omitted entirely when cardGuid was never assigned, so the receiver's
			// has_cardGuid stays false.
			if (instance.has_cardGuid)
			{
				stream.WriteByte(32);
				
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardGuid);
			}
			
			stream.WriteByte(40);
			
			ProtocolParser.WriteBool(stream, instance.reconnecting);
		}

	    /// <summary>
	    /// Serializes into a growing MemoryStream and copies it out. ToArray returns only the bytes
	    /// written, not the spare capacity.
	    /// </summary>
	    public static byte[] SerializeToBytes(CG_ENTER_STORY instance)
	    {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
	            return ms.ToArray();
            }
	    }
		
		/// <summary>
		/// The whole message is buffered first because the varint length prefix must be known
		/// before the body is written. For example, a 6-byte body goes out as the byte 6 followed
		/// by those 6 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ENTER_STORY instance)
		{
            byte[] protobufBytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobufBytes.Length);
            stream.Write(protobufBytes, 0, protobufBytes.Length);
		}
		
		/// <summary>
		/// True once the id setter has run, whether from caller code or from decoding a field 1
		/// key.
		/// </summary>
		public bool has_id{
			get{ return _m_isHave_id; }
		}
		
		/// <summary>
		/// Assigning any value, including 0, marks the field present.
		/// </summary>
		public int id{
			get{ return _m_id; }
			set {
				_m_id = value;
				_m_isHave_id = true;
			}
		}

		public bool has_line{
			get{ return _m_isHave_line; }
		}
		
		public int line{
			get{ return _m_line; }
			set {
				_m_line = value;
				_m_isHave_line = true;
			}
		}
		
		public bool has_restart{
			get{ return _m_isHave_restart; }
		}
		
		public bool restart{
			get{ return _m_restart; }
			set {
				_m_restart = value;
				_m_isHave_restart = true;
			}
		}
		
		public bool has_cardGuid{
			get{ return _m_isHave_cardGuid; }
		}
		
		/// <summary>
		/// Assigning cardGuid, even to 0, is what makes Serialize emit field 4.
		/// </summary>
		public ulong cardGuid{
			get{ return _m_cardGuid; }
			set {
				_m_cardGuid = value;
				_m_isHave_cardGuid = true;
			}
		}
		
		public bool has_reconnecting{
			get{ return _m_isHave_reconnecting; }
		}
		
		public bool reconnecting{
			get{ return _m_reconnecting; }
			set {
				_m_reconnecting = value;
				_m_isHave_reconnecting = true;
			}
		}
	}
	
	/// <summary>
	/// Message with three int fields numbered 1 to 3, each a varint with its own presence flag. Its
	/// codec follows the same pattern as the class above.
	/// </summary>
	[global::System.Serializable]
	public class GC_ENTER_STORY
	{
		private bool _m_isHave_id = false;
		private int _m_id;
		private bool _m_isHave_line = false;
		private int _m_line;
		private bool _m_isHave_ret = false;
		private int _m_ret;
	
		public GC_ENTER_STORY () {}
	
		public static GC_ENTER_STORY Deserialize(System.IO.Stream stream)
		{
			GC_ENTER_STORY instance = new GC_ENTER_STORY();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static GC_ENTER_STORY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_ENTER_STORY instance = new GC_ENTER_STORY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static GC_ENTER_STORY DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_ENTER_STORY instance = new GC_ENTER_STORY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static GC_ENTER_STORY Deserialize(byte[] buffer)
		{
			GC_ENTER_STORY instance = new GC_ENTER_STORY();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reusing one instance across messages carries over any field the new buffer lacks.
		/// </summary>
		public static GC_ENTER_STORY Deserialize(byte[] buffer, GC_ENTER_STORY instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_ENTER_STORY Deserialize(System.IO.Stream stream, GC_ENTER_STORY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Keys 8, 16 and 24 map to fields 1, 2 and 3. Keys 32 and 40 have no case here, so
				// they fall through to be decoded and skipped as unknown fields.
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						// ret uses the same 64-bit read and int cast as id, so negative values
						// survive the round trip.
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
		return instance;
		}

		public static GC_ENTER_STORY DeserializeLengthDelimited(System.IO.Stream stream, GC_ENTER_STORY instance)
		{
			// The varint prefix counts body bytes only; the prefix's own bytes are already behind
			// Position when the limit is computed.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Caller-bounded read. A length that ends in the middle of a field trips the limit check
		/// below.
		/// </summary>
		public static GC_ENTER_STORY DeserializeLength(System.IO.Stream stream, int length, GC_ENTER_STORY instance)
		{
			long limit = stream.Position + length;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.ret = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}
		
		/// <summary>
		/// All three fields are written unconditionally, in order 1, 2, 3; the has_ flags are not
		/// consulted.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_ENTER_STORY instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.line);
			
			stream.WriteByte(24);
			
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
		}

	    public static byte[] SerializeToBytes(GC_ENTER_STORY instance)
	    {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
	            return ms.ToArray();
            }
	    }
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ENTER_STORY instance)
		{
            byte[] protobufBytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobufBytes.Length);
            stream.Write(protobufBytes, 0, protobufBytes.Length);
		}
		
		public bool has_id{
			get{ return _m_isHave_id; }
		}
		
		public int id{
			get{ return _m_id; }
			set {
				_m_id = value;
				_m_isHave_id = true;
			}
		}

		public bool has_line{
			get{ return _m_isHave_line; }
		}
		
		public int line{
			get{ return _m_line; }
			set {
				_m_line = value;
				_m_isHave_line = true;
			}
		}
		
		public bool has_ret{
			get{ return _m_isHave_ret; }
		}
		
		public int ret{
			get{ return _m_ret; }
			set {
				_m_ret = value;
				_m_isHave_ret = true;
			}
		}
	}
	
	/// <summary>
	/// Message with just two int fields, numbered 1 and 2.
	/// </summary>
	[global::System.Serializable]
	public class CG_FINISH_STORY
	{
		private bool _m_isHave_id = false;
		private int _m_id;
		private bool _m_isHave_line = false;
		private int _m_line;
	
		public CG_FINISH_STORY () {}
	
		public static CG_FINISH_STORY Deserialize(System.IO.Stream stream)
		{
			CG_FINISH_STORY instance = new CG_FINISH_STORY();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static CG_FINISH_STORY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_FINISH_STORY instance = new CG_FINISH_STORY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static CG_FINISH_STORY DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_FINISH_STORY instance = new CG_FINISH_STORY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CG_FINISH_STORY Deserialize(byte[] buffer)
		{
			CG_FINISH_STORY instance = new CG_FINISH_STORY();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_FINISH_STORY Deserialize(byte[] buffer, CG_FINISH_STORY instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FINISH_STORY Deserialize(System.IO.Stream stream, CG_FINISH_STORY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Only keys 8 and 16 have fast paths; everything else goes through ReadKey and is
				// skipped.
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
		return instance;
		}

		public static CG_FINISH_STORY DeserializeLengthDelimited(System.IO.Stream stream, CG_FINISH_STORY instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Same bounded decode as above, limited to the two known fields.
		/// </summary>
		public static CG_FINISH_STORY DeserializeLength(System.IO.Stream stream, int length, CG_FINISH_STORY instance)
		{
			long limit = stream.Position + length;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.line = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}
		
		/// <summary>
		/// Both fields are always written, so the smallest output is four bytes: 8, 0, 16, 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_FINISH_STORY instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.line);
		}

	    public static byte[] SerializeToBytes(CG_FINISH_STORY instance)
	    {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
	            return ms.ToArray();
            }
	    }
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FINISH_STORY instance)
		{
            byte[] protobufBytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobufBytes.Length);
            stream.Write(protobufBytes, 0, protobufBytes.Length);
		}
		
		public bool has_id{
			get{ return _m_isHave_id; }
		}
		
		public int id{
			get{ return _m_id; }
			set {
				_m_id = value;
				_m_isHave_id = true;
			}
		}

		public bool has_line{
			get{ return _m_isHave_line; }
		}
		
		public int line{
			get{ return _m_line; }
			set {
				_m_line = value;
				_m_isHave_line = true;
			}
		}
	}
	
	/// <summary>
	/// Message with no fields. Every reader only skips what it finds, and every writer emits an
	/// empty body.
	/// </summary>
	[global::System.Serializable]
	public class CG_LEAVE_STORY
	{
	
		public CG_LEAVE_STORY () {}
	
		public static CG_LEAVE_STORY Deserialize(System.IO.Stream stream)
		{
			CG_LEAVE_STORY instance = new CG_LEAVE_STORY();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static CG_LEAVE_STORY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_LEAVE_STORY instance = new CG_LEAVE_STORY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static CG_LEAVE_STORY DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_LEAVE_STORY instance = new CG_LEAVE_STORY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CG_LEAVE_STORY Deserialize(byte[] buffer)
		{
			CG_LEAVE_STORY instance = new CG_LEAVE_STORY();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_LEAVE_STORY Deserialize(byte[] buffer, CG_LEAVE_STORY instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_LEAVE_STORY Deserialize(System.IO.Stream stream, CG_LEAVE_STORY instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// With no known fields, every key goes straight to ReadKey. Valid fields are
				// skipped, while field 0 still throws.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
		return instance;
		}

		public static CG_LEAVE_STORY DeserializeLengthDelimited(System.IO.Stream stream, CG_LEAVE_STORY instance)
		{
			// A prefix of 0 makes the limit equal the current position, so the loop body never
			// runs.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Even with no fields, the payload is consumed and checked against the limit, so a body
		/// made only of unknown fields is skipped and the position lands exactly on the limit.
		/// </summary>
		public static CG_LEAVE_STORY DeserializeLength(System.IO.Stream stream, int length, CG_LEAVE_STORY instance)
		{
			long limit = stream.Position + length;
			
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_LEAVE_STORY instance)
		{
		}

	    public static byte[] SerializeToBytes(CG_LEAVE_STORY instance)
	    {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
	            return ms.ToArray();
            }
	    }
		
		/// <summary>
		/// Produces a single varint byte 0, the length of the empty body, which
		/// DeserializeLengthDelimited reads back as an empty message.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_LEAVE_STORY instance)
		{
            byte[] protobufBytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)protobufBytes.Length);
            stream.Write(protobufBytes, 0, protobufBytes.Length);
		}
	}
	
}
