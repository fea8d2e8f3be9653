/*
 * Defines four protobuf message classes that read and write the protobuf wire format by hand
 * through SilentOrbit's ProtocolParser. Two classes carry one optional int field 1, a sync message
 * carries an embedded _ScreenShootData as field 1, and that embedded type carries a repeated int
 * field 1. Each class pairs a has_ flag with its field, sets the flag in the setter, and exposes
 * the same family of static methods. The byte[] overloads and the overloads without an instance
 * wrap a MemoryStream or create a new object and delegate to three stream readers, which differ
 * only in where they stop. SerializeLengthDelimited calls SerializeToBytes, which calls Serialize,
 * and GC_SYNC_SCREENSHOOT_PSITEM reads and writes its embedded message through _ScreenShootData's
 * length-delimited methods.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
	/// <summary>
	/// Request message with one optional int field 1. A new instance has tabId 0 and has_tabId
	/// false, and it serializes to zero bytes.
	/// </summary>
	[Serializable]
	public class CG_BUY_SCREENSHOOT_PSITEM
	{

		public CG_BUY_SCREENSHOOT_PSITEM(){
		}

		/// <summary>
		/// Only the tabId setter sets this flag, including when a reader assigns a decoded value,
		/// and nothing ever clears it. Serialize writes field 1 only while the flag is true, so a
		/// tabId of 0 that was set explicitly is still written, as 08 00.
		/// </summary>
		private bool m_isHave_tabId;
		private int m_tabId;

		public bool has_tabId{
			get{return m_isHave_tabId;}
		}

		public int tabId{
			get{return m_tabId;}
			set{
				m_tabId = value;
				m_isHave_tabId = true;
			}
		}

		public static CG_BUY_SCREENSHOOT_PSITEM Deserialize(System.IO.Stream stream){
			CG_BUY_SCREENSHOOT_PSITEM instance = new CG_BUY_SCREENSHOOT_PSITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_BUY_SCREENSHOOT_PSITEM DeserializeLengthDelimited(System.IO.Stream stream){
			CG_BUY_SCREENSHOOT_PSITEM instance = new CG_BUY_SCREENSHOOT_PSITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position. No length prefix is read; the
		/// caller supplies the length.
		/// </summary>
		public static CG_BUY_SCREENSHOOT_PSITEM DeserializeLength(System.IO.Stream stream, int length){
			CG_BUY_SCREENSHOOT_PSITEM instance = new CG_BUY_SCREENSHOOT_PSITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream around the buffer is disposed after the read. The whole array is
		/// treated as one message body with no length prefix.
		/// </summary>
		public static CG_BUY_SCREENSHOOT_PSITEM Deserialize(byte[] buffer){
			CG_BUY_SCREENSHOOT_PSITEM instance = new CG_BUY_SCREENSHOOT_PSITEM();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance. Fields present in the buffer overwrite the existing
		/// values, and absent fields keep theirs.
		/// </summary>
		public static CG_BUY_SCREENSHOOT_PSITEM Deserialize(byte[] buffer, CG_BUY_SCREENSHOOT_PSITEM instance){
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads tags until ReadByte returns -1, so the message must run to the end of the stream.
		/// Any bytes after it would be parsed as more fields.
		/// </summary>
		public static CG_BUY_SCREENSHOOT_PSITEM Deserialize(System.IO.Stream stream, CG_BUY_SCREENSHOOT_PSITEM instance){
			while (true){
				int num = stream.ReadByte();
				if(num == -1){ break; }
				switch(num){
					// Tag byte 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0.
					// Matching the raw byte avoids decoding a key for the known field. The 64-bit
					// varint is cast to int, so in an unchecked context a tabId of -1 written as
					// 0xFFFFFFFFFFFFFFFF reads back as -1.
					case 8:
					{
						instance.tabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

				}
				 // Any other byte is the start of a key, and ReadKey finishes decoding that key
				 // from this byte and the stream.
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					// Field number 0 is not valid in protobuf, so it signals corrupt or misaligned
					// input. Every other unknown field is skipped by its wire type, so messages
					// carrying extra fields can still be read.
					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");}
			
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// The stream must support Position. The varint prefix gives the body length, and limit is
		/// the position just past the body. For example, bytes 02 08 05 give length 2 at Position
		/// 1, so limit is 3. Tag 08 and value 05 then leave Position at 3, the loop stops, and
		/// tabId is 5.
		/// </summary>
		public static CG_BUY_SCREENSHOOT_PSITEM DeserializeLengthDelimited(System.IO.Stream stream, CG_BUY_SCREENSHOOT_PSITEM instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true){
				// Landing exactly on limit ends the message. Going past it means a field's value
				// ran over the declared length, and this is raised as an error instead of being
				// read silently.
				if (stream.Position >= limit) { 
			
					if (stream.Position == limit) { break; 
					} else { 
						throw new System.InvalidOperationException("Read past max limit");
						} 
					}
					int num = stream.ReadByte();
					// Unlike the plain Deserialize, running out of bytes before limit is an error
					// here, because the prefix declared more bytes than the stream holds.
					if(num == -1){
						throw new System.IO.EndOfStreamException();
					}
					switch (num){
						case 8:
						{ 
							instance.tabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;}
					}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Runs the same bounded loop as DeserializeLengthDelimited, but limit comes from the
		/// caller's length instead of a prefix. A length of 0 returns the instance untouched.
		/// </summary>
		public static CG_BUY_SCREENSHOOT_PSITEM DeserializeLength(System.IO.Stream stream, int length, CG_BUY_SCREENSHOOT_PSITEM instance){
			long limit = stream.Position + length;
			while(true)
			{ if (stream.Position >= limit){ if (stream.Position == limit) { break;} else { throw new System.InvalidOperationException("Read past max limit"); } }
				int num = stream.ReadByte();
				if(num == -1){ throw new System.IO.EndOfStreamException();}
				switch (num)
				{
					case 8:
					{
						instance.tabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{

					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Writes field 1 only when has_tabId is set. The int is cast to ulong, so a negative value
		/// sign-extends into a ten-byte varint. For example, tabId 300 writes 08 AC 02: the low
		/// seven bits 0x2C with the continuation bit become AC, followed by 300 &gt;&gt; 7 = 2.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_BUY_SCREENSHOOT_PSITEM instance)
		{
			if(instance.has_tabId)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tabId);
			}

		}

		/// <summary>
		/// ToArray copies only Length bytes, not the MemoryStream's larger internal buffer, so the
		/// result holds exactly the encoded message.
		/// </summary>
		public static byte[] SerializeToBytes(CG_BUY_SCREENSHOOT_PSITEM instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}

		}

		/// <summary>
		/// The message is serialized to an array first because its length must come before it and
		/// varints have no fixed size. For example, tabId 5 writes 02 08 05, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_BUY_SCREENSHOOT_PSITEM instance)
		{//获取长度
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

	/// <summary>
	/// Reply message with the same field and encoding as CG_BUY_SCREENSHOOT_PSITEM: one optional
	/// int field 1 under tag byte 8.
	/// </summary>
	[Serializable]
	public class GC_BUY_SCREENSHOOT_PSITEM_RET
	{

		public GC_BUY_SCREENSHOOT_PSITEM_RET(){
		}

		/// <summary>
		/// As in the request, only the setter turns this flag on, and Serialize depends on it to
		/// decide whether field 1 is written.
		/// </summary>
		private bool m_isHave_tabId;
		private int m_tabId;

		public bool has_tabId{
			get{return m_isHave_tabId;}
		}

		public int tabId{
			get{return m_tabId;}
			set{
				m_tabId = value;
				m_isHave_tabId = true;
			}
		}

		public static GC_BUY_SCREENSHOOT_PSITEM_RET Deserialize(System.IO.Stream stream){
			GC_BUY_SCREENSHOOT_PSITEM_RET instance = new GC_BUY_SCREENSHOOT_PSITEM_RET();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_BUY_SCREENSHOOT_PSITEM_RET DeserializeLengthDelimited(System.IO.Stream stream){
			GC_BUY_SCREENSHOOT_PSITEM_RET instance = new GC_BUY_SCREENSHOOT_PSITEM_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BUY_SCREENSHOOT_PSITEM_RET DeserializeLength(System.IO.Stream stream, int length){
			GC_BUY_SCREENSHOOT_PSITEM_RET instance = new GC_BUY_SCREENSHOOT_PSITEM_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_BUY_SCREENSHOOT_PSITEM_RET Deserialize(byte[] buffer){
			GC_BUY_SCREENSHOOT_PSITEM_RET instance = new GC_BUY_SCREENSHOOT_PSITEM_RET();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_BUY_SCREENSHOOT_PSITEM_RET Deserialize(byte[] buffer, GC_BUY_SCREENSHOOT_PSITEM_RET instance){
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream. Tag 8 overwrites tabId, so if field 1 appears twice the
		/// last value wins.
		/// </summary>
		public static GC_BUY_SCREENSHOOT_PSITEM_RET Deserialize(System.IO.Stream stream, GC_BUY_SCREENSHOOT_PSITEM_RET instance){
			while (true){
				int num = stream.ReadByte();
				if(num == -1){ break; }
				switch(num){
					case 8:
					{
						instance.tabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}

				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");}
			
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Bounded by the prefix length. An overrun throws InvalidOperationException, and a stream
		/// that ends early throws EndOfStreamException.
		/// </summary>
		public static GC_BUY_SCREENSHOOT_PSITEM_RET DeserializeLengthDelimited(System.IO.Stream stream, GC_BUY_SCREENSHOOT_PSITEM_RET instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true){
				if (stream.Position >= limit) { 
			
					if (stream.Position == limit) { break; 
					} else { 
						throw new System.InvalidOperationException("Read past max limit");
						} 
					}
					int num = stream.ReadByte();
					if(num == -1){
						throw new System.IO.EndOfStreamException();
					}
					switch (num){
						case 8:
						{ 
							instance.tabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;}
					}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Bounded by the caller's length instead of a prefix. The caller must supply the exact
		/// body size, or the final check throws.
		/// </summary>
		public static GC_BUY_SCREENSHOOT_PSITEM_RET DeserializeLength(System.IO.Stream stream, int length, GC_BUY_SCREENSHOOT_PSITEM_RET instance){
			long limit = stream.Position + length;
			while(true)
			{ if (stream.Position >= limit){ if (stream.Position == limit) { break;} else { throw new System.InvalidOperationException("Read past max limit"); } }
				int num = stream.ReadByte();
				if(num == -1){ throw new System.IO.EndOfStreamException();}
				switch (num)
				{
					case 8:
					{
						instance.tabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{

					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// An instance whose tabId was never set serializes to an empty body, so its
		/// length-delimited form is the single byte 00.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_BUY_SCREENSHOOT_PSITEM_RET instance)
		{
			if(instance.has_tabId)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tabId);
			}

		}

		public static byte[] SerializeToBytes(GC_BUY_SCREENSHOOT_PSITEM_RET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}

		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_BUY_SCREENSHOOT_PSITEM_RET instance)
		{//获取长度
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

	/// <summary>
	/// Sync message whose field 1 is an embedded _ScreenShootData message.
	/// </summary>
	[Serializable]
	public class GC_SYNC_SCREENSHOOT_PSITEM
	{

		public GC_SYNC_SCREENSHOOT_PSITEM(){
		}

		/// <summary>
		/// Becomes true once the setter runs. The readers run the setter when field 1 arrives and
		/// no object exists yet. Serialize tests the object for null instead of testing this flag.
		/// </summary>
		private bool m_isHave_screenShootData;
		private _ScreenShootData m_screenShootData;

		public bool has_screenShootData{
			get{return m_isHave_screenShootData;}
		}

		public _ScreenShootData screenShootData{
			get{return m_screenShootData;}
			set{
				m_screenShootData = value;
				m_isHave_screenShootData = true;
			}
		}

		public static GC_SYNC_SCREENSHOOT_PSITEM Deserialize(System.IO.Stream stream){
			GC_SYNC_SCREENSHOOT_PSITEM instance = new GC_SYNC_SCREENSHOOT_PSITEM();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_SCREENSHOOT_PSITEM DeserializeLengthDelimited(System.IO.Stream stream){
			GC_SYNC_SCREENSHOOT_PSITEM instance = new GC_SYNC_SCREENSHOOT_PSITEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_SCREENSHOOT_PSITEM DeserializeLength(System.IO.Stream stream, int length){
			GC_SYNC_SCREENSHOOT_PSITEM instance = new GC_SYNC_SCREENSHOOT_PSITEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_SCREENSHOOT_PSITEM Deserialize(byte[] buffer){
			GC_SYNC_SCREENSHOOT_PSITEM instance = new GC_SYNC_SCREENSHOOT_PSITEM();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_SCREENSHOOT_PSITEM Deserialize(byte[] buffer, GC_SYNC_SCREENSHOOT_PSITEM instance){
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_SCREENSHOOT_PSITEM Deserialize(System.IO.Stream stream, GC_SYNC_SCREENSHOOT_PSITEM instance){
			while (true){
				int num = stream.ReadByte();
				if(num == -1){ break; }
				switch(num){
					// Tag byte 10 is field 1 with wire type 2, (1 << 3) | 2, a length-delimited
					// embedded message. The first occurrence creates a _ScreenShootData through
					// the setter. A later occurrence merges into the existing object, so its tabId
					// lists are appended.
					case 10:
					{
						if(instance.screenShootData == null){ instance.screenShootData = ProtobufPacket._ScreenShootData.DeserializeLengthDelimited(stream);
						}else{ProtobufPacket._ScreenShootData.DeserializeLengthDelimited(stream, instance.screenShootData); }
						continue;
					}

				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");}
			
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// The embedded read consumes its own prefix and body. If the inner length runs past this
		/// message's limit, the next bounds check throws InvalidOperationException.
		/// </summary>
		public static GC_SYNC_SCREENSHOOT_PSITEM DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_SCREENSHOOT_PSITEM instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true){
				if (stream.Position >= limit) { 
			
					if (stream.Position == limit) { break; 
					} else { 
						throw new System.InvalidOperationException("Read past max limit");
						} 
					}
					int num = stream.ReadByte();
					if(num == -1){
						throw new System.IO.EndOfStreamException();
					}
					switch (num){
						case 10:
						{ 
							if(instance.screenShootData == null){ instance.screenShootData = ProtobufPacket._ScreenShootData.DeserializeLengthDelimited(stream);
								}else{ProtobufPacket._ScreenShootData.DeserializeLengthDelimited(stream, instance.screenShootData); }
							continue;}
					}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Bounded by the caller's length. Embedded messages inside it are still read through their
		/// own length prefixes.
		/// </summary>
		public static GC_SYNC_SCREENSHOOT_PSITEM DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_SCREENSHOOT_PSITEM instance){
			long limit = stream.Position + length;
			while(true)
			{ if (stream.Position >= limit){ if (stream.Position == limit) { break;} else { throw new System.InvalidOperationException("Read past max limit"); } }
				int num = stream.ReadByte();
				if(num == -1){ throw new System.IO.EndOfStreamException();}
				switch (num)
				{
					case 10:
					{
						if(instance.screenShootData == null){ instance.screenShootData = ProtobufPacket._ScreenShootData.DeserializeLengthDelimited(stream);
						}else{ProtobufPacket._ScreenShootData.DeserializeLengthDelimited(stream, instance.screenShootData); }
						continue;
					}
				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{

					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// The embedded message is serialized into a temporary stream so its size can be written
		/// first. GetBuffer returns the internal array, which may be longer than the data, so only
		/// objSize bytes are copied. For tabId [1, 2] the inner bytes are 08 01 08 02, giving 0A 04
		/// 08 01 08 02.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_SYNC_SCREENSHOOT_PSITEM instance)
		{
			if(instance.screenShootData != null)
			{
				stream.WriteByte(10);
				using(var objMs = new System.IO.MemoryStream())
				{
					ProtobufPacket._ScreenShootData.Serialize(objMs, instance.screenShootData);
					uint objSize = (uint)objMs.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, objSize);
					stream.Write(objMs.GetBuffer(), 0, (int)objSize);
				}
			}

		}

		public static byte[] SerializeToBytes(GC_SYNC_SCREENSHOOT_PSITEM instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}

		}

		/// <summary>
		/// The outer prefix counts the tag and inner prefix too, so the example above becomes 06 0A
		/// 04 08 01 08 02.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_SCREENSHOOT_PSITEM instance)
		{//获取长度
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

	/// <summary>
	/// Embedded message holding a repeated int field 1. Each element is written as its own tag 8
	/// followed by a varint, not as one packed block.
	/// </summary>
	[Serializable]
	public class _ScreenShootData
	{

		public _ScreenShootData(){
		}

		/// <summary>
		/// The list starts non-null from the field initializer, so the readers never call the
		/// setter and this flag stays false after decoding. It becomes true only when a caller
		/// assigns a list, even a null one.
		/// </summary>
		private bool m_isHave_tabId;
		private List<int> m_tabId = new List<int>();

		public bool has_tabId{
			get{return m_isHave_tabId;}
		}

		public List<int> tabId{
			get{return m_tabId;}
			set{
				m_tabId = value;
				m_isHave_tabId = true;
			}
		}

		public static _ScreenShootData Deserialize(System.IO.Stream stream){
			_ScreenShootData instance = new _ScreenShootData();
			Deserialize(stream, instance);
			return instance;
		}

		public static _ScreenShootData DeserializeLengthDelimited(System.IO.Stream stream){
			_ScreenShootData instance = new _ScreenShootData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _ScreenShootData DeserializeLength(System.IO.Stream stream, int length){
			_ScreenShootData instance = new _ScreenShootData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _ScreenShootData Deserialize(byte[] buffer){
			_ScreenShootData instance = new _ScreenShootData();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ScreenShootData Deserialize(byte[] buffer, _ScreenShootData instance){
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _ScreenShootData Deserialize(System.IO.Stream stream, _ScreenShootData instance){
			// Replaces a null list that a caller may have assigned, because the loop below calls
			// Add on the list.
			if(instance.tabId == null){ instance.tabId = new List<int>();}
			while (true){
				int num = stream.ReadByte();
				if(num == -1){ break; }
				switch(num){
					// Each tag 8 appends one element, so repeated reads into the same instance
					// accumulate. For example, decoding 08 01 08 02 twice leaves [1, 2, 1, 2].
					case 8:
					{
						instance.tabId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}

				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");}
			
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Ensures the list exists before reading the prefix. Entries already in the list are kept,
		/// and decoded values are appended after them.
		/// </summary>
		public static _ScreenShootData DeserializeLengthDelimited(System.IO.Stream stream, _ScreenShootData instance)
		{
			if(instance.tabId == null){ instance.tabId = new List<int>();}
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true){
				if (stream.Position >= limit) { 
			
					if (stream.Position == limit) { break; 
					} else { 
						throw new System.InvalidOperationException("Read past max limit");
						} 
					}
					int num = stream.ReadByte();
					if(num == -1){
						throw new System.IO.EndOfStreamException();
					}
					switch (num){
						case 8:
						{ 
							instance.tabId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;}
					}
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field){
					case 0: {throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Bounded by the caller's length. With length 0, only the null check runs and the list is
		/// left as it was.
		/// </summary>
		public static _ScreenShootData DeserializeLength(System.IO.Stream stream, int length, _ScreenShootData instance){
			if(instance.tabId == null){ instance.tabId = new List<int>();}
			long limit = stream.Position + length;
			while(true)
			{ if (stream.Position >= limit){ if (stream.Position == limit) { break;} else { throw new System.InvalidOperationException("Read past max limit"); } }
				int num = stream.ReadByte();
				if(num == -1){ throw new System.IO.EndOfStreamException();}
				switch (num)
				{
					case 8:
					{
						instance.tabId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					}
				}
				 SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{

					case 0: {
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;

		}

		/// <summary>
		/// Ignores has_tabId and writes one tag-and-value pair per element, in list order. An empty
		/// or null list writes nothing, so both encode the same as a missing field.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _ScreenShootData instance)
		{
			if (instance.tabId != null){
				foreach(var objTabId in instance.tabId){
					stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)objTabId);
				}
			}

		}

		public static byte[] SerializeToBytes(_ScreenShootData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}

		}

		/// <summary>
		/// The length prefix counts the tag bytes as well. For example, [1, 2] gives the body 08 01
		/// 08 02 and the prefix 04.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _ScreenShootData instance)
		{//获取长度
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}
