/*
 * Converts five message types between objects and the Protocol Buffers wire format using the
 * SilentOrbit ProtocolParser helpers. The static Deserialize overloads take a stream or wrap a
 * byte array in a MemoryStream. They read keys until the stream ends or a length limit is reached,
 * and they store values through setters that also record that a field is present. Serialize writes
 * only present fields, and SerializeToBytes and SerializeLengthDelimited build on it. Several
 * messages in one stream need SerializeLengthDelimited paired with DeserializeLengthDelimited,
 * because plain Deserialize reads to the end of the stream.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with one optional bool as field 1; the has flag tells a value set to false apart
	/// from a value never set.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILD_ANSWER_RIGHT_RET
	{
		
		/// <summary>
		/// Presence flag for unuse, set only by the unuse setter; Serialize checks it, so a field
		/// never assigned is never written.
		/// </summary>
		private bool m_isHave_unuse;
		private bool m_unuse = default(bool);
		
		public GC_GUILD_ANSWER_RIGHT_RET() {}
		/// <summary>
		/// Creates a fresh instance and reads the whole rest of the stream into it through the
		/// two-argument overload.
		/// </summary>
		public static GC_GUILD_ANSWER_RIGHT_RET Deserialize(Stream stream)
		{
			GC_GUILD_ANSWER_RIGHT_RET instance = new GC_GUILD_ANSWER_RIGHT_RET();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint length prefix before the body, so one message can be read out of a
		/// stream that holds several.
		/// </summary>
		public static GC_GUILD_ANSWER_RIGHT_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_ANSWER_RIGHT_RET instance = new GC_GUILD_ANSWER_RIGHT_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Reads exactly length bytes of body with no prefix, for callers that already know the
		/// size.
		/// </summary>
		public static GC_GUILD_ANSWER_RIGHT_RET DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_ANSWER_RIGHT_RET instance = new GC_GUILD_ANSWER_RIGHT_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The MemoryStream over the buffer is disposed once reading ends; the whole buffer is
		/// parsed as one message.
		/// </summary>
		public static GC_GUILD_ANSWER_RIGHT_RET Deserialize(byte[] buffer)
		{
			GC_GUILD_ANSWER_RIGHT_RET instance = new GC_GUILD_ANSWER_RIGHT_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills an existing instance, so properties absent from the buffer keep their earlier
		/// values and their has flags.
		/// </summary>
		public static GC_GUILD_ANSWER_RIGHT_RET Deserialize(byte[] buffer, GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER_RIGHT_RET Deserialize(Stream stream, GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			// Ends only when ReadByte returns -1, so any bytes after the message would be parsed
			// as more fields of it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys for field numbers 1 to 15 fit in one byte, so known fields are matched on
				// the raw byte without full key decoding.
				switch (keyByte)
				{
					
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0).
					case 8:
						instance.unuse = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Any other byte begins a key that ReadKey finishes decoding, possibly reading
				// more varint bytes; field number 0 is invalid in the format, and other fields are
				// skipped by wire type so a message with extra fields still parses.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_ANSWER_RIGHT_RET DeserializeLengthDelimited(Stream stream, GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			// C# evaluates operands left to right, so Position is read after the prefix is
			// consumed. Example: prefix 2 leaves Position at 5, giving limit 7; key 8 and a
			// one-byte bool then bring Position to 7 and the loop ends. The stream must support
			// Position.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; passing it means a field ran past
				// the declared length, which throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");

				}
				// Inside a bounded body an early end of stream is an error, unlike the unbounded
				// Deserialize, where -1 simply ends the loop.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.unuse = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_ANSWER_RIGHT_RET DeserializeLength(Stream stream, int length, GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			// Same bounds check as DeserializeLengthDelimited, with the limit taken from the
			// caller's length and the current position.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.unuse = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			
			// Setting unuse to false still marks it present and yields the bytes 8, 0; an instance
			// never assigned produces no bytes.
			if(instance.has_unuse)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.unuse);
			}
			
		}
		/// <summary>
		/// Serializes into a growable MemoryStream and copies its content out with ToArray.
		/// </summary>
		public static byte[] SerializeToBytes(GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The body is built first because the varint length prefix must come before it and is
		/// unknown until then. Example: unuse = true gives body 8, 1, so the stream receives 2, 8,
		/// 1.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_ANSWER_RIGHT_RET instance)
		{
			byte[] data = GC_GUILD_ANSWER_RIGHT_RET.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_unuse
		{
			get { return this.m_isHave_unuse; }
		}
		public bool unuse
		{
			get { return m_unuse; }
			// Any assignment, including the default value, sets the presence flag, and no member
			// clears it again.
			set { m_unuse = value; m_isHave_unuse = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Message with an int as field 1, sent as a varint, and a string as field 2, sent as
	/// length-delimited UTF-8.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILC_ANSWER_HAS_RIGHT
	{
		
		private bool m_isHave_questionIndex;
		private int m_questionIndex = default(int);
		
		/// <summary>
		/// Set by the playerName setter, but Serialize tests the string for null rather than this
		/// flag.
		/// </summary>
		private bool m_isHave_playerName;
		private string m_playerName = default(string);
		
		public GC_GUILC_ANSWER_HAS_RIGHT() {}
		public static GC_GUILC_ANSWER_HAS_RIGHT Deserialize(Stream stream)
		{
			GC_GUILC_ANSWER_HAS_RIGHT instance = new GC_GUILC_ANSWER_HAS_RIGHT();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILC_ANSWER_HAS_RIGHT instance = new GC_GUILC_ANSWER_HAS_RIGHT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT DeserializeLength(Stream stream, int length)
		{
			GC_GUILC_ANSWER_HAS_RIGHT instance = new GC_GUILC_ANSWER_HAS_RIGHT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT Deserialize(byte[] buffer)
		{
			GC_GUILC_ANSWER_HAS_RIGHT instance = new GC_GUILC_ANSWER_HAS_RIGHT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT Deserialize(byte[] buffer, GC_GUILC_ANSWER_HAS_RIGHT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT Deserialize(Stream stream, GC_GUILC_ANSWER_HAS_RIGHT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					case 8:
						// Read as a 64-bit varint and narrowed to int by an unchecked cast, which
						// restores the negative values that Serialize widened.
						instance.questionIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 18 is field 2 with length-delimited wire type (2 << 3 | 2);
					// ReadString reads a byte count and then that many UTF-8 bytes.
					case 18:
						instance.playerName = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT DeserializeLengthDelimited(Stream stream, GC_GUILC_ANSWER_HAS_RIGHT instance)
		{
			// Same bounds logic as the first message; here the limit also covers the string's own
			// inner length prefix.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");

				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.questionIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.playerName = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILC_ANSWER_HAS_RIGHT DeserializeLength(Stream stream, int length, GC_GUILC_ANSWER_HAS_RIGHT instance)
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.questionIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.playerName = ProtocolParser.ReadString(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_GUILC_ANSWER_HAS_RIGHT instance)
		{
			
			if(instance.has_questionIndex)
			{
				stream.WriteByte(8);
				// Widening a negative int to ulong sign-extends it, so -1 becomes
				// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes; reading it back and casting to
				// int gives -1 again.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.questionIndex);
			}
			// The string is written whenever it is non-null, whatever has_playerName says; a null
			// set through the setter marks the flag yet writes nothing, and an empty string writes
			// key 18 and length 0.
			if(instance.playerName != null)
			{
				stream.WriteByte(18);
				// WriteBytes puts the byte count before the bytes, so the count is of UTF-8 bytes,
				// not characters; a character that encodes to two bytes counts as two.
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.playerName));
			}
			
		}
		public static byte[] SerializeToBytes(GC_GUILC_ANSWER_HAS_RIGHT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_GUILC_ANSWER_HAS_RIGHT instance)
		{
			// The prefix counts the whole body: both keys, the index varint and the string with
			// its inner length.
			byte[] data = GC_GUILC_ANSWER_HAS_RIGHT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_questionIndex
		{
			get { return this.m_isHave_questionIndex; }
		}
		public int questionIndex
		{
			get { return m_questionIndex; }
			// Marks the index present even when it is 0, so an explicit 0 is sent as bytes 8, 0.
			set { m_questionIndex = value; m_isHave_questionIndex = true; }
		}
		
		public bool has_playerName
		{
			get { return this.m_isHave_playerName; }
		}
		public string playerName
		{
			get { return m_playerName; }
			// Marks the name present even for null.
			set { m_playerName = value; m_isHave_playerName = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Request carrying one ulong guid as field 1, encoded as an unsigned varint of one to ten
	/// bytes.
	/// </summary>
	[global::System.Serializable]
	public class CG_GET_FRIEND_POINT
	{
		
		private bool m_isHave_getFriendGuid;
		private ulong m_getFriendGuid = default(ulong);
		
		public CG_GET_FRIEND_POINT() {}
		public static CG_GET_FRIEND_POINT Deserialize(Stream stream)
		{
			CG_GET_FRIEND_POINT instance = new CG_GET_FRIEND_POINT();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_GET_FRIEND_POINT DeserializeLengthDelimited(Stream stream)
		{
			CG_GET_FRIEND_POINT instance = new CG_GET_FRIEND_POINT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_GET_FRIEND_POINT DeserializeLength(Stream stream, int length)
		{
			CG_GET_FRIEND_POINT instance = new CG_GET_FRIEND_POINT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_GET_FRIEND_POINT Deserialize(byte[] buffer)
		{
			CG_GET_FRIEND_POINT instance = new CG_GET_FRIEND_POINT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GET_FRIEND_POINT Deserialize(byte[] buffer, CG_GET_FRIEND_POINT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GET_FRIEND_POINT Deserialize(Stream stream, CG_GET_FRIEND_POINT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					case 8:
						// Read as an unsigned 64-bit varint with no cast, so the full ulong range
						// survives a round trip.
						instance.getFriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_GET_FRIEND_POINT DeserializeLengthDelimited(Stream stream, CG_GET_FRIEND_POINT instance)
		{
			// The bound is fixed once from the prefix, so a field that runs past it is caught by
			// the limit check on the next pass.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");

				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.getFriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_GET_FRIEND_POINT DeserializeLength(Stream stream, int length, CG_GET_FRIEND_POINT instance)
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.getFriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, CG_GET_FRIEND_POINT instance)
		{
			
			// A guid of 0 assigned through the setter is still written, as bytes 8, 0.
			if(instance.has_getFriendGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.getFriendGuid);
			}
			
		}
		public static byte[] SerializeToBytes(CG_GET_FRIEND_POINT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Example: guid 300 encodes as varint 0xAC, 0x02, so the body is 8, 0xAC, 0x02 and the
		/// prefix written is 3.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GET_FRIEND_POINT instance)
		{
			byte[] data = CG_GET_FRIEND_POINT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_getFriendGuid
		{
			get { return this.m_isHave_getFriendGuid; }
		}
		public ulong getFriendGuid
		{
			get { return m_getFriendGuid; }
			set { m_getFriendGuid = value; m_isHave_getFriendGuid = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Same layout as the get request: one ulong guid as field 1, written only when assigned.
	/// </summary>
	[global::System.Serializable]
	public class CG_GIVE_FRIEND_POINT
	{
		
		private bool m_isHave_giveFriendGuid;
		private ulong m_giveFriendGuid = default(ulong);
		
		public CG_GIVE_FRIEND_POINT() {}
		public static CG_GIVE_FRIEND_POINT Deserialize(Stream stream)
		{
			CG_GIVE_FRIEND_POINT instance = new CG_GIVE_FRIEND_POINT();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT DeserializeLengthDelimited(Stream stream)
		{
			CG_GIVE_FRIEND_POINT instance = new CG_GIVE_FRIEND_POINT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT DeserializeLength(Stream stream, int length)
		{
			CG_GIVE_FRIEND_POINT instance = new CG_GIVE_FRIEND_POINT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT Deserialize(byte[] buffer)
		{
			CG_GIVE_FRIEND_POINT instance = new CG_GIVE_FRIEND_POINT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT Deserialize(byte[] buffer, CG_GIVE_FRIEND_POINT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT Deserialize(Stream stream, CG_GIVE_FRIEND_POINT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					case 8:
						// As in the get request, the guid is read as a full unsigned 64-bit
						// varint.
						instance.giveFriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT DeserializeLengthDelimited(Stream stream, CG_GIVE_FRIEND_POINT instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");

				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.giveFriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_GIVE_FRIEND_POINT DeserializeLength(Stream stream, int length, CG_GIVE_FRIEND_POINT instance)
		{
			// The caller's length must match the body exactly; a shorter length makes a field run
			// past the limit and throw.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
						instance.giveFriendGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, CG_GIVE_FRIEND_POINT instance)
		{
			
			// Without an assigned guid the message is empty, and a receiver sees
			// has_giveFriendGuid as false.
			if(instance.has_giveFriendGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.giveFriendGuid);
			}
			
		}
		public static byte[] SerializeToBytes(CG_GIVE_FRIEND_POINT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_GIVE_FRIEND_POINT instance)
		{
			// A guid needing a ten-byte varint gives an eleven-byte body, so the prefix is 11.
			byte[] data = CG_GIVE_FRIEND_POINT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_giveFriendGuid
		{
			get { return this.m_isHave_giveFriendGuid; }
		}
		public ulong giveFriendGuid
		{
			get { return m_giveFriendGuid; }
			set { m_giveFriendGuid = value; m_isHave_giveFriendGuid = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Message with no fields: every key read is skipped, and serializing writes no bytes.
	/// </summary>
	[global::System.Serializable]
	public class CG_QUICK_GET_GIVE_FRIEND_POINT
	{
		
		public CG_QUICK_GET_GIVE_FRIEND_POINT() {}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT Deserialize(Stream stream)
		{
			CG_QUICK_GET_GIVE_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_FRIEND_POINT();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT DeserializeLengthDelimited(Stream stream)
		{
			CG_QUICK_GET_GIVE_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_FRIEND_POINT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT DeserializeLength(Stream stream, int length)
		{
			CG_QUICK_GET_GIVE_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_FRIEND_POINT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT Deserialize(byte[] buffer)
		{
			CG_QUICK_GET_GIVE_FRIEND_POINT instance = new CG_QUICK_GET_GIVE_FRIEND_POINT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT Deserialize(byte[] buffer, CG_QUICK_GET_GIVE_FRIEND_POINT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT Deserialize(Stream stream, CG_QUICK_GET_GIVE_FRIEND_POINT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// With no known fields, every key goes straight to ReadKey and SkipKey, so any
				// fields a sender includes are read past and dropped.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT DeserializeLengthDelimited(Stream stream, CG_QUICK_GET_GIVE_FRIEND_POINT instance)
		{
			// An empty body arrives as prefix 0, so the limit equals the position after the prefix
			// and the loop ends at once.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");

				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_QUICK_GET_GIVE_FRIEND_POINT DeserializeLength(Stream stream, int length, CG_QUICK_GET_GIVE_FRIEND_POINT instance)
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Nothing to write, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_QUICK_GET_GIVE_FRIEND_POINT instance)
		{
		}
		public static byte[] SerializeToBytes(CG_QUICK_GET_GIVE_FRIEND_POINT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_QUICK_GET_GIVE_FRIEND_POINT instance)
		{
			byte[] data = CG_QUICK_GET_GIVE_FRIEND_POINT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			// The output is a single length byte 0 followed by an empty write.
			stream.Write(data, 0, data.Length);
		}
	}
}
