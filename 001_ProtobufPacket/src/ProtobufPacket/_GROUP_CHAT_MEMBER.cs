using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]

	public class _GROUP_CHAT_MEMBER
	{
		private bool m_isHave_MemberLevel=false;
		private int m_MemberLevel = default(int);

		private bool m_isHave_MemberIcon=false;
		private ulong m_MemberIcon = default(ulong);

		private bool m_isHave_MemberState=false;
		private int m_MemberState = default(int);

		private bool m_isHave_MemberGuid=false;
		private ulong m_MemberGuid = default(ulong);

		private bool m_isHave_MemberName=false;
		private string m_MemberName;

		private bool m_isHave_AddTime=false;
		private long m_AddTime = default(long);

		private bool m_isHave_loginTime=false;
		private long m_loginTime = default(long);

		private bool m_isHave_MemberHeadFrame=false;
		private int m_MemberHeadFrame = default(int);

		public _GROUP_CHAT_MEMBER() {}

		/// <summary>
		/// Creates a new <see cref="_GROUP_CHAT_MEMBER" /> instance from the given Stream.
		/// </summary>
		/// <returns>
		/// A populated <see cref="_GROUP_CHAT_MEMBER" /> instance.
		/// </returns>
		public static _GROUP_CHAT_MEMBER Deserialize(Stream stream)
		{
			_GROUP_CHAT_MEMBER instance = new _GROUP_CHAT_MEMBER();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a _GROUP_CHAT_MEMBER instance from the stream with a leading length.
		/// </summary>
		/// <param name="stream">the stream to read from</param>
		/// <returns>a _GROUP_CHAT_MEMBER instance</returns>
		public static _GROUP_CHAT_MEMBER DeserializeLengthDelimited(Stream stream)
		{
			_GROUP_CHAT_MEMBER instance = new _GROUP_CHAT_MEMBER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a _GROUP_CHAT_MEMBER instance from a length-delimited stream.
		/// </summary>
		/// <param name="stream">the stream to read from</param>
		/// <param name="instance">the instance to read into </param>
		/// <returns>the same instance that was passed in</returns>
		public static _GROUP_CHAT_MEMBER DeserializeLengthDelimited(Stream stream, _GROUP_CHAT_MEMBER instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if(stream.Position >= length)
				{
					if(stream.Position == length)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

			    // Wire keys, as field << 3 | wire type: 8, 16, 24, 32, 48, 56 and 64 are varint
			    // fields 1–4 and 6–8, and 42 is field 5 as a length-delimited string. Any other
			    // byte falls through to the generic key decoding below.
			    int num = stream.ReadByte();
				if(num == -1)
				    throw new global::System.IO.EndOfStreamException();

				switch(num)
				{
				case 8:
					{
						// Every varint is read as 64 bits and then narrowed. A negative int that
						// was written as a ten-byte varint comes back unchanged after truncation,
						// for example -1 becomes 0xFFFFFFFFFFFFFFFF and then -1 again.
						instance.MemberLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 16:
					{
						instance.MemberIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 24:
					{
						instance.MemberState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 32:
					{
						instance.MemberGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 42:
					{
						instance.MemberName = ProtocolParser.ReadString(stream);
						continue;
					}

				case 48:
					{
						// Times travel as raw 64-bit varints. The cast restores negative values
						// bit for bit.
						instance.AddTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 56:
					{
						instance.loginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 64:
					{
						instance.MemberHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				// Unknown fields are skipped and lost, so a read-then-write round trip drops them.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field_id = key.Field;
				if(field_id == 0)
				    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Creates a new _GROUP_CHAT_MEMBER instance from the given stream, with a predefined length.
		/// You usually don't need this method since protobuf-nets embedded messages are length prefixed,
		/// use <see cref="Deserialize(Stream)">Deserialize(Stream)</see> or
		///  <see cref="Deserialize(Stream, _GROUP_CHAT_MEMBER)">Deserialize(Stream, _GROUP_CHAT_MEMBER)</see>,
		/// </summary>
		/// <param name="stream">the stream to deserialie from.</param>
		/// <param name="length">the length of the message.</param>
		/// <returns>a new _GROUP_CHAT_MEMBER instance</returns>
		public static _GROUP_CHAT_MEMBER DeserializeLength(Stream stream, int length)
		{
			_GROUP_CHAT_MEMBER instance = new _GROUP_CHAT_MEMBER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a _GROUP_CHAT_MEMBER instance of the given length from the stream into the given instance.
		/// </summary>
		/// <param name="stream">the stream to read from.</param>
		/// <param name="length">the length of the message.</param>
		/// <param name="instance">the instance to read into.</param>
		/// <returns>the same instance that was passed in</returns>
		public static _GROUP_CHAT_MEMBER DeserializeLength(Stream stream, int length, _GROUP_CHAT_MEMBER instance)
		{
			// The caller supplies the length, so no prefix is read here. Reaching the limit
			// exactly is the only clean exit.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

			    int num = stream.ReadByte();
				if(num == -1)
				    throw new global::System.IO.EndOfStreamException();

				switch(num)
				{
				case 8:
					{
						instance.MemberLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 16:
					{
						instance.MemberIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 24:
					{
						instance.MemberState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 32:
					{
						instance.MemberGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 42:
					{
						instance.MemberName = ProtocolParser.ReadString(stream);
						continue;
					}

				case 48:
					{
						instance.AddTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 56:
					{
						instance.loginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 64:
					{
						instance.MemberHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field_id = key.Field;
				if(field_id == 0)
				    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Creates a new _GROUP_CHAT_MEMBER instance from the given byte array.
		/// </summary>
		/// <returns>the newly created _GROUP_CHAT_MEMBER instance.</returns>
		public static _GROUP_CHAT_MEMBER Deserialize(byte[] buffer)
		{
			_GROUP_CHAT_MEMBER instance = new _GROUP_CHAT_MEMBER();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Creates a new _GROUP_CHAT_MEMBER instance from the given byte array.
		/// </summary>
		/// <param name="buffer">the buffer to deserialize from.</param>
		/// <param name="instance">the instance to deserialize into.</param>
		/// <returns>the newly created _GROUP_CHAT_MEMBER instance.</returns>
		public static _GROUP_CHAT_MEMBER Deserialize(byte[] buffer, _GROUP_CHAT_MEMBER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a _GROUP_CHAT_MEMBER from the stream into the given instance, consuming to end of stream.
		/// </summary>
		/// <param name="stream">the stream to deserialize from.</param>
		/// <param name="instance">the instance to deserialize into.</param>
		/// <returns>the same instance that was passed in</returns>
		public static _GROUP_CHAT_MEMBER Deserialize(Stream stream, _GROUP_CHAT_MEMBER instance)
		{
			while (true)
			{
			    // Reads fields until end of stream. A repeated key overwrites the earlier value,
			    // so the last occurrence wins.
			    int num = stream.ReadByte();
				if(num == -1)
				    break;

				switch(num)
				{
				case 8:
					{
						instance.MemberLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 16:
					{
						instance.MemberIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 24:
					{
						instance.MemberState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 32:
					{
						instance.MemberGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 42:
					{
						instance.MemberName = ProtocolParser.ReadString(stream);
						continue;
					}

				case 48:
					{
						instance.AddTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 56:
					{
						instance.loginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				case 64:
					{
						instance.MemberHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field_id = key.Field;
				if(field_id == 0)
				    throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Fields are written in ascending field order, each only when its has_ flag is set. An
		/// instance with no fields set serializes to zero bytes.
		/// </summary>
		public static void Serialize(Stream stream, _GROUP_CHAT_MEMBER instance)
		{
			if(instance.has_MemberLevel)
			{
				stream.WriteByte(8);
				// The int is widened through ulong, so a negative level takes ten bytes on the
				// wire while a small positive one takes one.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MemberLevel);
			}
			if(instance.has_MemberIcon)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.MemberIcon);
			}
			if(instance.has_MemberState)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MemberState);
			}
			if(instance.has_MemberGuid)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, instance.MemberGuid);
			}
			// The name is governed by null rather than by has_MemberName. A name assigned null is
			// skipped, while an empty string is written as a zero-length value.
			if(instance.MemberName != null)
			{
				stream.WriteByte(42);
				// The string is written as UTF-8 with a byte-count prefix, which matches what
				// ReadString reads back.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.MemberName));
			}
			if(instance.has_AddTime)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AddTime);
			}
			if(instance.has_loginTime)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.loginTime);
			}
			if(instance.has_MemberHeadFrame)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MemberHeadFrame);
			}
		}
		
		/// <summary>
		/// Serializes the given instance and returns the resulting bytes.
		/// </summary>
		/// <param name="instance">the instance to serialize.</param>
		/// <returns>the serialized bytes.</returns>
		public static byte[] SerializeToBytes(_GROUP_CHAT_MEMBER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes the given instance and writes the result to the given stream, with a leading length.
		/// </summary>
		/// <param name="stream">the stream to write to.</param>
		/// <param name="instance">the instance to serialize.</param>
		public static void SerializeLengthDelimited(Stream stream, _GROUP_CHAT_MEMBER instance)
		{
			// The body is serialized first so its byte length can be written before it.
			var data = _GROUP_CHAT_MEMBER.SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0 , data.Length);
		}
		
		public bool has_MemberLevel
		{
			get { return m_isHave_MemberLevel; }
		}

		public int MemberLevel
		{
			get { return m_MemberLevel; }
			set
			{
				m_MemberLevel = value;
				m_isHave_MemberLevel = true;
			}
		}
		public bool has_MemberIcon
		{
			get { return m_isHave_MemberIcon; }
		}

		public ulong MemberIcon
		{
			get { return m_MemberIcon; }
			set
			{
				m_MemberIcon = value;
				m_isHave_MemberIcon = true;
			}
		}
		public bool has_MemberState
		{
			get { return m_isHave_MemberState; }
		}

		public int MemberState
		{
			get { return m_MemberState; }
			set
			{
				m_MemberState = value;
				m_isHave_MemberState = true;
			}
		}
		public bool has_MemberGuid
		{
			get { return m_isHave_MemberGuid; }
		}

		public ulong MemberGuid
		{
			get { return m_MemberGuid; }
			set
			{
				m_MemberGuid = value;
				m_isHave_MemberGuid = true;
			}
		}
		public bool has_MemberName
		{
			get { return m_isHave_MemberName; }
		}

		public string MemberName
		{
			get { return m_MemberName; }
			// Setting null still marks the name as present, even though Serialize will then omit
			// it.
			set
			{
				m_MemberName = value;
				m_isHave_MemberName = true;
			}
		}
		public bool has_AddTime
		{
			get { return m_isHave_AddTime; }
		}

		public long AddTime
		{
			get { return m_AddTime; }
			set
			{
				m_AddTime = value;
				m_isHave_AddTime = true;
			}
		}
		public bool has_loginTime
		{
			get { return m_isHave_loginTime; }
		}

		public long loginTime
		{
			get { return m_loginTime; }
			set
			{
				m_loginTime = value;
				m_isHave_loginTime = true;
			}
		}
		public bool has_MemberHeadFrame
		{
			get { return m_isHave_MemberHeadFrame; }
		}

		public int MemberHeadFrame
		{
			get { return m_MemberHeadFrame; }
			set
			{
				m_MemberHeadFrame = value;
				m_isHave_MemberHeadFrame = true;
			}
		}
	}
}
