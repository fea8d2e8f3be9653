/*
 * Encodes and decodes a friend request in protocol buffer wire format using the ProtocolParser
 * helpers. Three decoders share one tag loop. Deserialize reads until the stream ends,
 * DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes the
 * count from the caller. The remaining static overloads only create an instance or wrap a byte
 * array in a MemoryStream and forward to these. Serialize writes fields 1 to 5 with the same tags,
 * and SerializeLengthDelimited prefixes that output with its length.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ADD_FRIEND
	{
		public CG_ADD_FRIEND()
		{
		}
		#region AddFrienType Define
		/// <summary>
		/// realAddFrienType is a plain int, so these members must be cast to int when assigned;
		/// nothing in this class checks against them, and any other int also decodes and encodes
		/// unchanged.
		/// </summary>
		public enum AddFrienType
        {
			RETTYPE_TRYADD = 0,
			RETTYPE_AGREETOADD = 1,
			RETTYPE_REFUSETOADD = 2,
			REQ_ADD_RELATION = 3,
			REQ_AGREE_RELATION = 4,
			REQ_REFUSE_RELATION = 5,
        }
		#endregion

		public static CG_ADD_FRIEND Deserialize(Stream stream)
		{
			CG_ADD_FRIEND instance=new CG_ADD_FRIEND();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ADD_FRIEND DeserializeLengthDelimited(Stream stream)
		{
			CG_ADD_FRIEND instance=new CG_ADD_FRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ADD_FRIEND DeserializeLength(Stream stream, int length)
		{
			CG_ADD_FRIEND instance=new CG_ADD_FRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ADD_FRIEND Deserialize(byte[] buffer)
		{
			CG_ADD_FRIEND instance=new CG_ADD_FRIEND();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into a caller-supplied instance. Fields present in the buffer overwrite old
		/// values, absent ones keep theirs, and guids entries are appended to whatever the list
		/// already holds.
		/// </summary>
		public static CG_ADD_FRIEND Deserialize(byte[] buffer, CG_ADD_FRIEND instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads one tag byte at a time until ReadByte returns -1; reaching the end of the stream
		/// is how this overload normally finishes, since it has no length bound.
		/// </summary>
		public static CG_ADD_FRIEND Deserialize(Stream stream, CG_ADD_FRIEND instance)
		{
            // The guids setter can store null, so the list is recreated here before the loop
            // appends to it.
            if (instance.guids == null)
                instance.guids = new List<ulong>();
			while(true)
			{
				int b=stream.ReadByte();
				switch(b)
				{
					case -1: 
						return instance;
					// Each case is a whole key byte, (field << 3) | wire type: 8 is field 1 as a
					// varint, 16 is field 2 and 24 is field 3.
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and cast back to int, keeping the low 32
						// bits. A negative int written by Serialize as a sign-extended ulong, for
						// example -1 as 0xFFFFFFFFFFFFFFFF, therefore comes back as -1.
						instance.realAddFrienType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 34 is (4 << 3) | 2: field 4 with the length-delimited wire type, read as a
					// string.
					case 34:
						instance.addfriendmsg = ProtocolParser.ReadString(stream);
						continue;
                    // 40 is field 5 as a varint; the field repeats, so each occurrence adds one id
                    // to the list.
                    case 40:
                        instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                }


                // Any other byte starts a key that is either for an unlisted field or too long for
                // one byte. ReadKey continues from that byte and SkipKey discards the value, so
                // extra fields do not stop decoding.
                Key key = ProtocolParser.ReadKey((byte)b, stream);
				// Field number 0 is never valid in this format, so it signals a corrupt or
				// misaligned stream.
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static CG_ADD_FRIEND DeserializeLengthDelimited(Stream stream, CG_ADD_FRIEND instance)
		{
            if (instance.guids == null)
                instance.guids = new List<ulong>();
			// The varint prefix is read before the limit is taken, so the limit covers only the
			// body. For example, a one-byte prefix of 6 at position 0 gives a limit of 1 + 6 = 7.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit=stream.Position+length;
			while(true)
			{
				// Landing exactly on the limit is success; going past it means the last field ran
				// over the declared size. The stream must support Position.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						return instance;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int b=stream.ReadByte();
				switch(b)
				{
					// In the bounded readers, reaching the end of the stream before the limit is
					// an error, not a normal finish.
					case -1: 
						throw new System.IO.EndOfStreamException();	
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.realAddFrienType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.addfriendmsg = ProtocolParser.ReadString(stream);
						continue;
                    case 40:
                        instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                }


                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static CG_ADD_FRIEND DeserializeLength(Stream stream, int length, CG_ADD_FRIEND instance)
		{
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            // Same bounded loop as the length-prefixed reader, but the caller supplies the body
            // length and no prefix is read.
            long limit = stream.Position+length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						return instance;
					throw new System.InvalidOperationException("Read past max limit");
				}
				int b=stream.ReadByte();
				switch(b)
				{
					case -1: 
						throw new System.IO.EndOfStreamException();	
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.realAddFrienType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.addfriendmsg = ProtocolParser.ReadString(stream);
						continue;
                    case 40:
                        instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                }


                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}



		/// <summary>
		/// guid and realAddFrienType are written on every call, even when never set, in which case
		/// they go out as 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_ADD_FRIEND instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.realAddFrienType);
			// value is sent only after its setter has run, so an assigned 0 is sent and an
			// untouched value is left out.
			if(instance.has_value)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
			}
			// The string is tested for null rather than has_addfriendmsg, so assigning null sends
			// nothing.
			if(instance.addfriendmsg != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.addfriendmsg));
			}
            if (instance.guids != null)
            {
                // Repeated ids are written unpacked, one tag 40 per element, which matches the
                // decoder's per-occurrence append.
                foreach (ulong item in instance.guids)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }

            }
        }

        public static byte[] SerializeToBytes(CG_ADD_FRIEND instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the body length as a varint before the bytes, the framing that
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_ADD_FRIEND instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Each has_ flag turns true on any assignment, including assignments by the decoders, and
		/// nothing resets it; for guid, Serialize ignores the flag.
		/// </summary>
		bool m_isHave_guid = false;
		/// <summary>
		/// 客户端请求加好友的对应全球角色ID
		/// </summary>
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}
		ulong m_guid;		
		/// <summary>
		/// 客户端请求加好友的对应全球角色ID
		/// </summary>
		public ulong guid
		{
			get{ return m_guid; }
			set{
				m_guid = value;
                m_isHave_guid = true;
			}
		}

		bool m_isHave_realAddFrienType = false;
		/// <summary>
		/// 客户端请求加好友的请求类型,0：别人请我加好友，1：同意对方加好友请求，2：拒绝对方加好友请求，3：请求加好友,4:同意好友关系请求，5：拒绝对方关系请求请求
		/// </summary>
		public bool has_realAddFrienType
		{
			get{ return m_isHave_realAddFrienType; }
		}
		int m_realAddFrienType;		
		/// <summary>
		/// 客户端请求加好友的请求类型,0：别人请我加好友，1：同意对方加好友请求，2：拒绝对方加好友请求，3：请求加好友,4:同意好友关系请求，5：拒绝对方关系请求请求
		/// </summary>
		public int realAddFrienType
		{
			get{ return m_realAddFrienType; }
			set{
				m_realAddFrienType = value;
                m_isHave_realAddFrienType = true;
			}
		}

		bool m_isHave_value = false;
		/// <summary>
		/// 批量添加的开关0为关闭1为打开
		/// </summary>
		public bool has_value
		{
			get{ return m_isHave_value; }
		}
		int m_value;		
		/// <summary>
		/// 批量添加的开关0为关闭1为打开
		/// </summary>
		public int value
		{
			get{ return m_value; }
			set{
				m_value = value;
                m_isHave_value = true;
			}
		}

		bool m_isHave_addfriendmsg = false;
		/// <summary>
		/// 打招呼的消息
		/// </summary>
		public bool has_addfriendmsg
		{
			get{ return m_isHave_addfriendmsg; }
		}
		string m_addfriendmsg;		
		/// <summary>
		/// 打招呼的消息
		/// </summary>
		public string addfriendmsg
		{
			get{ return m_addfriendmsg; }
			set{
				m_addfriendmsg = value;
                m_isHave_addfriendmsg = true;
			}
		}

        bool m_isHave_guids = false;
        /// <summary>
        /// 客户端请求加好友的对应全球多个角色ID
        /// </summary>
        public bool has_guids
        {
            get { return m_isHave_guids; }
        }

		/// <summary>
		/// The list starts empty with has_guids false. Decoders append through the getter, so
		/// has_guids stays false after decoding unless the list was null and had to be replaced
		/// through the setter.
		/// </summary>
		List<ulong> m_guids = new List<ulong>();
        /// <summary>
        /// 客户端请求加好友的对应全球多个角色ID
        /// </summary>
        public List<ulong> guids
        {
			get { return m_guids; }
			set { 
				m_guids = value;
				m_isHave_guids=true;
			}
		}

	}
}
