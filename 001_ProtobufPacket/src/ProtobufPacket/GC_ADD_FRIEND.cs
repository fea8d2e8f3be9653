/*
 * Encodes and decodes the reply to a friend operation: a result code (field 1), repeated greeting
 * strings (field 6), an operation kind (field 8) and repeated _DBRelation records (field 12)
 * nested as length-prefixed messages. The three decoders preset result and optType, then run one
 * shared tag loop that skips unknown fields. The byte-array and no-instance overloads only wrap
 * and forward. Serialize leaves out those two fields when they hold their default values, and it
 * writes each nested record through a temporary MemoryStream so the record's length is known
 * before its bytes.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_ADD_FRIEND
	{
		public GC_ADD_FRIEND()
		{
		}
		#region AddFrienOptType Define
		/// <summary>
		/// optType decodes into this enum with a plain cast, so an unnamed number is kept as it is;
		/// FRIEND_LIST is the value Serialize leaves out.
		/// </summary>
		public enum AddFrienOptType
        {
			FRIEND_LIST = 0,
			REQ_LIST = 1,
			REQ_RELATION = 2,
        }
		#endregion

		public static GC_ADD_FRIEND Deserialize(Stream stream)
		{
			GC_ADD_FRIEND instance=new GC_ADD_FRIEND();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_ADD_FRIEND DeserializeLengthDelimited(Stream stream)
		{
			GC_ADD_FRIEND instance=new GC_ADD_FRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_ADD_FRIEND DeserializeLength(Stream stream, int length)
		{
			GC_ADD_FRIEND instance=new GC_ADD_FRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_ADD_FRIEND Deserialize(byte[] buffer)
		{
			GC_ADD_FRIEND instance=new GC_ADD_FRIEND();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance. result and optType are reset first, fields in the buffer
		/// overwrite them, and list entries are appended to any existing ones.
		/// </summary>
		public static GC_ADD_FRIEND Deserialize(byte[] buffer, GC_ADD_FRIEND instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_ADD_FRIEND Deserialize(Stream stream, GC_ADD_FRIEND instance)
		{
            // Serialize omits result when it is SUCCESS and optType when it is FRIEND_LIST, so
            // both are preset here to make a missing field mean that value. Because this goes
            // through the setters, has_result and has_optType are true after every decode.
            instance.result = RESULT.SUCCESS;
            if (instance.addfriendmsg == null)
                instance.addfriendmsg = new List<string>();
            instance.optType = AddFrienOptType.FRIEND_LIST;
            // Lists are created only when null and never cleared, so decoding into a reused
            // instance adds to its old entries.
            if (instance.infos == null)
                instance.infos = new List<_DBRelation>();
			while(true)
			{
				int b=stream.ReadByte();
				switch(b)
				{
					case -1: 
						return instance;
					case 8:
						// The varint is cast to int and then to RESULT, so a code with no named
						// member is still stored.
						instance.result = (RESULT)(int)ProtocolParser.ReadUInt64(stream);
						continue;
                    // 50 is (6 << 3) | 2: field 6, length-delimited, with one string per
                    // occurrence.
                    case 50:
                        instance.addfriendmsg.Add(ProtocolParser.ReadString(stream));
                        continue;
                    // 64 is field 8 as a varint.
                    case 64:
                        instance.optType = (AddFrienOptType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 98 is (12 << 3) | 2: field 12, where each occurrence is one nested record
                    // with its own length prefix, read by _DBRelation.
                    case 98:
                        instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                }


                // Other keys are read in full starting from this first byte and then skipped,
                // except field 0, which is treated as corrupt input.
                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static GC_ADD_FRIEND DeserializeLengthDelimited(Stream stream, GC_ADD_FRIEND instance)
		{
            instance.result = RESULT.SUCCESS;
            if (instance.addfriendmsg == null)
                instance.addfriendmsg = new List<string>();
            instance.optType = AddFrienOptType.FRIEND_LIST;
            if (instance.infos == null)
                instance.infos = new List<_DBRelation>();
			// The limit bounds only the body after the varint prefix. With a prefix of 10 ending
			// at position 1, reading must stop at exactly 11.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit=stream.Position+length;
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
					// Reaching the end of the stream before the limit is an error in both bounded
					// readers, which also need a stream that supports Position.
					case -1: 
						throw new System.IO.EndOfStreamException();	
					case 8:
						instance.result = (RESULT)(int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 50:
                        instance.addfriendmsg.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 64:
                        instance.optType = (AddFrienOptType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 98:
                        instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                }


                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static GC_ADD_FRIEND DeserializeLength(Stream stream, int length, GC_ADD_FRIEND instance)
		{
            instance.result = RESULT.SUCCESS;
            if (instance.addfriendmsg == null)
                instance.addfriendmsg = new List<string>();
            instance.optType = AddFrienOptType.FRIEND_LIST;
            if (instance.infos == null)
                instance.infos = new List<_DBRelation>();
            // Same as the length-prefixed reader, but the body length comes from the caller.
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
						instance.result = (RESULT)(int)ProtocolParser.ReadUInt64(stream);
						continue;
                    case 50:
                        instance.addfriendmsg.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 64:
                        instance.optType = (AddFrienOptType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 98:
                        instance.infos.Add(_DBRelation.DeserializeLengthDelimited(stream));
                        continue;
                }


                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}



		/// <summary>
		/// Fields are written in field-number order. result and optType are written only when they
		/// differ from SUCCESS and FRIEND_LIST, the defaults the decoders restore.
		/// </summary>
		public static void Serialize(Stream stream, GC_ADD_FRIEND instance)
		{
            if (instance.result != RESULT.SUCCESS)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
			}
			if(instance.addfriendmsg != null)
			{
				// Each string gets its own tag 50 and goes out as UTF-8 bytes through WriteBytes,
				// matching ReadString on the decode side.
				foreach(string item in instance.addfriendmsg)
				{
					stream.WriteByte(50);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
				}
			}
            if (instance.optType != AddFrienOptType.FRIEND_LIST)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.optType);
			}
			if(instance.infos != null)
			{
				foreach(_DBRelation item in instance.infos)
				{
					stream.WriteByte(98);
					// Each record is serialized into its own MemoryStream first, so its byte
					// length is known before the length prefix is written.
					using(var ms = new MemoryStream())
					{
						_DBRelation.Serialize(ms, item);
						uint itemLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, itemLength);
						// GetBuffer returns the stream's whole internal array, which can be longer
						// than the data, so only itemLength bytes are copied: a 37-byte record
						// copies 37 bytes even if the array has grown to 256.
						stream.Write(ms.GetBuffer(), 0, (int)itemLength);
					}
				}
			}
		}

        public static byte[] SerializeToBytes(GC_ADD_FRIEND instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the whole message with its length as a varint, the framing that
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_ADD_FRIEND instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Serialize never consults the has_ flags; it decides what to write from the values
		/// themselves.
		/// </summary>
		bool m_isHave_result = false;
		/// <summary>
		/// 如果任何原因无法添加成功都返回此消息,0成功，其他失败
		/// </summary>
		public bool has_result
		{
			get{ return m_isHave_result; }
		}
        RESULT m_result;

        /// <summary>
        /// 如果任何原因无法添加成功都返回此消息,0成功，其他失败
        /// </summary>
        public RESULT result
        {
            get { return m_result; }
            set
            {
                m_result = value;
                m_isHave_result = true;
            }
        }

		bool m_isHave_addfriendmsg = false;
		/// <summary>
		/// 打完招呼小队长集合里每一项就是一个打招呼的消息
		/// </summary>
		public bool has_addfriendmsg
		{
			get{ return m_isHave_addfriendmsg; }
		}
		/// <summary>
		/// Both lists start empty with their has_ flags false. Appends by the decoders go through
		/// the getters and leave the flags false unless a null list was replaced through the
		/// setter.
		/// </summary>
		List<string> m_addfriendmsg = new List<string>();		
		/// <summary>
		/// 打完招呼小队长集合里每一项就是一个打招呼的消息
		/// </summary>
		public List<string> addfriendmsg
		{
			get{ return m_addfriendmsg; }
			set{
				m_addfriendmsg = value;
                m_isHave_addfriendmsg = true;
			}
		}

		bool m_isHave_optType = false;
		/// <summary>
		/// 操作类型,FRIEND_LIST用于好友操作,REQ_LIST用于申请列表操作
		/// </summary>
		public bool has_optType
		{
			get{ return m_isHave_optType; }
		}
        AddFrienOptType m_optType;

        /// <summary>
        /// 操作类型,FRIEND_LIST用于好友操作,REQ_LIST用于申请列表操作
        /// </summary>
        public AddFrienOptType optType
        {
            get { return m_optType; }
            set
            {
                m_optType = value;
                m_isHave_optType = true;
            }
        }

        bool m_isHave_infos = false;
        /// <summary>
        /// 条数为0代表成功，为1代表失败,内容为操作的结果
        /// </summary>
        public bool has_infos
        {
            get { return m_isHave_infos; }
        }

		List<_DBRelation> m_infos = new List<_DBRelation>();
        /// <summary>
        /// 条数为0代表成功，为1代表失败,内容为操作的结果
        /// </summary>
        public List<_DBRelation> infos
        {
			get { return m_infos; }
			set { 
				m_infos = value;
				m_isHave_infos=true;
			}
		}

	}
}
