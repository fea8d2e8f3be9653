/*
 * Converts four message classes to and from the protocol-buffer wire format, using the SilentOrbit
 * ProtocolParser varint helpers. _LongTimeRebate holds an int64, a repeated int32 and an int32.
 * GC_SYNC_LONGTIME_REBATE_DATA nests one _LongTimeRebate and a list of _LongTimeRebateTable as
 * length-delimited submessages. CG_ASK_LONGTIME_REBATE_DATA has no fields, and
 * CG_REQ_LONGTIME_REBATE_AWARD carries one int. Each class reads in one of three ways: to the end
 * of the stream, after a varint length prefix, or up to a caller-given length; the byte-array and
 * instance-less overloads only wrap or allocate before calling these. Writers emit fields in
 * field-number order, and SerializeLengthDelimited buffers the body first so it can write the
 * length ahead of it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
namespace ProtobufPacket
{
	/// <summary>
	/// Message with three varint fields: totalAmt is field 1, awardLevel is repeated field 2, and
	/// version is field 3. Each scalar has a has_ flag that its setter raises.
	/// </summary>
	[global::System.Serializable]
	public class _LongTimeRebate
	{
		public _LongTimeRebate()
		{
		}
		
		/// <summary>
		/// Presence flag for totalAmt, raised only by the setter and never cleared. Once totalAmt
		/// is assigned, even with 0, Serialize writes field 1.
		/// </summary>
		private bool m_isHave_totalAmt;
		private long m_totalAmt;
		public bool has_totalAmt {
			get { return m_isHave_totalAmt; }
		}		
		public long totalAmt
		{
			get { return m_totalAmt; }
			set
			{
				m_totalAmt = value;
				m_isHave_totalAmt = true;
				
			}
		}

		private bool m_isHave_awardLevel;
		/// <summary>
		/// Starts as an empty list. Items added with Add leave has_awardLevel false, because only
		/// the setter raises it. Serialize ignores the flag and writes every element whenever the
		/// list is non-null.
		/// </summary>
		private List<int> m_awardLevel = new List<int>();
		public bool has_awardLevel {
			get { return m_isHave_awardLevel; }
		}		
		public List<int> awardLevel
		{
			get { return m_awardLevel; }
			set
			{
				m_awardLevel = value;
				m_isHave_awardLevel = true;
				
			}
		}

		/// <summary>
		/// Presence flag for version. The readers below assign version through the setter, so after
		/// any read this flag is true.
		/// </summary>
		private bool m_isHave_version;
		private int m_version;
		public bool has_version {
			get { return m_isHave_version; }
		}		
		public int version
		{
			get { return m_version; }
			set
			{
				m_version = value;
				m_isHave_version = true;
				
			}
		}

        
		/// <summary>
		/// Reads until ReadByte returns -1, so the message must fill the rest of the stream; any
		/// bytes that follow would be parsed as more fields.
		/// </summary>
		public static _LongTimeRebate Deserialize(Stream stream)
		{
			_LongTimeRebate instance = new _LongTimeRebate();
			Deserialize(stream, instance);
			return instance;
		}
				
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static _LongTimeRebate DeserializeLengthDelimited(Stream stream)
		{
			_LongTimeRebate instance = new _LongTimeRebate();
			_LongTimeRebate.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the body length instead of reading a prefix.
		/// </summary>
		public static _LongTimeRebate DeserializeLength(Stream stream, int length)
		{
			_LongTimeRebate instance = new _LongTimeRebate();
			_LongTimeRebate.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the entire array as one message without a length prefix.
		/// </summary>
		public static _LongTimeRebate Deserialize(byte[] buffer)
		{
			_LongTimeRebate instance = new _LongTimeRebate();
			using (var ms = new MemoryStream(buffer))
				_LongTimeRebate.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance rather than a fresh one, so fields absent from the buffer
		/// keep their old values, except version, which the reader resets.
		/// </summary>
		public static _LongTimeRebate Deserialize(byte[] buffer,_LongTimeRebate instance)
		{
			using (var ms = new MemoryStream(buffer))
				_LongTimeRebate.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core unbounded reader. It loops over keys until end of stream and fills instance in
		/// place, which the other overloads build on.
		/// </summary>
		public static _LongTimeRebate Deserialize(Stream stream, _LongTimeRebate instance)
		{
			// The setter can store null, so the list is recreated before Add is called. Recreating
			// it goes through the setter and raises has_awardLevel.
			if(instance.awardLevel == null)
				instance.awardLevel = new List<int>();
			// Resets version before reading so that an absent field 3 yields 0. Because this goes
			// through the setter, has_version becomes true and Serialize will always write field 3
			// for a read instance. totalAmt is not reset, and awardLevel is appended to, not
			// cleared.
			instance.version = (int)0;
			while (true)
			{
				// A -1 here is the normal end of an unbounded message, not an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A single-byte key is field number shifted left 3 bits plus the wire type. So 8
				// is field 1 varint, 16 is field 2 varint and 24 is field 3 varint. Any other
				// byte, including multi-byte keys, falls to default.
				switch (keyByte)
				{
					
					case 8:
						// The varint is read as ulong and cast. Values above long.MaxValue come
						// back negative, which mirrors the (ulong) cast in Serialize.
						instance.totalAmt = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Each occurrence appends one element. For example, -1 is written as
						// 0xFFFFFFFFFFFFFFFF (ten varint bytes) and cast back to int gives -1
						// again.
						instance.awardLevel.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						// Only the low 32 bits of the varint are kept.
						instance.version = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey takes the first byte already consumed and reads any further key
						// bytes. Unknown fields, and known fields with an unexpected wire type,
						// arrive here.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid protobuf, so reaching it means the reader is
						// out of step with the data.
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						// SkipKey consumes the value according to its wire type. Unknown fields
						// are dropped, not kept, so re-serializing loses them.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
			
		/// <summary>
		/// Bounded reader used both for nested submessages and for prefixed top-level messages. The
		/// stream must support Position.
		/// </summary>
		public static _LongTimeRebate DeserializeLengthDelimited(Stream stream, _LongTimeRebate instance)
		{
			if(instance.awardLevel == null)
				instance.awardLevel = new List<int>();
			instance.version = (int)0;
			// The prefix is read first, so the limit counts from just after it. If the prefix byte
			// 5 sits at position 10, Position becomes 11 and limit becomes 16.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Parsing ends exactly at the limit. Going past it means a field value crossed the
				// declared boundary.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
					    throw new System.InvalidOperationException("Read past max limit");
				}
				// Running out of data before the limit is an error here, unlike the unbounded
				// reader, where -1 ends the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.totalAmt = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.awardLevel.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.version = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// The limit counts from the current position. At position 4 with length 6, reading stops
		/// at 10.
		/// </summary>
		public static _LongTimeRebate DeserializeLength(Stream stream, int length, _LongTimeRebate instance)
		{
			if(instance.awardLevel == null)
				instance.awardLevel = new List<int>();
			instance.version = (int)0;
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
				
				switch (keyByte)
				{
					
					case 8:
						instance.totalAmt = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.awardLevel.Add((int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.version = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		
		/// <summary>
		/// Writes totalAmt and version only when their has_ flags are set. awardLevel is written
		/// unpacked, as one key-16 varint per element.
		/// </summary>
		public static void Serialize(Stream stream, _LongTimeRebate instance)
		{
			if (instance.has_totalAmt) {
				stream.WriteByte((byte)8);
				// A negative totalAmt becomes a ten-byte varint through the ulong cast.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.totalAmt);
			}
			if (instance.awardLevel != null)
			{
				foreach (var element in instance.awardLevel)
				{
					// Negative ints are sign-extended to 64 bits by the cast, so each takes ten
					// bytes on the wire.
					stream.WriteByte((byte)16);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.has_version) {
				stream.WriteByte((byte)24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.version);
			}
		}
		
		/// <summary>
		/// Returns only the message body, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(_LongTimeRebate instance)
		{
			using (var ms = new MemoryStream())
			{
				_LongTimeRebate.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is buffered first because the varint length must precede it. An instance with
		/// nothing to write produces the single prefix byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _LongTimeRebate instance)
		{
			byte[] data = _LongTimeRebate.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message with no fields. Its readers only validate and skip whatever fields arrive, and its
	/// writer emits nothing.
	/// </summary>
	[global::System.Serializable]
	public class CG_ASK_LONGTIME_REBATE_DATA
	{
		
        
		public static CG_ASK_LONGTIME_REBATE_DATA Deserialize(Stream stream)
		{
			CG_ASK_LONGTIME_REBATE_DATA instance = new CG_ASK_LONGTIME_REBATE_DATA();
			Deserialize(stream, instance);
			return instance;
		}
				
		public static CG_ASK_LONGTIME_REBATE_DATA DeserializeLengthDelimited(Stream stream)
		{
			CG_ASK_LONGTIME_REBATE_DATA instance = new CG_ASK_LONGTIME_REBATE_DATA();
			CG_ASK_LONGTIME_REBATE_DATA.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_LONGTIME_REBATE_DATA DeserializeLength(Stream stream, int length)
		{
			CG_ASK_LONGTIME_REBATE_DATA instance = new CG_ASK_LONGTIME_REBATE_DATA();
			CG_ASK_LONGTIME_REBATE_DATA.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_LONGTIME_REBATE_DATA Deserialize(byte[] buffer)
		{
			CG_ASK_LONGTIME_REBATE_DATA instance = new CG_ASK_LONGTIME_REBATE_DATA();
			using (var ms = new MemoryStream(buffer))
				CG_ASK_LONGTIME_REBATE_DATA.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_LONGTIME_REBATE_DATA Deserialize(byte[] buffer,CG_ASK_LONGTIME_REBATE_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_ASK_LONGTIME_REBATE_DATA.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// No cases besides default, so every key is checked for field 0 and skipped. The returned
		/// instance is unchanged.
		/// </summary>
		public static CG_ASK_LONGTIME_REBATE_DATA Deserialize(Stream stream, CG_ASK_LONGTIME_REBATE_DATA instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
			
		public static CG_ASK_LONGTIME_REBATE_DATA DeserializeLengthDelimited(Stream stream, CG_ASK_LONGTIME_REBATE_DATA instance)
		{
			// With a prefix of 0, the limit equals Position and the loop exits on its first check.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				
				switch (keyByte)
				{
					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// Consumes exactly length bytes of skipped fields.
		/// </summary>
		public static CG_ASK_LONGTIME_REBATE_DATA DeserializeLength(Stream stream, int length, CG_ASK_LONGTIME_REBATE_DATA instance)
		{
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
				
				switch (keyByte)
				{
					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only a zero length.
		/// </summary>
		public static void Serialize(Stream stream, CG_ASK_LONGTIME_REBATE_DATA instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_ASK_LONGTIME_REBATE_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_ASK_LONGTIME_REBATE_DATA.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ASK_LONGTIME_REBATE_DATA instance)
		{
			byte[] data = CG_ASK_LONGTIME_REBATE_DATA.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message whose field 1 is a nested _LongTimeRebate and whose field 2 is a repeated
	/// _LongTimeRebateTable. Both are stored as length-delimited submessages.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_LONGTIME_REBATE_DATA
	{
		public GC_SYNC_LONGTIME_REBATE_DATA()
		{
		}

		private bool m_isHave_longTimeRebate;
		/// <summary>
		/// Null until set or read. Serialize tests for null rather than has_longTimeRebate, so
		/// assigning null through the setter raises the flag but writes nothing.
		/// </summary>
		private _LongTimeRebate m_longTimeRebate = null;
		public bool has_longTimeRebate {
			get { return m_isHave_longTimeRebate; }
		}		
		public _LongTimeRebate longTimeRebate
		{
			get { return m_longTimeRebate; }
			set
			{
				m_longTimeRebate = value;
				m_isHave_longTimeRebate = true;
				
			}
		}

		private bool m_isHave_longTimeRebateTable;
		/// <summary>
		/// Starts empty. Serialize writes one submessage per element whenever the list is non-null.
		/// </summary>
		private List<_LongTimeRebateTable> m_longTimeRebateTable = new List<_LongTimeRebateTable>();
		public bool has_longTimeRebateTable {
			get { return m_isHave_longTimeRebateTable; }
		}		
		public List<_LongTimeRebateTable> longTimeRebateTable
		{
			get { return m_longTimeRebateTable; }
			set
			{
				m_longTimeRebateTable = value;
				m_isHave_longTimeRebateTable = true;
				
			}
		}

        
		public static GC_SYNC_LONGTIME_REBATE_DATA Deserialize(Stream stream)
		{
			GC_SYNC_LONGTIME_REBATE_DATA instance = new GC_SYNC_LONGTIME_REBATE_DATA();
			Deserialize(stream, instance);
			return instance;
		}
				
		public static GC_SYNC_LONGTIME_REBATE_DATA DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_LONGTIME_REBATE_DATA instance = new GC_SYNC_LONGTIME_REBATE_DATA();
			GC_SYNC_LONGTIME_REBATE_DATA.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_LONGTIME_REBATE_DATA DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_LONGTIME_REBATE_DATA instance = new GC_SYNC_LONGTIME_REBATE_DATA();
			GC_SYNC_LONGTIME_REBATE_DATA.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_LONGTIME_REBATE_DATA Deserialize(byte[] buffer)
		{
			GC_SYNC_LONGTIME_REBATE_DATA instance = new GC_SYNC_LONGTIME_REBATE_DATA();
			using (var ms = new MemoryStream(buffer))
				GC_SYNC_LONGTIME_REBATE_DATA.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_LONGTIME_REBATE_DATA Deserialize(byte[] buffer,GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_SYNC_LONGTIME_REBATE_DATA.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same loop as the _LongTimeRebate reader, but the cases read submessages through their
		/// own length-prefixed readers.
		/// </summary>
		public static GC_SYNC_LONGTIME_REBATE_DATA Deserialize(Stream stream, GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			// Guards against a list replaced with null before elements are added to it.
			if(instance.longTimeRebateTable == null)
				instance.longTimeRebateTable = new List<_LongTimeRebateTable>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key 10 is field 1 with wire type 2. A second occurrence merges into the
					// existing nested object, which resets its version to 0, appends to its
					// awardLevel, and keeps its totalAmt if the new bytes omit it.
					case 10:
						if (instance.longTimeRebate == null)
							instance.longTimeRebate = _LongTimeRebate.DeserializeLengthDelimited(stream);
						else _LongTimeRebate.DeserializeLengthDelimited(stream, instance.longTimeRebate);
						continue;
					case 18:
						// Key 18 is field 2 with wire type 2. Every occurrence adds a new element
						// rather than merging.
						instance.longTimeRebateTable.Add(_LongTimeRebateTable.DeserializeLengthDelimited(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
			
		public static GC_SYNC_LONGTIME_REBATE_DATA DeserializeLengthDelimited(Stream stream, GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			if(instance.longTimeRebateTable == null)
				instance.longTimeRebateTable = new List<_LongTimeRebateTable>();
			// The outer limit is computed the same way as in the _LongTimeRebate reader. Nested
			// readers enforce their own inner limits, and the check below catches any overshoot of
			// this one.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				
				switch (keyByte)
				{
					
					case 10:
						if (instance.longTimeRebate == null)
							instance.longTimeRebate = _LongTimeRebate.DeserializeLengthDelimited(stream);
						else _LongTimeRebate.DeserializeLengthDelimited(stream, instance.longTimeRebate);
						continue;
					case 18:
						instance.longTimeRebateTable.Add(_LongTimeRebateTable.DeserializeLengthDelimited(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		public static GC_SYNC_LONGTIME_REBATE_DATA DeserializeLength(Stream stream, int length, GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			if(instance.longTimeRebateTable == null)
				instance.longTimeRebateTable = new List<_LongTimeRebateTable>();
			// The limit counts from the current position, for callers that already know the body
			// length.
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
				
				switch (keyByte)
				{
					
					// The nested reader consumes its own prefix and body, leaving Position at the
					// next outer key.
					case 10:
						if (instance.longTimeRebate == null)
							instance.longTimeRebate = _LongTimeRebate.DeserializeLengthDelimited(stream);
						else _LongTimeRebate.DeserializeLengthDelimited(stream, instance.longTimeRebate);
						continue;
					case 18:
						instance.longTimeRebateTable.Add(_LongTimeRebateTable.DeserializeLengthDelimited(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		
		/// <summary>
		/// Writes field 1, then each element of field 2, each as key byte, varint length and body.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			if (instance.longTimeRebate != null)
			{
				stream.WriteByte((byte)10);
				byte[] bytes;
				// A nested body is built in a temporary stream because its length must be written
				// before it.
				using (var ms = new MemoryStream())
				{
					_LongTimeRebate.Serialize(ms, instance.longTimeRebate);
					bytes = ms.ToArray();
				}
				uint length = (uint)bytes.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream.Write(bytes, 0, bytes.Length);
			}
			if (instance.longTimeRebateTable != null)
			{
				// Each list element gets its own key and length prefix. That repetition is how the
				// reader's case 18 rebuilds the list.
				foreach (var element in instance.longTimeRebateTable)
				{
					stream.WriteByte((byte)18);
					byte[] bytes;
					using (var ms = new MemoryStream())
					{
						_LongTimeRebateTable.Serialize(ms, element);
						bytes = ms.ToArray();
					}
					uint length = (uint)bytes.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(bytes, 0, bytes.Length);
				}
			}
		}
		
		/// <summary>
		/// Returns the body without an outer length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_SYNC_LONGTIME_REBATE_DATA.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Adds an outer length prefix, matching DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_LONGTIME_REBATE_DATA instance)
		{
			byte[] data = GC_SYNC_LONGTIME_REBATE_DATA.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message with one varint field, level, as field 1.
	/// </summary>
	[global::System.Serializable]
	public class CG_REQ_LONGTIME_REBATE_AWARD
	{
		
		/// <summary>
		/// Presence flag for level, raised by the setter. Without it, Serialize writes nothing.
		/// </summary>
		private bool m_isHave_level;
		private int m_level;
		public bool has_level {
			get { return m_isHave_level; }
		}		
		public int level
		{
			get { return m_level; }
			set
			{
				m_level = value;
				m_isHave_level = true;
				
			}
		}

        
		public static CG_REQ_LONGTIME_REBATE_AWARD Deserialize(Stream stream)
		{
			CG_REQ_LONGTIME_REBATE_AWARD instance = new CG_REQ_LONGTIME_REBATE_AWARD();
			Deserialize(stream, instance);
			return instance;
		}
				
		public static CG_REQ_LONGTIME_REBATE_AWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_LONGTIME_REBATE_AWARD instance = new CG_REQ_LONGTIME_REBATE_AWARD();
			CG_REQ_LONGTIME_REBATE_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_LONGTIME_REBATE_AWARD DeserializeLength(Stream stream, int length)
		{
			CG_REQ_LONGTIME_REBATE_AWARD instance = new CG_REQ_LONGTIME_REBATE_AWARD();
			CG_REQ_LONGTIME_REBATE_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_LONGTIME_REBATE_AWARD Deserialize(byte[] buffer)
		{
			CG_REQ_LONGTIME_REBATE_AWARD instance = new CG_REQ_LONGTIME_REBATE_AWARD();
			using (var ms = new MemoryStream(buffer))
				CG_REQ_LONGTIME_REBATE_AWARD.Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_LONGTIME_REBATE_AWARD Deserialize(byte[] buffer,CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_REQ_LONGTIME_REBATE_AWARD.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Unbounded reader: key 8 sets level, and any other field is skipped.
		/// </summary>
		public static CG_REQ_LONGTIME_REBATE_AWARD Deserialize(Stream stream, CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 8:
						// Keeps only the low 32 bits of the decoded varint, as in the other int
						// fields.
						instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
			
		public static CG_REQ_LONGTIME_REBATE_AWARD DeserializeLengthDelimited(Stream stream, CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				
				switch (keyByte)
				{
					
					case 8:
						instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		public static CG_REQ_LONGTIME_REBATE_AWARD DeserializeLength(Stream stream, int length, CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			// The limit counts from the current position.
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
				
				switch (keyByte)
				{
					
					case 8:
						instance.level = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0) 
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		
		public static void Serialize(Stream stream, CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			// An explicitly set level of 0 is still written, as the two bytes 08 00, because
			// presence comes from the flag and not the value.
			if (instance.has_level) {
				stream.WriteByte((byte)8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_REQ_LONGTIME_REBATE_AWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffers the body to learn its length, writes that length as a varint, then writes the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_LONGTIME_REBATE_AWARD instance)
		{
			byte[] data = CG_REQ_LONGTIME_REBATE_AWARD.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
