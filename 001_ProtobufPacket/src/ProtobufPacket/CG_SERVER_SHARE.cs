/*
 * Converts a share request between objects and the Protocol Buffers wire format, with seven
 * fields: six strings and one ShareType. The static Deserialize overloads all end in one of three
 * loops: to end of stream, to the end of a varint length prefix, or to the end of a length the
 * caller gives. Each loop reads one key byte, maps known keys to setters, and skips unknown
 * fields. Serialize writes the fields in number order, and the byte-array and length-prefixed
 * variants wrap it. Every property setter also sets a matching has_ flag, which is never cleared.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
 using System.Text;
 
namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_SERVER_SHARE
	{
		/// <summary>
		/// The numeric values are what travel on the wire as field 7. A message without field 7
		/// deserializes as QQShare (1).
		/// </summary>
		public enum ShareType
		{
			
			QQShare = 1,
			WXUploadImage = 2,
			WXShare = 3,
			WXLinkShare = 4,

		}
		/// <summary>
		/// Default constructor
		/// </summary>
		public CG_SERVER_SHARE()
		{
		}
		/// <summary>
		/// Reads until the stream returns end of data, so the stream must hold exactly one message
		/// with no length prefix.
		/// </summary>
		public static CG_SERVER_SHARE Deserialize(Stream stream)
		{
			CG_SERVER_SHARE instance = new CG_SERVER_SHARE();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the fields, the form SerializeLengthDelimited writes,
		/// and stops after that many bytes.
		/// </summary>
		public static CG_SERVER_SHARE DeserializeLengthDelimited(Stream stream)
		{
			CG_SERVER_SHARE instance = new CG_SERVER_SHARE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Takes the byte count from the caller instead of reading a prefix from the stream.
		/// </summary>
		public static CG_SERVER_SHARE DeserializeLength(Stream stream, int length)
		{
			CG_SERVER_SHARE instance = new CG_SERVER_SHARE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SERVER_SHARE Deserialize(byte[] buffer)
		{
			CG_SERVER_SHARE instance = new CG_SERVER_SHARE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance. String fields not present in the buffer keep their earlier
		/// values, but shareType is always reset first.
		/// </summary>
		public static CG_SERVER_SHARE Deserialize(byte[] buffer, CG_SERVER_SHARE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_SERVER_SHARE Deserialize(Stream stream, CG_SERVER_SHARE instance)
		{
			// Going through the setter also sets has_shareType, so it reads true after any
			// deserialize, even when field 7 was absent.
			instance.shareType = CG_SERVER_SHARE.ShareType.QQShare;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// A one-byte key is (field number << 3) | wire type. 10, 18, 26, 34, 42 and 50 are
				// fields 1 to 6 with wire type 2 (length-prefixed UTF-8), and 56 is field 7 with
				// wire type 0 (varint).
				switch(keyByte)
				{
					case 10:
						instance.title = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.desc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.targetUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.thumbImageUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.openId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.gameTag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						// The varint is cast with no range check, so a wire value of 9 is stored
						// as (ShareType)9.
						instance.shareType = (CG_SERVER_SHARE.ShareType) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
			
				// Reached for unknown fields or keys longer than one byte. ReadKey finishes
				// decoding the key, and SkipKey discards its payload according to its wire type,
				// so the loop continues at the next field.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static CG_SERVER_SHARE DeserializeLengthDelimited(Stream stream, CG_SERVER_SHARE instance)
		{
			instance.shareType = CG_SERVER_SHARE.ShareType.QQShare;
			// The limit is absolute. For example, a prefix of 5 read at position 0 leaves Position
			// at 1, so the limit is 6.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing past the limit means the last field ran across the declared boundary,
				// and that is treated as an error rather than a stop.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Within a declared length, running out of data is an error, unlike the unbounded
				// Deserialize, which stops there.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.title = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.desc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.targetUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.thumbImageUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.openId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.gameTag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.shareType = (CG_SERVER_SHARE.ShareType) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static CG_SERVER_SHARE DeserializeLength(Stream stream, int length, CG_SERVER_SHARE instance)
		{
			instance.shareType = CG_SERVER_SHARE.ShareType.QQShare;
			// Position is read here, so the stream must support Position. No prefix is consumed.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						instance.title = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.desc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.targetUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.thumbImageUrl = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.openId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.gameTag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 56:
						instance.shareType = (CG_SERVER_SHARE.ShareType) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Strings are written when they are non-null, whatever their has_ flags say. Field 7 is
		/// always written, so a fresh instance still produces the two bytes 56 and 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_SERVER_SHARE instance)
		{
			if (instance.title != null) 
			{
				stream.WriteByte(10);
				// WriteBytes writes the varint byte length of the UTF-8 encoding, then the bytes
				// themselves.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.title));
			}
			if (instance.desc != null) 
			{
				stream.WriteByte(18);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.desc));
			}
			if (instance.targetUrl != null) 
			{
				stream.WriteByte(26);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.targetUrl));
			}
			if (instance.thumbImageUrl != null) 
			{
				stream.WriteByte(34);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.thumbImageUrl));
			}
			if (instance.openId != null) 
			{
				stream.WriteByte(42);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.openId));
			}
			if (instance.gameTag != null) 
			{
				stream.WriteByte(50);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.gameTag));
			}
			
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.shareType);
		}
		public static byte[] SerializeToBytes(CG_SERVER_SHARE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The whole message is serialized into memory first, because its byte length must be
		/// written before its content.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_SERVER_SHARE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}


		
		/// <summary>
		/// Each has_ flag is set by its property setter and is never cleared, so assigning null to
		/// title still makes has_title true.
		/// </summary>
		private bool m_isHave_title;
		private string m_title;
		public bool has_title
		{
			get
			{
				return m_isHave_title;
			}
		}
		public string title
		{
			get
			{
				return m_title;
			}
			set
			{
				m_title = value;
				m_isHave_title = true;
			}
		}

		private bool m_isHave_desc;
		private string m_desc;
		public bool has_desc
		{
			get
			{
				return m_isHave_desc;
			}
		}
		public string desc
		{
			get
			{
				return m_desc;
			}
			set
			{
				m_desc = value;
				m_isHave_desc = true;
			}
		}

		private bool m_isHave_targetUrl;
		private string m_targetUrl;
		public bool has_targetUrl
		{
			get
			{
				return m_isHave_targetUrl;
			}
		}
		public string targetUrl
		{
			get
			{
				return m_targetUrl;
			}
			set
			{
				m_targetUrl = value;
				m_isHave_targetUrl = true;
			}
		}

		private bool m_isHave_thumbImageUrl;
		private string m_thumbImageUrl;
		public bool has_thumbImageUrl
		{
			get
			{
				return m_isHave_thumbImageUrl;
			}
		}
		public string thumbImageUrl
		{
			get
			{
				return m_thumbImageUrl;
			}
			set
			{
				m_thumbImageUrl = value;
				m_isHave_thumbImageUrl = true;
			}
		}

		private bool m_isHave_openId;
		private string m_openId;
		public bool has_openId
		{
			get
			{
				return m_isHave_openId;
			}
		}
		public string openId
		{
			get
			{
				return m_openId;
			}
			set
			{
				m_openId = value;
				m_isHave_openId = true;
			}
		}

		private bool m_isHave_gameTag;
		private string m_gameTag;
		public bool has_gameTag
		{
			get
			{
				return m_isHave_gameTag;
			}
		}
		public string gameTag
		{
			get
			{
				return m_gameTag;
			}
			set
			{
				m_gameTag = value;
				m_isHave_gameTag = true;
			}
		}

		private bool m_isHave_shareType;
		private CG_SERVER_SHARE.ShareType m_shareType;
		public bool has_shareType
		{
			get
			{
				return m_isHave_shareType;
			}
		}
		public CG_SERVER_SHARE.ShareType shareType
		{
			get
			{
				return m_shareType;
			}
			set
			{
				m_shareType = value;
				m_isHave_shareType = true;
			}
		}
		
	}
}
