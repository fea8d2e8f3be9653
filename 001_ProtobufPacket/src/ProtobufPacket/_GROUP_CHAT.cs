/* 群聊 */

namespace ProtobufPacket {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.IO;
	
	using global::SilentOrbit.ProtocolBuffers;


	
	/// <summary>
	/// One group chat record: id, name, icon number, creation time, and repeated nested members and
	/// chat entries. It is read and written in the same layout as the other packets, but every read
	/// applies an icon default of 1.
	/// </summary>
	[global::System.Serializable]
	public class _GROUP_CHAT {

		/* 群id, 唯一标识 */
		private bool m_isHave_GroupGuid;
		public bool has_GroupGuid {
		    get { return m_isHave_GroupGuid; }
		}
		/// <summary>
		/// Presence of the id is tracked separately because 0 is a valid value. Serialize writes
		/// tag 8 only after the setter has run.
		/// </summary>
		private ulong m_GroupGuid = default(ulong);
		public ulong GroupGuid {
		    get { return m_GroupGuid; }
		    set { 
                m_GroupGuid = value;
                m_isHave_GroupGuid = true;
            }
		}

		/* 群名 */
	
		private bool m_isHave_GroupName;
		public bool has_GroupName {
		    get { return m_isHave_GroupName; }
		}
		private string m_GroupName = default(string);
		public string GroupName {
		    get { return m_GroupName; }
		    set {
                m_GroupName = value;
                m_isHave_GroupName = true;
            }
		}

		/* 群头像 */
	
		private bool m_isHave_GroupIcon;
		public bool has_GroupIcon {
		    get { return m_isHave_GroupIcon; }
		}

		/// <summary>
		/// The field initializer leaves 0, but every Deserialize overload sets 1 before reading. So
		/// 0 is seen only on instances that were never deserialized or were explicitly assigned 0.
		/// </summary>
		private ulong m_GroupIcon = default(ulong);
		public ulong GroupIcon {
		    get { return m_GroupIcon; }
		    set { 
                m_GroupIcon = value;
                m_isHave_GroupIcon = true;
            }
		}

		/* 创建时间 */
	
		private bool m_isHave_CreateTime;
		public bool has_CreateTime {
		    get { return m_isHave_CreateTime; }
		}
	
		/// <summary>
		/// Stored as a signed value but carried on the wire as an unsigned varint, with a cast in
		/// each direction.
		/// </summary>
		private long m_CreateTime = default(long);
		public long CreateTime {
		    get { return m_CreateTime; }
		    set { 
                m_CreateTime = value;
                m_isHave_CreateTime = true;
            }
		}

		/* 群成员 */
	
		private bool m_isHave_Members;
		public bool has_Members {
		    get { return m_isHave_Members; }
		}
        /// <summary>
        /// Members and chats start empty and reads append to them, so deserializing into a reused
        /// instance adds to what it already holds.
        /// </summary>
        private List<global::ProtobufPacket._GROUP_CHAT_MEMBER> m_Members = new List<global::ProtobufPacket._GROUP_CHAT_MEMBER>();
		public List<global::ProtobufPacket._GROUP_CHAT_MEMBER> Members {
			get { return m_Members; }
            set { 
                m_Members = value;
                m_isHave_Members = true;
            }
		}

		/* 群聊天记录 */
	
		private bool m_isHave_chats;
		public bool has_chats {
		    get { return m_isHave_chats; }
		}
        private List<global::ProtobufPacket._GROUP_CHAT_CHAT> m_chats = new List<global::ProtobufPacket._GROUP_CHAT_CHAT>();
		public List<global::ProtobufPacket._GROUP_CHAT_CHAT> chats {
			get { return m_chats; }
            set { 
                m_chats = value;
                m_isHave_chats = true;
            }
		}
		
		public static _GROUP_CHAT Deserialize(Stream stream)
		{
            _GROUP_CHAT instance = new _GROUP_CHAT();
			Deserialize(stream, instance);
            return instance;
		}

        public static _GROUP_CHAT DeserializeLengthDelimited(Stream stream) {

			_GROUP_CHAT instance = new _GROUP_CHAT();
			DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GROUP_CHAT DeserializeLength(Stream stream, int length) {

			_GROUP_CHAT instance = new _GROUP_CHAT();
			DeserializeLength(stream, length, instance);
            return instance;
        }

		public static _GROUP_CHAT Deserialize(byte[] buffer)
		{
            _GROUP_CHAT instance = new _GROUP_CHAT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}

		public static _GROUP_CHAT Deserialize(byte[] buffer, _GROUP_CHAT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static _GROUP_CHAT Deserialize(Stream stream, _GROUP_CHAT instance) {
			// This goes through the setter, so has_GroupIcon becomes true and Serialize writes the
			// default back out. For example, input lacking field 3 yields GroupIcon 1 and
			// re-serializes with tag 24 and value 1. It also replaces any icon an existing
			// instance held before the read.
			instance.GroupIcon = (ulong)1;
			// Both lists are restored if a caller set them to null, so cases 42 and 50 can always
			// append.
			if(instance.Members == null)
                instance.Members = new List<global::ProtobufPacket._GROUP_CHAT_MEMBER>();
			if(instance.chats == null)
                instance.chats = new List<global::ProtobufPacket._GROUP_CHAT_CHAT>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
				// Keys: 8 is field 1 varint, 18 is field 2 length-delimited, 24 is field 3 varint,
				// 32 is field 4 varint, and 42 and 50 are fields 5 and 6, both length-delimited.
				switch (keyByte)
				{
					case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
                        instance.GroupName = ProtocolParser.ReadString(stream);
						continue;
					case 24:
                        instance.GroupIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
                        // The unsigned value is reinterpreted as signed: a wire value of
                        // 18446744073709551615 becomes -1, the inverse of the cast Serialize uses.
                        instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
                        // Each member is a length-prefixed sub-message. The nested read stops at
                        // the member's own end and returns here for the next key.
                        instance.Members.Add(global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream));
						continue;
					case 50:
                        // Chat entries are parsed the same way as members, each as a new object
                        // appended in wire order.
                        instance.chats.Add(global::ProtobufPacket._GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream));
						continue;
				}
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);

