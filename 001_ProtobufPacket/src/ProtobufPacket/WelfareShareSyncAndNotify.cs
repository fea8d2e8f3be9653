/*
 * Encodes and decodes two protocol-buffer messages by hand. One message holds a list of int login
 * dates and a list of nested _WelfareShareData records. The other holds two optional int values.
 * Each class has three read modes that share one field switch: read to the end of the stream, read
 * a varint length prefix and stop at that boundary, or stop after a byte count the caller gives.
 * Writing goes through Serialize, which SerializeToBytes wraps and SerializeLengthDelimited
 * prefixes with the body length, so its output pairs with DeserializeLengthDelimited.
 */
using System;

using System.IO;
using System.Collections.Generic;

using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Each loginDates entry is key byte 8 (field 1, varint) plus its value, and each datas entry
	/// is key byte 18 (field 2, length-delimited) plus a length and the nested message bytes.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_WELFARESHARE {
		public GC_SYNC_WELFARESHARE() {}
		
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly one message; use
		/// the length-delimited form when more data follows.
		/// </summary>
		public static GC_SYNC_WELFARESHARE Deserialize(Stream stream)
		{
			GC_SYNC_WELFARESHARE item = new GC_SYNC_WELFARESHARE();
			Deserialize(stream, item);
			return item;
		}
		
		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static GC_SYNC_WELFARESHARE DeserializeLengthDelimited(Stream stream){
			GC_SYNC_WELFARESHARE item = new GC_SYNC_WELFARESHARE();
			DeserializeLengthDelimited(stream, item);
			return item;
		}
		
		/// <summary>
		/// Reads a body of known size that has no prefix; length is counted from the stream's
		/// current Position.
		/// </summary>
		public static GC_SYNC_WELFARESHARE DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_WELFARESHARE item = new GC_SYNC_WELFARESHARE();
			DeserializeLength(stream, length, item);
			return item;
		}
		
		/// <summary>
		/// Every byte of buffer is treated as part of this one message.
		/// </summary>
		public static GC_SYNC_WELFARESHARE Deserialize(byte[] buffer)
		{
			GC_SYNC_WELFARESHARE item = new GC_SYNC_WELFARESHARE();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, item);
			}
			
			return item;
		}

		/// <summary>
		/// Merges into an existing instance: decoded entries are appended to its lists and do not
		/// replace what they already hold.
		/// </summary>
		public static GC_SYNC_WELFARESHARE Deserialize(byte[] buffer, GC_SYNC_WELFARESHARE instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Any key byte other than 8 or 18 goes to the default branch, which decodes the full key
		/// (possibly a multi-byte varint) and skips its value by wire type.
		/// </summary>
		public static GC_SYNC_WELFARESHARE Deserialize(Stream stream, GC_SYNC_WELFARESHARE instance)
		{
			// Replaces a null list that a caller set; the setter also marks the field present,
			// while later Add calls leave the has_ flag unchanged.
			if(instance.loginDates==null)
				instance.loginDates = new List<int>();
			if(instance.datas==null)
				instance.datas = new List<_WelfareShareData>();
			while(true)
			{				
				// A -1 here means the stream ended between fields, which ends the message
				// normally.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					case 8:
            			// The varint is read as 64 bits and cast to int, keeping the low 32 bits;
            			// a value written from -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to
            			// -1.
            			instance.loginDates.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
            			// The nested reader consumes its own length prefix and stops at its
            			// boundary, so this loop resumes at the next key.
            			instance.datas.Add(_WelfareShareData.DeserializeLengthDelimited(stream));
						continue;
			
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is never valid in protobuf, so it signals misaligned or
						// corrupt input.
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;			
		}
		public static GC_SYNC_WELFARESHARE DeserializeLengthDelimited(Stream stream, GC_SYNC_WELFARESHARE instance)
		{
			if(instance.loginDates==null)
				instance.loginDates = new List<int>();
			if(instance.datas==null)
				instance.datas = new List<_WelfareShareData>();
			// Example: a prefix of 5 that leaves Position at 10 gives a limit of 15, and the loop
			// ends when Position reaches exactly 15.
			long len = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + len;
			while(true) 
			{
				// Landing past the limit means a value ran across the declared boundary, which is
				// raised as an error and not accepted.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
			
				int keyByte = stream.ReadByte();
				// Unlike the read-to-end form, running out of bytes before the limit is an error,
				// because the prefix promised more bytes.
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					case 8:
            			instance.loginDates.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
            			instance.datas.Add(_WelfareShareData.DeserializeLengthDelimited(stream));
						continue;
			
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;			
		}
		
		public static GC_SYNC_WELFARESHARE DeserializeLength(Stream stream, int length, GC_SYNC_WELFARESHARE instance)
		{
			if(instance.loginDates==null)
				instance.loginDates = new List<int>();
			if(instance.datas==null)
				instance.datas = new List<_WelfareShareData>();
			// Relies on stream.Position, which many non-seekable streams do not support.
			long limit = stream.Position + length;
			while(true)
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
            			instance.loginDates.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 18:
            			instance.datas.Add(_WelfareShareData.DeserializeLengthDelimited(stream));
						continue;
			
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;			
		}

		public static void Serialize(Stream stream, GC_SYNC_WELFARESHARE instance)
		{ 
			// Repeated fields are written whenever the list is non-null, regardless of
			// has_loginDates; an empty list writes nothing.
			if(instance.loginDates != null)
				{
					foreach (var elem in instance.loginDates)
					{
						stream.WriteByte((byte)8);
						// Each entry gets its own key byte and is not packed; a negative int is
						// sign-extended to 64 bits, so -1 takes ten varint bytes.
						ProtocolParser.WriteUInt64(stream, (ulong)elem);
					}
				}
			if(instance.datas != null)
				{
					foreach (var elem in instance.datas)
					{		
						stream.WriteByte((byte)18);
						// The nested message goes to a scratch stream first because its byte
						// length must come before it on the wire.
						using (var ms = new MemoryStream()){
							_WelfareShareData.Serialize(ms, elem);
							uint datasLength = (uint) ms.Length;
							ProtocolParser.WriteUInt32(stream, datasLength);
							// GetBuffer returns the internal array, which can be longer than the
							// written data, so the count limits the copy to datasLength bytes.
							stream.Write(ms.GetBuffer(), 0, (int)datasLength);
						}
					}
				}
		}

		public static byte[] SerializeToBytes(GC_SYNC_WELFARESHARE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, unlike GetBuffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_WELFARESHARE instance)
		{
			byte[] bytes = SerializeToBytes(instance);
			// The prefix is a varint of the body size, which matches what
			// DeserializeLengthDelimited reads first.
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		
		//optional repeated uint64 loginDates = 1;
		private bool m_isHave_loginDates = false;
		
		/// <summary>
		/// Starts as an empty list, so decoding can append without a null check while
		/// has_loginDates is still false.
		/// </summary>
		private List<int> m_loginDates = new List<int>();
		public bool has_loginDates{
			get{ return m_isHave_loginDates;}
		}
		
		public List<int> loginDates
		{
			get { return m_loginDates; }
			// Assigning the whole list is the only place the presence flag is set; if null is
			// assigned, Serialize skips the field.
			set { m_loginDates = value; m_isHave_loginDates = true; }
		}
		//optional repeated _WelfareShareData datas = 2;
		private bool m_isHave_datas = false;
		
		/// <summary>
		/// Like m_loginDates, this list is ready for Add, and its presence flag is set only by the
		/// setter below.
		/// </summary>
		private List<_WelfareShareData> m_datas = new List<_WelfareShareData>();
		public bool has_datas{
			get{ return m_isHave_datas;}
		}
		
		public List<_WelfareShareData> datas
		{
			get { return m_datas; }
			set { m_datas = value; m_isHave_datas = true; }
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// scrollId uses key byte 8 (field 1, varint) and stage uses key byte 16 (field 2, varint);
	/// each holds a single int.
	/// </summary>
	[global::System.Serializable]
	public class CG_NOTIFY_WELFARESHARE {
		public CG_NOTIFY_WELFARESHARE() {}
		
		public static CG_NOTIFY_WELFARESHARE Deserialize(Stream stream)
		{
			CG_NOTIFY_WELFARESHARE item = new CG_NOTIFY_WELFARESHARE();
			Deserialize(stream, item);
			return item;
		}
		
		public static CG_NOTIFY_WELFARESHARE DeserializeLengthDelimited(Stream stream){
			CG_NOTIFY_WELFARESHARE item = new CG_NOTIFY_WELFARESHARE();
			DeserializeLengthDelimited(stream, item);
			return item;
		}
		
		public static CG_NOTIFY_WELFARESHARE DeserializeLength(Stream stream, int length)
		{
			CG_NOTIFY_WELFARESHARE item = new CG_NOTIFY_WELFARESHARE();
			DeserializeLength(stream, length, item);
			return item;
		}
		
		public static CG_NOTIFY_WELFARESHARE Deserialize(byte[] buffer)
		{
			CG_NOTIFY_WELFARESHARE item = new CG_NOTIFY_WELFARESHARE();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, item);
			}
			
			return item;
		}

		public static CG_NOTIFY_WELFARESHARE Deserialize(byte[] buffer, CG_NOTIFY_WELFARESHARE instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				Deserialize(stream, instance);
			}
			return instance;
		}

		public static CG_NOTIFY_WELFARESHARE Deserialize(Stream stream, CG_NOTIFY_WELFARESHARE instance)
		{
			// Fields absent from the input keep whatever the instance held, and a repeated key
			// overwrites the earlier value, so the last one wins.
			while(true)
			{				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					case 8:
            			// Assigning through the property marks scrollId present, so decoded fields
            			// are written again by Serialize.
            			instance.scrollId = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
            			instance.stage = (int) ProtocolParser.ReadUInt64(stream);
						continue;
			
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;			
		}
		public static CG_NOTIFY_WELFARESHARE DeserializeLengthDelimited(Stream stream, CG_NOTIFY_WELFARESHARE instance)
		{
			// Reading the prefix moves Position past it, so the limit is measured from the first
			// body byte.
			long len = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + len;
			while(true) 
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
            			instance.scrollId = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
            			instance.stage = (int) ProtocolParser.ReadUInt64(stream);
						continue;
			
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;			
		}
		
		public static CG_NOTIFY_WELFARESHARE DeserializeLength(Stream stream, int length, CG_NOTIFY_WELFARESHARE instance)
		{
			long limit = stream.Position + length;
			while(true)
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
            			instance.scrollId = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
            			instance.stage = (int) ProtocolParser.ReadUInt64(stream);
						continue;
			
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;			
		}

		/// <summary>
		/// Presence decides the output: an unset field writes nothing, but a field set to 0 still
		/// writes its key and a single zero byte.
		/// </summary>
		public static void Serialize(Stream stream, CG_NOTIFY_WELFARESHARE instance)
		{ 
			if(instance.has_scrollId)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.scrollId);
			}
			if(instance.has_stage)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.stage);
			}
		}

		public static byte[] SerializeToBytes(CG_NOTIFY_WELFARESHARE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// An instance with neither field set yields one zero length byte and no body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_NOTIFY_WELFARESHARE instance)
		{
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		
		//optional uint64 scrollId = 1;
		private bool m_isHave_scrollId = false;
		
		private int m_scrollId;
		public bool has_scrollId{
			get{ return m_isHave_scrollId;}
		}
		
		/// <summary>
		/// Setting any value, including 0, marks the field present for Serialize.
		/// </summary>
		public int scrollId
		{
			get { return m_scrollId; }
			set { m_scrollId = value; m_isHave_scrollId = true; }
		}
		//optional uint64 stage = 2;
		private bool m_isHave_stage = false;
		
		private int m_stage;
		public bool has_stage{
			get{ return m_isHave_stage;}
		}
		
		/// <summary>
		/// The setter is the only place m_isHave_stage becomes true.
		/// </summary>
		public int stage
		{
			get { return m_stage; }
			set { m_stage = value; m_isHave_stage = true; }
		}
	}
}
