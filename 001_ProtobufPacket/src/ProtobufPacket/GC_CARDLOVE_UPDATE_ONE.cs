/*
 * Encodes and decodes a protobuf message whose single field, number 1, holds a nested _DBCardLove
 * message as a length-delimited value. The decoders recognise key byte 10 for that field and hand
 * the nested bytes to _DBCardLove's own length-delimited reader, skipping any other field.
 * Serialize requires the field and writes it behind a length prefix. The CardLove setter also
 * records that the field was assigned, which has_CardLove reports.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CARDLOVE_UPDATE_ONE
	{
		public GC_CARDLOVE_UPDATE_ONE ()
		{
		}
		public static GC_CARDLOVE_UPDATE_ONE Deserialize (Stream stream)
		{
		    GC_CARDLOVE_UPDATE_ONE instance = new GC_CARDLOVE_UPDATE_ONE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARDLOVE_UPDATE_ONE DeserializeLengthDelimited(Stream stream)
		{
			GC_CARDLOVE_UPDATE_ONE instance = new GC_CARDLOVE_UPDATE_ONE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CARDLOVE_UPDATE_ONE DeserializeLength(Stream stream, int length)
		{
			GC_CARDLOVE_UPDATE_ONE instance = new GC_CARDLOVE_UPDATE_ONE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
			
		public static GC_CARDLOVE_UPDATE_ONE Deserialize(byte[] buffer)
		{
			GC_CARDLOVE_UPDATE_ONE instance = new GC_CARDLOVE_UPDATE_ONE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CARDLOVE_UPDATE_ONE Deserialize(byte[] buffer, GC_CARDLOVE_UPDATE_ONE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes until end of stream, so the stream must contain only this message; an empty
		/// stream leaves CardLove null.
		/// </summary>
		public static GC_CARDLOVE_UPDATE_ONE Deserialize(Stream stream, GC_CARDLOVE_UPDATE_ONE instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch (b)
				{
					// Key byte 10 is field 1 with wire type 2 (length-delimited), i.e. (1 << 3) |
					// 2. When CardLove already exists, because the field repeats or a prefilled
					// instance was passed, the new bytes are merged into that object instead of
					// replacing it.
					case 10:
					if (instance.CardLove == null)
						instance.CardLove = _DBCardLove.DeserializeLengthDelimited(stream);
					else
						_DBCardLove.DeserializeLengthDelimited(stream, instance.CardLove);
						continue;
					default:
						// Any other key, including field 1 sent with a different wire type, is
						// decoded in full and skipped. Field 0 cannot occur in valid protobuf and
						// stops parsing with an exception.
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_CARDLOVE_UPDATE_ONE DeserializeLengthDelimited(Stream stream, GC_CARDLOVE_UPDATE_ONE instance)
		{
			// The body ends at the Position reached after the prefix plus the prefix's value, and
			// reading must land exactly on that point.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 10:
					if (instance.CardLove == null)
						instance.CardLove = _DBCardLove.DeserializeLengthDelimited(stream);
					else
						_DBCardLove.DeserializeLengthDelimited(stream, instance.CardLove);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_CARDLOVE_UPDATE_ONE DeserializeLength(Stream stream, int length, GC_CARDLOVE_UPDATE_ONE instance)
		{
			// Caller-supplied length with no prefix; the limit checks match the length-delimited
			// reader.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 10:
					if (instance.CardLove == null)
						instance.CardLove = _DBCardLove.DeserializeLengthDelimited(stream);
					else
						_DBCardLove.DeserializeLengthDelimited(stream, instance.CardLove);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize (Stream stream, GC_CARDLOVE_UPDATE_ONE instance)
		{
			// CardLove is required, so a missing value throws before any byte is written and the
			// stream is left untouched.
			if (instance.CardLove == null)
				throw new ArgumentNullException("CardLove", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message goes to a scratch MemoryStream first because its length must
			// precede it on the wire. GetBuffer can return an array longer than the data, so only
			// the first length bytes are copied. For example, 5 bytes of content in a 256-byte
			// buffer writes 5 bytes.
			using (var ms = new MemoryStream())
			{
				_DBCardLove.Serialize(ms, instance.CardLove);
				UInt32 length = (UInt32)ms.Length;
				ProtocolParser.WriteUInt32(stream, (UInt32)length);
				stream.Write (ms.GetBuffer(), 0, (int)length);
			}
		}
		    
        public static byte[] SerializeToBytes(GC_CARDLOVE_UPDATE_ONE instance)	        
        {
            using(MemoryStream stream = new MemoryStream())
            {
				Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_CARDLOVE_UPDATE_ONE instance)
		{
			// Serializes once into a byte array so its length is known for the varint prefix;
			// readers must use DeserializeLengthDelimited to consume it.
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (UInt32)bytes.Length);
			stream.Write (bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Set by the CardLove setter on any assignment, null included, and never cleared.
		/// Deserialization sets it through the setter when it creates the nested object.
		/// </summary>
		private bool m_isHave_CardLove;
		private _DBCardLove m_CardLove;
		public bool has_CardLove
		{
		    get { return m_isHave_CardLove; }
		}
		public _DBCardLove CardLove
		{
			get { return  m_CardLove; }		    
			set 
			{ 
                m_CardLove = value;
			    m_isHave_CardLove = true;
			}
		}
	}	
}
