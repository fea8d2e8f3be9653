/*
 * Converts one startup-data load result message to and from the protocol buffers wire format. The
 * message holds a nested check-data message, an int result code, a page size, a page index, and
 * several repeated lists of unsigned ints, strings and longs. Every Deserialize overload creates
 * or fills an instance and then runs the same tag-by-tag loop. The loops differ only in where they
 * stop: at the end of the stream, after a length prefix read from the stream, or after a length
 * given by the caller. Serialize writes each field behind a one-byte key, and SerializeToBytes and
 * SerializeLengthDelimited wrap it. Each property setter marks a has_ flag that nothing here
 * clears.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace ProtobufPacket
{
	
	[System.Serializable]
	public class DG_LOAD_STARTUPDATA_RESULT
	{
		/// <summary>
		/// Presence flag behind has_checkdata. The other m_isHave_ fields work the same way: only
		/// their property setter sets them, and no code here resets them.
		/// </summary>
		private bool m_isHave_checkdata;
		
		private _GDGPacketCheckData m_checkdata;
		private bool m_isHave_loadresult;
		
		private int m_loadresult;
		/// <summary>
		/// As with the other list flags, the decoders add to the list without calling the setter.
		/// This flag therefore stays false after a read unless the list was null and got replaced.
		/// </summary>
		private bool m_isHave_guidtype;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.UInt32]
		/// </summary>
		
		private List<uint> m_guidtype = new List<uint>();
		private bool m_isHave_guidcarry;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.UInt32]
		/// </summary>
		
		private List<uint> m_guidcarry = new List<uint>();
		private bool m_isHave_guidserial;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.UInt32]
		/// </summary>
		
		private List<uint> m_guidserial = new List<uint>();
		private bool m_isHave_worlddatakey;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.String]
		/// </summary>
		
		private List<string> m_worlddatakey = new List<string>();
		private bool m_isHave_worlddataval;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.Int64]
		/// </summary>
		
		private List<long> m_worlddataval = new List<long>();
		private bool m_isHave_pagesize;
		
		private int m_pagesize;
		private bool m_isHave_accounts;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.String]
		/// </summary>
		
		private List<string> m_accounts = new List<string>();
		private bool m_isHave_pageindex;
		
		private int m_pageindex;
		private bool m_isHave_guids;
		
		/// <summary>
		/// default:System.Collections.Generic.List`1[System.Int64]
		/// </summary>
		
		private List<long> m_guids = new List<long>();

		/// <summary>
		/// Reads fields until the stream ends, so the message must run to the end of the stream.
		/// </summary>
		public static DG_LOAD_STARTUPDATA_RESULT Deserialize(Stream stream)
		{
			DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a varint byte length first, then decodes exactly that many bytes.
		/// </summary>
		public static DG_LOAD_STARTUPDATA_RESULT DeserializeLengthDelimited(Stream stream)
		{
			DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static DG_LOAD_STARTUPDATA_RESULT DeserializeLength(Stream stream, int length)
		{
			DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static DG_LOAD_STARTUPDATA_RESULT Deserialize(byte[] buffer)
		{
			DG_LOAD_STARTUPDATA_RESULT instance = new DG_LOAD_STARTUPDATA_RESULT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance instead of a new one. List fields are appended to and checkdata
		/// is merged, so earlier contents survive.
		/// </summary>
		public static DG_LOAD_STARTUPDATA_RESULT Deserialize(byte[] buffer, DG_LOAD_STARTUPDATA_RESULT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static DG_LOAD_STARTUPDATA_RESULT Deserialize(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
		{
			// Null lists are replaced before the loop so the Add calls below cannot hit null.
			// Replacing a list also sets its has_ flag through the setter.
			if(instance.guidtype == null)
				instance.guidtype = new List<uint>();
			if(instance.guidcarry == null)
				instance.guidcarry = new List<uint>();
			if(instance.guidserial == null)
				instance.guidserial = new List<uint>();
			if(instance.worlddatakey == null)
				instance.worlddatakey = new List<string>();
			if(instance.worlddataval == null)
				instance.worlddataval = new List<long>();
			if(instance.accounts == null)
				instance.accounts = new List<string>();
			if(instance.guids == null)
				instance.guids = new List<long>();
			while (true)
			{
				// For field numbers up to 15 the key is one byte, equal to field number times 8
				// plus the wire type, and that value is what the case labels match.
				int a_byte = stream.ReadByte();
				if (a_byte == -1)
					break;
				switch(a_byte)
				{
					// 10 is field 1 with wire type 2 (length-delimited), the nested check data,
					// which carries its own length prefix. If check data already exists it is
					// filled in place, not replaced.
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						// 16 is field 2 as a varint, and a repeated key overwrites the earlier
						// value. The cast keeps the low 32 bits, so a negative result written
						// sign-extended reads back unchanged: -1 is written as 0xFFFFFFFFFFFFFFFF
						// and casts back to -1.
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// 24, 32 and 40 are fields 3, 4 and 5 as varints, with one element per
						// key. Each occurrence appends, so stream order is kept.
						instance.guidtype.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 32:
						instance.guidcarry.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 40:
						instance.guidserial.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 50:
						// 50 is field 6, a length-delimited string.
						instance.worlddatakey.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.worlddataval.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.pagesize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 82 is field 10 and 72 is field 9; the order of the cases does not affect
					// matching.
					case 82:
						instance.accounts.Add(ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.pageindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						// 88 is field 11, a varint cast to long. Negative longs round-trip through
						// the unsigned cast.
						instance.guids.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any other key, including multi-byte keys for higher field numbers, is
						// parsed in full from this first byte and the stream, and its value is
						// then skipped. Unknown fields are thus ignored, while field number 0,
						// which protobuf never uses, stops the parse.
						Key key = ProtocolParser.ReadKey((byte)a_byte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static DG_LOAD_STARTUPDATA_RESULT DeserializeLengthDelimited(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
		{
			if(instance.guidtype == null)
				instance.guidtype = new List<uint>();
			if(instance.guidcarry == null)
				instance.guidcarry = new List<uint>();
			if(instance.guidserial == null)
				instance.guidserial = new List<uint>();
			if(instance.worlddatakey == null)
				instance.worlddatakey = new List<string>();
			if(instance.worlddataval == null)
				instance.worlddataval = new List<long>();
			if(instance.accounts == null)
				instance.accounts = new List<string>();
			if(instance.guids == null)
				instance.guids = new List<long>();
			// The length prefix is added to the current Position, so the stream must support
			// Position. For example, a prefix of 20 read when Position is 5 stops reading at 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int a_byte = stream.ReadByte();
				// Running out of bytes inside the declared length is an error here, whereas the
				// unbounded Deserialize treats it as the end of the message.
				if (a_byte == -1) 
					throw new EndOfStreamException ();
				switch(a_byte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.guidtype.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 32:
						instance.guidcarry.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 40:
						instance.guidserial.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 50:
						instance.worlddatakey.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.worlddataval.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.pagesize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.accounts.Add(ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.pageindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.guids.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)a_byte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A field whose value crosses the limit leaves Position past it. This check turns that
			// case into an exception instead of accepting bytes that belong to the next data.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static DG_LOAD_STARTUPDATA_RESULT DeserializeLength(Stream stream, int length, DG_LOAD_STARTUPDATA_RESULT instance)
		{
			if(instance.guidtype == null)
				instance.guidtype = new List<uint>();
			if(instance.guidcarry == null)
				instance.guidcarry = new List<uint>();
			if(instance.guidserial == null)
				instance.guidserial = new List<uint>();
			if(instance.worlddatakey == null)
				instance.worlddatakey = new List<string>();
			if(instance.worlddataval == null)
				instance.worlddataval = new List<long>();
			if(instance.accounts == null)
				instance.accounts = new List<string>();
			if(instance.guids == null)
				instance.guids = new List<long>();
			// Same loop as DeserializeLengthDelimited, but the caller supplies the length, so no
			// prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int a_byte = stream.ReadByte();
				if (a_byte == -1) 
					throw new EndOfStreamException ();
				switch(a_byte)
				{
					case 10:
						if(instance.checkdata == null)
							instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
						else
							_GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
						continue;
					case 16:
						instance.loadresult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.guidtype.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 32:
						instance.guidcarry.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 40:
						instance.guidserial.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 50:
						instance.worlddatakey.Add(ProtocolParser.ReadString(stream));
						continue;
					case 56:
						instance.worlddataval.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.pagesize = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						instance.accounts.Add(ProtocolParser.ReadString(stream));
						continue;
					case 72:
						instance.pageindex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.guids.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)a_byte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		/// <summary>
		/// Writes fields in a fixed order: checkdata, loadresult, the three uint lists, the two
		/// world-data lists, pagesize, accounts, pageindex, then guids. loadresult, pagesize and
		/// pageindex are written even when their has_ flag is false, so a value of 0 still produces
		/// bytes.
		/// </summary>
		public static void Serialize(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
		{
				// Checked before anything is written, so a null checkdata leaves the output stream
				// untouched.
				if(instance.checkdata == null)
					throw new ArgumentNullException("checkdata", "Required by proto specification.");
				stream.WriteByte(10);
				// The nested message goes to a temporary stream first because its byte length must
				// precede its content. Only the first Length bytes of GetBuffer are copied, since
				// the buffer can be larger than the data.
				using(var ms = new MemoryStream())
				{
					_GDGPacketCheckData.Serialize(ms, instance.checkdata);
					uint size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, size);
					stream.Write(ms.GetBuffer(), 0, (int)size);
				}

				stream.WriteByte(16);
				// A negative int is sign-extended to 64 bits, so it always takes ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.loadresult);
			// Null lists are skipped, and each element gets its own key. An empty list writes
			// nothing and decodes back as an empty list.
			if (instance.guidtype != null)
			{
				foreach(uint element in instance.guidtype)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if (instance.guidcarry != null)
			{
				foreach(uint element in instance.guidcarry)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if (instance.guidserial != null)
			{
				foreach(uint element in instance.guidserial)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			if (instance.worlddatakey != null)
			{
				foreach(string element in instance.worlddatakey)
				{
					stream.WriteByte(50);
					// Each string is encoded to UTF-8 and written as length-delimited bytes, the
					// form ReadString reads back.
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if (instance.worlddataval != null)
			{
				foreach(long element in instance.worlddataval)
				{
					stream.WriteByte(56);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.pagesize);
			if (instance.accounts != null)
			{
				foreach(string element in instance.accounts)
				{
					stream.WriteByte(82);
					ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
				// pageindex (field 9) comes after accounts (field 10) in the output; the decoders
				// here accept fields in any order.
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.pageindex);
			if (instance.guids != null)
			{
				foreach(long element in instance.guids)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		/// <summary>
		/// ToArray returns exactly the written bytes, unlike GetBuffer.
		/// </summary>
		public static byte[] SerializeToBytes(DG_LOAD_STARTUPDATA_RESULT instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a byte array first to learn its length, then writes that length as a
		/// varint followed by the bytes. DeserializeLengthDelimited reads this form.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DG_LOAD_STARTUPDATA_RESULT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_checkdata{get{return m_isHave_checkdata;}}
		
		public _GDGPacketCheckData checkdata
		{
			get{return m_checkdata;}
			// Any assignment, even null, marks the field present; Serialize still throws on a null
			// value.
			set
			{
				m_checkdata = value;
				m_isHave_checkdata =true;
			}
		}
		public bool has_loadresult{get{return m_isHave_loadresult;}}
		
		public int loadresult
		{
			get{return m_loadresult;}
			set
			{
				m_loadresult = value;
				m_isHave_loadresult =true;
			}
		}
		public bool has_guidtype{get{return m_isHave_guidtype;}}
		
		public List<uint> guidtype
		{
			get{return m_guidtype;}
			set
			{
				m_guidtype = value;
				m_isHave_guidtype =true;
			}
		}
		public bool has_guidcarry{get{return m_isHave_guidcarry;}}
		
		public List<uint> guidcarry
		{
			get{return m_guidcarry;}
			set
			{
				m_guidcarry = value;
				m_isHave_guidcarry =true;
			}
		}
		public bool has_guidserial{get{return m_isHave_guidserial;}}
		
		public List<uint> guidserial
		{
			get{return m_guidserial;}
			set
			{
				m_guidserial = value;
				m_isHave_guidserial =true;
			}
		}
		public bool has_worlddatakey{get{return m_isHave_worlddatakey;}}
		
		public List<string> worlddatakey
		{
			get{return m_worlddatakey;}
			set
			{
				m_worlddatakey = value;
				m_isHave_worlddatakey =true;
			}
		}
		public bool has_worlddataval{get{return m_isHave_worlddataval;}}
		
		public List<long> worlddataval
		{
			get{return m_worlddataval;}
			set
			{
				m_worlddataval = value;
				m_isHave_worlddataval =true;
			}
		}
		public bool has_pagesize{get{return m_isHave_pagesize;}}
		
		public int pagesize
		{
			get{return m_pagesize;}
			set
			{
				m_pagesize = value;
				m_isHave_pagesize =true;
			}
		}
		public bool has_accounts{get{return m_isHave_accounts;}}
		
		public List<string> accounts
		{
			get{return m_accounts;}
			set
			{
				m_accounts = value;
				m_isHave_accounts =true;
			}
		}
		public bool has_pageindex{get{return m_isHave_pageindex;}}
		
		public int pageindex
		{
			get{return m_pageindex;}
			set
			{
				m_pageindex = value;
				m_isHave_pageindex =true;
			}
		}
		public bool has_guids{get{return m_isHave_guids;}}
		
		public List<long> guids
		{
			get{return m_guids;}
			set
			{
				m_guids = value;
				m_isHave_guids =true;
			}
		}
	}
	
}