				// A zero field number cannot come from a valid encoder, so the read aborts rather
				// than guess how to skip it.
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);

            }
	
			return instance;
        }

        public static _GROUP_CHAT DeserializeLengthDelimited(Stream stream, _GROUP_CHAT instance) {
			instance.GroupIcon = (ulong)1;
			if(instance.Members == null)
                instance.Members = new List<global::ProtobufPacket._GROUP_CHAT_MEMBER>();
			if(instance.chats == null)
                instance.chats = new List<global::ProtobufPacket._GROUP_CHAT_CHAT>();
			// The length prefix is read before the loop, so limit counts from the first key byte,
			// not from the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit leaves the stream on the byte after this record. That
				// is what lets the loops in GC_SYC_FULL_GROUP_CHAT_LIST resume at their next key.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
                    {
						break;
                    }
					else
						throw new InvalidOperationException("Read past max limit");
				}
			   
				// Reaching end of stream inside the declared length throws EndOfStreamException.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				    case 8:
				        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 18:
				        instance.GroupName = ProtocolParser.ReadString(stream);
				        continue;
				    case 24:
				        instance.GroupIcon = ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 32:
				        instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 42:
				        instance.Members.Add(global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream));
				        continue;
				    case 50:
				        instance.chats.Add(global::ProtobufPacket._GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream));
				        continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);
				
			}
			
			return instance;
        }

        public static _GROUP_CHAT DeserializeLength(Stream stream, int length, _GROUP_CHAT instance) {
			// The same icon default is applied here, even when length is 0, so an empty record
			// still comes back with GroupIcon 1 and has_GroupIcon set.
			instance.GroupIcon = (ulong)1;
			if(instance.Members == null)
                instance.Members = new List<global::ProtobufPacket._GROUP_CHAT_MEMBER>();
			if(instance.chats == null)
                instance.chats = new List<global::ProtobufPacket._GROUP_CHAT_CHAT>();
			// The caller's length bounds the read from the current position; nothing is read from
			// the stream to find it.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
                    {
						break;
                    }
					else
						throw new InvalidOperationException("Read past max limit");
				}
			   
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				    case 8:
				        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 18:
				        instance.GroupName = ProtocolParser.ReadString(stream);
				        continue;
				    case 24:
				        instance.GroupIcon = ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 32:
				        instance.CreateTime = (long)ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 42:
				        instance.Members.Add(global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream));
				        continue;
				    case 50:
				        instance.chats.Add(global::ProtobufPacket._GROUP_CHAT_CHAT.DeserializeLengthDelimited(stream));
				        continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);
				
			}
			
			return instance;
        }

		public static void Serialize(Stream stream, _GROUP_CHAT instance)
		{
            // Scalars are written in field order and only when present, except that GroupName uses
            // a null test instead of its flag.
            if(instance.has_GroupGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.GroupGuid);
            }
            if (instance.GroupName != null)
            {
                stream.WriteByte(18);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.GroupName));
            }
            if(instance.has_GroupIcon)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, instance.GroupIcon);
            }
            if(instance.has_CreateTime)
            {
                stream.WriteByte(32);
                // The cast keeps all 64 bits, so a negative time such as -1 becomes a large
                // unsigned varint that takes ten bytes on the wire.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CreateTime);
            }
            if (instance.Members != null)
            {
                foreach(var i in instance.Members)
                {
                    stream.WriteByte(42);
                    // Each member is serialized into its own scratch stream so that its length can
                    // be written before its bytes.
                    using (MemoryStream m = new MemoryStream())
                    {
                        global::ProtobufPacket._GROUP_CHAT_MEMBER.Serialize(m, i);
                        uint datalen = (uint)m.Length;
                        ProtocolParser.WriteUInt32(stream, datalen);
                        stream.Write(m.GetBuffer(), 0, (int)datalen);
                    }
                }
            }
            // Chat entries follow all members, each with tag 50 and a length prefix. A null or
            // empty list writes nothing.
            if (instance.chats != null)
            {
                foreach(var i in instance.chats)
                {
                    stream.WriteByte(50);
                    using (MemoryStream m = new MemoryStream())
                    {
                        global::ProtobufPacket._GROUP_CHAT_CHAT.Serialize(m, i);
                        // Only datalen bytes of the scratch buffer are copied, since GetBuffer can
                        // return an array longer than what was written.
                        uint datalen = (uint)m.Length;
                        ProtocolParser.WriteUInt32(stream, datalen);
                        stream.Write(m.GetBuffer(), 0, (int)datalen);
                    }
                }
            }
		}

		public static byte[] SerializeToBytes(_GROUP_CHAT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        public static void SerializeLengthDelimited(Stream stream, _GROUP_CHAT instance)
        {
            // Serializes the record once into a byte array, then writes its size and body. A
            // parent reading this with DeserializeLengthDelimited consumes exactly these bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	}
	
}
