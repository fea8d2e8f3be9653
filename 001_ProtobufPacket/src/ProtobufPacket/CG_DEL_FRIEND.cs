/*
 * Encodes and decodes a request to remove a relation, carrying a 64-bit id as field 1 and an int
 * type as field 2, both as varints. Unbounded, caller-bounded and length-prefixed decoders share
 * one tag loop that matches tags 8 and 16 and skips any other field. Serialize, with its
 * byte-array and length-prefixed wrappers, writes both fields back.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_DEL_FRIEND
	{
		public CG_DEL_FRIEND()
		{
		}

		public static CG_DEL_FRIEND Deserialize(Stream stream)
		{
			CG_DEL_FRIEND instance=new CG_DEL_FRIEND();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_DEL_FRIEND DeserializeLengthDelimited(Stream stream)
		{
			CG_DEL_FRIEND instance=new CG_DEL_FRIEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_DEL_FRIEND DeserializeLength(Stream stream, int length)
		{
			CG_DEL_FRIEND instance=new CG_DEL_FRIEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_DEL_FRIEND Deserialize(byte[] buffer)
		{
			CG_DEL_FRIEND instance=new CG_DEL_FRIEND();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields found in the buffer overwrite those of the given instance; fields not present
		/// keep their earlier values.
		/// </summary>
		public static CG_DEL_FRIEND Deserialize(byte[] buffer, CG_DEL_FRIEND instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reaching the end of the stream (-1) is the only normal exit, since there is no length
		/// bound here.
		/// </summary>
		public static CG_DEL_FRIEND Deserialize(Stream stream, CG_DEL_FRIEND instance)
		{
			while(true)
			{
				int b=stream.ReadByte();
				switch(b)
				{
					case -1: 
						return instance;
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The 64-bit varint is cast to int, keeping its low 32 bits, so a negative
						// delType written sign-extended reads back unchanged.
						instance.delType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}


                // Keys for other fields, or keys longer than one byte, are read in full and their
                // values skipped; field 0 is rejected as corrupt data.
                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static CG_DEL_FRIEND DeserializeLengthDelimited(Stream stream, CG_DEL_FRIEND instance)
		{
			// The limit covers only the body after the prefix. A one-byte prefix of 4 gives a
			// limit of 5, enough for guid 1 and delType 0 encoded as four bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit=stream.Position+length;
			while(true)
			{
				// Stopping exactly on the limit is success, while overshooting means a field
				// crossed the declared size. Both bounded readers need a stream that supports
				// Position.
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
						instance.delType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}


                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}

		public static CG_DEL_FRIEND DeserializeLength(Stream stream, int length, CG_DEL_FRIEND instance)
		{
            // The caller gives the body length directly, and no prefix is read.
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
						instance.delType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}


                Key key = ProtocolParser.ReadKey((byte)b, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		}



		/// <summary>
		/// Both fields are written on every call, whether or not they were set, so an unset guid or
		/// delType goes out as 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_DEL_FRIEND instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.delType);
		}

		public static byte[] SerializeToBytes(CG_DEL_FRIEND instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the body with its length as a varint, the framing that
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_DEL_FRIEND instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// The has_ flags become true on any assignment, including assignments by the decoders, and
		/// are never reset; Serialize does not consult them.
		/// </summary>
		bool m_isHave_guid = false;
		/// <summary>
		/// 客户端删除好友对应的角色全球ID
		/// </summary>
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}
		ulong m_guid;		
		/// <summary>
		/// 客户端删除好友对应的角色全球ID
		/// </summary>
		public ulong guid
		{
			get{ return m_guid; }
			set{
				m_guid = value;
                m_isHave_guid = true;
			}
		}

		bool m_isHave_delType = false;
		/// <summary>
		/// 0：删除我的好友列表中的对方，1：删除我的黑名单列表中的对方，2：删除我的分组列表对方
		/// </summary>
		public bool has_delType
		{
			get{ return m_isHave_delType; }
		}
		int m_delType;		
		/// <summary>
		/// 0：删除我的好友列表中的对方，1：删除我的黑名单列表中的对方，2：删除我的分组列表对方
		/// </summary>
		public int delType
		{
			get{ return m_delType; }
			set{
				m_delType = value;
                m_isHave_delType = true;
			}
		}

	}
}
