/*
 * Encodes and decodes a flat protobuf message of eight scalar fields numbered 1 to 8: seven varint
 * integers and one UTF-8 string. Each decoder loop matches the single-byte key for each field,
 * converts the varint to the property's type, and skips any unrecognised field. The three loops
 * differ only in how they find the message's end. Serialize writes the fields in field-number
 * order, each only when its has_ flag is set, except the string, which is written whenever it is
 * non-null. Every property setter raises its has_ flag, so deserialized fields are written back
 * out.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBYuanbaoReq
	{
		public _DBYuanbaoReq ()
		{
		}
		public static _DBYuanbaoReq Deserialize (Stream stream)
		{
		    _DBYuanbaoReq instance = new _DBYuanbaoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBYuanbaoReq DeserializeLengthDelimited(Stream stream)
		{
			_DBYuanbaoReq instance = new _DBYuanbaoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DBYuanbaoReq DeserializeLength(Stream stream, int length)
		{
			_DBYuanbaoReq instance = new _DBYuanbaoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
			
		public static _DBYuanbaoReq Deserialize(byte[] buffer)
		{
			_DBYuanbaoReq instance = new _DBYuanbaoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _DBYuanbaoReq Deserialize(byte[] buffer, _DBYuanbaoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBYuanbaoReq Deserialize(Stream stream, _DBYuanbaoReq instance)
		{
			// Reads until end of stream. A field that appears twice is overwritten, so its last
			// occurrence wins.
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch (b)
				{
					// Key bytes are (field << 3) | wire type. The values 8, 16, 24, 32, 40, 48 and
					// 56 are fields 1 to 7 as varints, and 66 is field 8 as length-delimited.
					case 8:
						instance.guid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Int fields are read as 64-bit varints and truncated to their low 32
						// bits, which undoes the sign extension used when writing. For example, -1
						// goes out as 0xFFFFFFFFFFFFFFFF (ten varint bytes) and comes back as -1.
						instance.yuanbaooptype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.optype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// guid and logseq are ulong, so the varint is kept whole with no
						// truncation.
						instance.logseq = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.cmdid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.source = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 66:
						// Counterpart of the WriteBytes call in Serialize, which writes the UTF-8
						// bytes behind a length prefix.
						instance.serial = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Unknown fields are skipped by wire type, so newer senders with extra
						// fields still parse; field 0 aborts.
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static _DBYuanbaoReq DeserializeLengthDelimited(Stream stream, _DBYuanbaoReq instance)
		{
			// Requires a stream with a usable Position. limit is the position after the prefix
			// plus the prefix value.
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
				// End of stream inside the declared length means truncated input and throws.
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 8:
						instance.guid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.yuanbaooptype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.optype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.logseq = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.cmdid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.source = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 66:
						instance.serial = ProtocolParser.ReadString(stream);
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

		public static _DBYuanbaoReq DeserializeLength(Stream stream, int length, _DBYuanbaoReq instance)
		{
			// Same loop with an externally given length. A length of 0 makes limit equal Position,
			// so the loop ends at once and returns the instance unchanged.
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
					case 8:
						instance.guid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.yuanbaooptype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.optype = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.logseq = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.cmdid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.source = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 66:
						instance.serial = ProtocolParser.ReadString(stream);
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

		public static void Serialize (Stream stream, _DBYuanbaoReq instance)
		{
			// Each optional field is written only if its setter ran, so unset fields cost no
			// bytes; fields come out in ascending number order.
			if (instance.has_guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
			}
			if (instance.has_yuanbaooptype)
			{
				stream.WriteByte(16);
				// Casting an int to ulong sign-extends, so a negative value becomes a ten-byte
				// varint. For example, yuanbaooptype = 3 writes bytes 16, 3, while -1 writes 16
				// followed by ten bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.yuanbaooptype);
			}
			if (instance.has_count)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			}
			if (instance.has_optype)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.optype);
			}
			if (instance.has_logseq)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.logseq);
			}
			if (instance.has_cmdid)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cmdid);
			}
			if (instance.has_source)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.source);
			}
			// The string is gated on null rather than on has_serial. Assigning null sets
			// has_serial but writes nothing, and an empty string writes key 66 with a zero length.
			if (instance.serial != null)
			{
				stream.WriteByte(66);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.serial));
			}
		}
		    
        /// <summary>
        /// ToArray copies only the bytes written, unlike GetBuffer; the stream is disposed after
        /// the copy.
        /// </summary>
        public static byte[] SerializeToBytes(_DBYuanbaoReq instance)	        
        {
            using(MemoryStream stream = new MemoryStream())
            {
				Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, _DBYuanbaoReq instance)
		{
			// The whole body is built first so its byte count can be written as the varint prefix.
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (UInt32)bytes.Length);
			stream.Write (bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Presence flag for guid: false until the setter runs, then true for the life of the
		/// object. The other has_ fields follow the same pattern and are never cleared.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
		public bool has_guid
		{
		    get { return m_isHave_guid; }
		}
		public ulong guid
		{
			get { return  m_guid; }		    
			set 
			{ 
                m_guid = value;
			    m_isHave_guid = true;
			}
		}
		private bool m_isHave_yuanbaooptype;
		private int m_yuanbaooptype;
		public bool has_yuanbaooptype
		{
		    get { return m_isHave_yuanbaooptype; }
		}
		public int yuanbaooptype
		{
			get { return  m_yuanbaooptype; }		    
			set 
			{ 
                m_yuanbaooptype = value;
			    m_isHave_yuanbaooptype = true;
			}
		}
		private bool m_isHave_count;
		private int m_count;
		public bool has_count
		{
		    get { return m_isHave_count; }
		}
		public int count
		{
			get { return  m_count; }		    
			set 
			{ 
                m_count = value;
			    m_isHave_count = true;
			}
		}
		private bool m_isHave_optype;
		private int m_optype;
		public bool has_optype
		{
		    get { return m_isHave_optype; }
		}
		public int optype
		{
			get { return  m_optype; }		    
			set 
			{ 
                m_optype = value;
			    m_isHave_optype = true;
			}
		}
		private bool m_isHave_logseq;
		private ulong m_logseq;
		public bool has_logseq
		{
		    get { return m_isHave_logseq; }
		}
		public ulong logseq
		{
			get { return  m_logseq; }		    
			set 
			{ 
                m_logseq = value;
			    m_isHave_logseq = true;
			}
		}
		private bool m_isHave_cmdid;
		private int m_cmdid;
		public bool has_cmdid
		{
		    get { return m_isHave_cmdid; }
		}
		public int cmdid
		{
			get { return  m_cmdid; }		    
			set 
			{ 
                m_cmdid = value;
			    m_isHave_cmdid = true;
			}
		}
		private bool m_isHave_source;
		private int m_source;
		public bool has_source
		{
		    get { return m_isHave_source; }
		}
		public int source
		{
			get { return  m_source; }		    
			set 
			{ 
                m_source = value;
			    m_isHave_source = true;
			}
		}
		private bool m_isHave_serial;
		private string m_serial;
		public bool has_serial
		{
		    get { return m_isHave_serial; }
		}
		public string serial
		{
			get { return  m_serial; }		    
			set 
			{ 
                m_serial = value;
			    m_isHave_serial = true;
			}
		}
	}
}
