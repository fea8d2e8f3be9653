/*
 * Reads and writes a mail attachment record in the protocol buffers wire format, keeping a
 * presence flag for each of its four fields. Every Deserialize overload fills a new or
 * caller-supplied instance by looping over tag bytes. It reads varints for fields 1, 2 and 4 and a
 * length-prefixed nested _DynamicAttribute for field 3, and skips any other field. Serialize
 * writes fields in field-number order, and only those whose flag is set (or, for attr, that are
 * non-null). Because the property setters raise the flags, parsing a field also marks it present
 * for later serialization.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _MailAttachment
	{
		
		
		/// <summary>
		/// Each presence flag becomes true only through its property setter and is never cleared.
		/// Serialize checks it, so a field explicitly set to 0 is still written.
		/// </summary>
		private bool m_isHave_tableId = false;
		private int m_tableId;
		
		
		private bool m_isHave_num = false;
		private int m_num;
		
		
		private bool m_isHave_attr = false;
		private _DynamicAttribute m_attr;
		
		
		private bool m_isHave_itemType = false;
		private int m_itemType;
		


		#region Construct
		public _MailAttachment()
		{
		}
		#endregion
		public static _MailAttachment Deserialize(Stream stream)
		{
			_MailAttachment instance = new _MailAttachment();
			Deserialize(stream, instance);
			return instance;
		}

		public static _MailAttachment DeserializeLengthDelimited(Stream stream)
		{
			_MailAttachment instance = new _MailAttachment();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _MailAttachment DeserializeLength(Stream stream, int length)
		{
			_MailAttachment instance = new _MailAttachment();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _MailAttachment Deserialize(byte[] buffer)
		{
			_MailAttachment instance = new _MailAttachment();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _MailAttachment Deserialize(byte[] buffer, _MailAttachment instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _MailAttachment Deserialize(Stream stream, _MailAttachment instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				// In this overload the message has no length bound, so the end of the stream ends
				// the message.
				if (keyByte == -1)
				{
				    break;
				}
				
				// Single-byte keys are (field number << 3) | wire type. For example, 26 = (3 << 3)
				// | 2 is field 3 with a length prefix, and 8, 16 and 32 are fields 1, 2 and 4 as
				// varints.
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated to int. A negative value,
						// which Serialize writes as a ten-byte ulong, therefore comes back
						// unchanged.
						instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.num = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
					{
						// When attr already exists, from a reused instance or a repeated field 3,
						// the nested message is merged into it rather than replacing it.
						if (instance.attr == null)
						{
							instance.attr = _DynamicAttribute.DeserializeLengthDelimited(stream);
						}
						else
						{
							_DynamicAttribute.DeserializeLengthDelimited(stream, instance.attr);
						}
						continue;
					}
					case 32:
						instance.itemType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Any key not matched above is decoded in full, which may span several bytes, and
				// its value is skipped by wire type. Unknown fields are therefore ignored.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		    return instance;
		}

		public static _MailAttachment DeserializeLengthDelimited(Stream stream, _MailAttachment instance)
		{
			// The varint length prefix is turned into an absolute end position. This needs a
			// stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.num = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
					{
						if (instance.attr == null)
						{
							instance.attr = _DynamicAttribute.DeserializeLengthDelimited(stream);
						}
						else
						{
							_DynamicAttribute.DeserializeLengthDelimited(stream, instance.attr);
						}
						continue;
					}
					case 32:
						instance.itemType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// If a field's value ran across the limit, Position ends up beyond it and the message
			// is rejected.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		
		public static _MailAttachment DeserializeLength(Stream stream, int length, _MailAttachment instance)
		{
			// Here the caller supplies the byte count, so no prefix is read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.num = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
					{
						if (instance.attr == null)
						{
							instance.attr = _DynamicAttribute.DeserializeLengthDelimited(stream);
						}
						else
						{
							_DynamicAttribute.DeserializeLengthDelimited(stream, instance.attr);
						}
						continue;
					}
					case 32:
						instance.itemType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(Stream stream, _MailAttachment instance)
		{
			if(instance.has_tableId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.tableId);
			}
			if(instance.has_num)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.num);
			}
			// attr is written whenever it is non-null, whatever has_attr says. Setting attr to
			// null raises has_attr but writes nothing.
			if(instance.attr != null)
			{
				stream.WriteByte(26);
				// The nested message is built in a scratch buffer first, because its byte length
				// must be written before its content.
				using (var msInstance_attr = new MemoryStream())
				{
					_DynamicAttribute.Serialize(msInstance_attr, instance.attr);
					uint length = (uint)msInstance_attr.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the backing array, which can be longer than the data. Only
					// the first length bytes are copied.
					stream.Write(msInstance_attr.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.has_itemType)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.itemType);
			}
		}

		public static byte[] SerializeToBytes(_MailAttachment instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _MailAttachment instance)
		{
			// The whole message is serialized first so that its exact length is known for the
			// prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_tableId
		{
			get{ return m_isHave_tableId ;}
		}
		public int tableId
		{
			get{ return m_tableId ;}
			set{
				m_tableId = value;
				m_isHave_tableId = true;
			}
		}
		
		public bool has_num
		{
			get{ return m_isHave_num ;}
		}
		public int num
		{
			get{ return m_num ;}
			set{
				m_num = value;
				m_isHave_num = true;
			}
		}
		
		public bool has_attr
		{
			get{ return m_isHave_attr ;}
		}
		public _DynamicAttribute attr
		{
			get{ return m_attr ;}
			set{
				m_attr = value;
				m_isHave_attr = true;
			}
		}
		
		public bool has_itemType
		{
			get{ return m_isHave_itemType ;}
		}
		public int itemType
		{
			get{ return m_itemType ;}
			set{
				m_itemType = value;
				m_isHave_itemType = true;
			}
		}
	
	}
}
