/*
 * Reads and writes five protocol-buffer messages for a festival feature by hand, using the
 * SilentOrbit ProtocolParser for varints, keys and skipping unknown fields. Each class pairs its
 * optional fields with "has" flags that only the setters turn on. Each class has three ways to
 * read: to the end of the stream, after a varint length prefix, or up to a length the caller
 * gives. GC_FESTIVAL_SYNC nests one _FestivalData, which holds a repeated list of
 * _FestivalExchange entries, so reading a sync message calls down through each nested type's
 * length-delimited reader. Writing one stages each child in a temporary buffer to learn its length
 * first. Reading into an existing instance merges fields into it rather than resetting it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message carrying a single optional integer, CommonQuestId, as field 1 encoded as a varint.
	/// </summary>
	[global::System.Serializable]
	public class CG_FESTIVAL_QUEST_AWARD
	{
		
		public CG_FESTIVAL_QUEST_AWARD(){}
		
		/// <summary>
		/// Presence flag for CommonQuestId, turned on only by the setter, so the default zero is
		/// not serialized until assigned; the readers also go through the setter and so set it.
		/// </summary>
		private bool m_isHave_CommonQuestId;
		private int m_CommonQuestId;
		public bool has_CommonQuestId
		{
			get{ return m_isHave_CommonQuestId; }
		}
		public int CommonQuestId
		{
			get{ return m_CommonQuestId; }
			set
			{ 
				m_CommonQuestId = value;
				m_isHave_CommonQuestId = true;
			}
		}
		
		
		
		/// <summary>
		/// Treats the whole remaining stream as one message; see the stream-and-instance overload
		/// for how fields are matched.
		/// </summary>
		public static CG_FESTIVAL_QUEST_AWARD Deserialize(global::System.IO.Stream stream)
		{
			CG_FESTIVAL_QUEST_AWARD instance = new CG_FESTIVAL_QUEST_AWARD();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message body and stops exactly there, leaving the
		/// stream positioned after this message.
		/// </summary>
		public static CG_FESTIVAL_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_FESTIVAL_QUEST_AWARD instance = new CG_FESTIVAL_QUEST_AWARD();
			CG_FESTIVAL_QUEST_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Same bounded read as the length-delimited form, but the caller supplies the byte count
		/// instead of it being read from the stream.
		/// </summary>
		public static CG_FESTIVAL_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_FESTIVAL_QUEST_AWARD instance = new CG_FESTIVAL_QUEST_AWARD();
			CG_FESTIVAL_QUEST_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole array is parsed as one message; the wrapping MemoryStream is disposed once
		/// parsing returns.
		/// </summary>
		public static CG_FESTIVAL_QUEST_AWARD Deserialize(byte[] buffer)
		{
			CG_FESTIVAL_QUEST_AWARD instance = new CG_FESTIVAL_QUEST_AWARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges the buffer into an existing instance: fields present in the buffer overwrite,
		/// absent ones keep their values and flags.
		/// </summary>
		public static CG_FESTIVAL_QUEST_AWARD Deserialize(byte[] buffer, CG_FESTIVAL_QUEST_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads keys until ReadByte returns -1, so the message must fill the rest of the stream;
		/// end of stream between fields is a normal finish, not an error.
		/// </summary>
		public static CG_FESTIVAL_QUEST_AWARD Deserialize(global::System.IO.Stream stream, CG_FESTIVAL_QUEST_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// A key is (field << 3) | wire type, so 8 means field 1 as a varint; known keys
				// fit in one byte and are matched directly, while any other byte goes to the
				// default branch, which decodes a possibly multi-byte key and skips its value.
				switch (keyByte)
				{
					case 8:
						// The value is read as an unsigned 64-bit varint and cast down to int, so
						// a negative id round-trips: -1 is written as 0xFFFFFFFFFFFFFFFF and its
						// low 32 bits cast back to -1.
						instance.CommonQuestId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is invalid in protocol buffers, so a zero here means the
						// bytes are not aligned on a key and parsing cannot go on.
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						// Unknown field numbers are skipped by their wire type instead of failing,
						// so extra fields in the input are ignored.
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_FESTIVAL_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FESTIVAL_QUEST_AWARD instance)
		{
			// The prefix is read as a 32-bit varint and widened to long before the current
			// position is added, giving the absolute offset where this message ends; the stream
			// must therefore support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				// Inside a bounded message, end of stream before the limit means the data was cut
				// short, so it is an error rather than a normal stop.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.CommonQuestId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A field whose value runs past the limit leaves Position beyond it: with a limit of
			// 4, a key byte at offset 3 and a one-byte value, Position ends at 5 and this throws.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_FESTIVAL_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_FESTIVAL_QUEST_AWARD instance)
		{
			// No prefix is read here; a length of 0 returns the instance untouched, and a negative
			// length skips the loop and then fails the position check below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.CommonQuestId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}		
		/// <summary>
		/// Writes only fields whose has flag is set, so an instance with nothing assigned
		/// serializes to zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_FESTIVAL_QUEST_AWARD instance)
		{
			if(instance.has_CommonQuestId)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, giving the ten-byte varint that
				// the reader's int cast reverses.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CommonQuestId);
			}
		}
		/// <summary>
		/// Serializes into a fresh MemoryStream; ToArray copies out just the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(CG_FESTIVAL_QUEST_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Produces the framing DeserializeLengthDelimited expects: with CommonQuestId set to 5 the
		/// body is bytes 8, 5, so the output is 2, 8, 5.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FESTIVAL_QUEST_AWARD instance)
		{
			byte[] data = CG_FESTIVAL_QUEST_AWARD.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Message with no fields of its own: Serialize writes nothing, and the readers only validate
	/// and skip any keys they find.
	/// </summary>
	[global::System.Serializable]
	public class GC_FESTIVAL_QUEST_AWARD
	{
		
		public GC_FESTIVAL_QUEST_AWARD(){}
	
		
		public static GC_FESTIVAL_QUEST_AWARD Deserialize(global::System.IO.Stream stream)
		{
			GC_FESTIVAL_QUEST_AWARD instance = new GC_FESTIVAL_QUEST_AWARD();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_FESTIVAL_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_FESTIVAL_QUEST_AWARD instance = new GC_FESTIVAL_QUEST_AWARD();
			GC_FESTIVAL_QUEST_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_FESTIVAL_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_FESTIVAL_QUEST_AWARD instance = new GC_FESTIVAL_QUEST_AWARD();
			GC_FESTIVAL_QUEST_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_FESTIVAL_QUEST_AWARD Deserialize(byte[] buffer)
		{
			GC_FESTIVAL_QUEST_AWARD instance = new GC_FESTIVAL_QUEST_AWARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_FESTIVAL_QUEST_AWARD Deserialize(byte[] buffer, GC_FESTIVAL_QUEST_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Every key, field 1 included, falls to the default branch and is skipped, so the returned
		/// instance never changes.
		/// </summary>
		public static GC_FESTIVAL_QUEST_AWARD Deserialize(global::System.IO.Stream stream, GC_FESTIVAL_QUEST_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		/// <summary>
		/// With no known fields, this only consumes the prefixed number of bytes and checks that
		/// the last skipped field ends exactly at the limit.
		/// </summary>
		public static GC_FESTIVAL_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FESTIVAL_QUEST_AWARD instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_FESTIVAL_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_FESTIVAL_QUEST_AWARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}		
		/// <summary>
		/// Empty body, so the serialized form is zero bytes and SerializeLengthDelimited writes a
		/// single length byte of 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_FESTIVAL_QUEST_AWARD instance)
		{
		}
		public static byte[] SerializeToBytes(GC_FESTIVAL_QUEST_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FESTIVAL_QUEST_AWARD instance)
		{
			byte[] data = GC_FESTIVAL_QUEST_AWARD.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Message with an optional integer Version (field 1, varint) and a repeated list of
	/// _FestivalExchange entries (field 2, each a length-delimited nested message).
	/// </summary>
	[global::System.Serializable]
	public class _FestivalData
	{
		
		public _FestivalData(){}
		
		/// <summary>
		/// Assigning Version, even to 0, sets this flag and so makes Serialize write the field.
		/// </summary>
		private bool m_isHave_Version;
		private int m_Version;
		public bool has_Version
		{
			get{ return m_isHave_Version; }
		}
		public int Version
		{
			get{ return m_Version; }
			set
			{ 
				m_Version = value;
				m_isHave_Version = true;
			}
		}
		
		/// <summary>
		/// Set only when the ExchangeList setter runs; the list starts non-null and empty, so
		/// adding items through the getter leaves this flag false. Serialize ignores the flag and
		/// writes whatever the list holds.
		/// </summary>
		private bool m_isHave_ExchangeList;
		private List<_FestivalExchange> m_ExchangeList = new List<_FestivalExchange>();
		public bool has_ExchangeList
		{
			get{ return m_isHave_ExchangeList; }
		}
		public List<_FestivalExchange> ExchangeList
		{
			get{ return m_ExchangeList; }
			set
			{ 
				m_ExchangeList = value;
				m_isHave_ExchangeList = true;
			}
		}
		
		
		
		
		public static _FestivalData Deserialize(global::System.IO.Stream stream)
		{
			_FestivalData instance = new _FestivalData();
			Deserialize(stream, instance);
			return instance;
		}
		public static _FestivalData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_FestivalData instance = new _FestivalData();
			_FestivalData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _FestivalData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_FestivalData instance = new _FestivalData();
			_FestivalData.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _FestivalData Deserialize(byte[] buffer)
		{
			_FestivalData instance = new _FestivalData();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _FestivalData Deserialize(byte[] buffer, _FestivalData instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// A null list is replaced through the setter, which also sets has_ExchangeList; a non-null
		/// list is kept, so after parsing a fresh instance the flag stays false even when entries
		/// were read.
		/// </summary>
		public static _FestivalData Deserialize(global::System.IO.Stream stream, _FestivalData instance)
		{
			if(instance.ExchangeList == null)
				instance.ExchangeList = new List<_FestivalExchange>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.Version = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2; each occurrence is one list element,
					// read by the nested type's length-delimited reader, which consumes its own
					// length prefix.
					case 18:
						// Entries are appended in stream order with no check on ExchangeId, and
						// reading twice into one instance adds to the entries already there.
						instance.ExchangeList.Add(_FestivalExchange.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static _FestivalData DeserializeLengthDelimited(global::System.IO.Stream stream, _FestivalData instance)
		{
			if(instance.ExchangeList == null)
				instance.ExchangeList = new List<_FestivalExchange>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Version = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.ExchangeList.Add(_FestivalExchange.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static _FestivalData DeserializeLength(global::System.IO.Stream stream, int length, _FestivalData instance)
		{
			// The same null guard as the other readers, so all three entry points leave a usable
			// list even when the stream holds no exchange entries.
			if(instance.ExchangeList == null)
				instance.ExchangeList = new List<_FestivalExchange>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Version = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.ExchangeList.Add(_FestivalExchange.DeserializeLengthDelimited(stream));
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}		
		/// <summary>
		/// Version is written only when flagged, but the list is written whenever it is non-null,
		/// one key-length-body group per element, so an empty list adds no bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _FestivalData instance)
		{
			if(instance.has_Version)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Version);
			}
			if(instance.ExchangeList != null)
			{
				foreach(_FestivalExchange element in instance.ExchangeList)
				{
					stream.WriteByte(18);
					// Each element goes into its own temporary MemoryStream first because its
					// varint length has to be written before its body.
					using (var ms = new MemoryStream())
					{
						_FestivalExchange.Serialize(ms, element);
						uint length = (uint) ms.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data, so the write is cut to ms.Length bytes. An element with
						// ExchangeId 3 and ExchangeCount 2 becomes 8, 3, 16, 2, so the output
						// gains 18, 4, 8, 3, 16, 2.
						stream.Write(ms.GetBuffer(), 0, (int) length);
					}
				}
			}
		}
		public static byte[] SerializeToBytes(_FestivalData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FestivalData instance)
		{
			byte[] data = _FestivalData.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// List element holding two optional integers: ExchangeId as field 1 and ExchangeCount as field
	/// 2, both varints.
	/// </summary>
	[global::System.Serializable]
	public class _FestivalExchange
	{
		
		public _FestivalExchange(){}
		
		private bool m_isHave_ExchangeId;
		private int m_ExchangeId;
		public bool has_ExchangeId
		{
			get{ return m_isHave_ExchangeId; }
		}
		public int ExchangeId
		{
			get{ return m_ExchangeId; }
			set
			{ 
				m_ExchangeId = value;
				m_isHave_ExchangeId = true;
			}
		}
		
		private bool m_isHave_ExchangeCount;
		private int m_ExchangeCount;
		public bool has_ExchangeCount
		{
			get{ return m_isHave_ExchangeCount; }
		}
		public int ExchangeCount
		{
			get{ return m_ExchangeCount; }
			set
			{ 
				m_ExchangeCount = value;
				m_isHave_ExchangeCount = true;
			}
		}
		
		
		
		
		public static _FestivalExchange Deserialize(global::System.IO.Stream stream)
		{
			_FestivalExchange instance = new _FestivalExchange();
			Deserialize(stream, instance);
			return instance;
		}
		public static _FestivalExchange DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_FestivalExchange instance = new _FestivalExchange();
			_FestivalExchange.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _FestivalExchange DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_FestivalExchange instance = new _FestivalExchange();
			_FestivalExchange.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _FestivalExchange Deserialize(byte[] buffer)
		{
			_FestivalExchange instance = new _FestivalExchange();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _FestivalExchange Deserialize(byte[] buffer, _FestivalExchange instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Key 8 sets ExchangeId and key 16 (field 2, varint) sets ExchangeCount; a repeated key
		/// overwrites the earlier value, so the last one in the stream wins.
		/// </summary>
		public static _FestivalExchange Deserialize(global::System.IO.Stream stream, _FestivalExchange instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.ExchangeId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ExchangeCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		/// <summary>
		/// This is the reader _FestivalData uses for each list entry; its limit keeps it from
		/// consuming the bytes of the next entry.
		/// </summary>
		public static _FestivalExchange DeserializeLengthDelimited(global::System.IO.Stream stream, _FestivalExchange instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ExchangeId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ExchangeCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static _FestivalExchange DeserializeLength(global::System.IO.Stream stream, int length, _FestivalExchange instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ExchangeId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ExchangeCount = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}		
		/// <summary>
		/// Fields are written in field-number order and only when flagged; an entry with neither
		/// set serializes to nothing and shows up in its parent as key 18 followed by length 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _FestivalExchange instance)
		{
			if(instance.has_ExchangeId)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ExchangeId);
			}
			if(instance.has_ExchangeCount)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ExchangeCount);
			}
		}
		public static byte[] SerializeToBytes(_FestivalExchange instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FestivalExchange instance)
		{
			byte[] data = _FestivalExchange.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	/// <summary>
	/// Top-level message wrapping one optional _FestivalData as field 1, length-delimited.
	/// </summary>
	[global::System.Serializable]
	public class GC_FESTIVAL_SYNC
	{
		public GC_FESTIVAL_SYNC(){}
		private bool m_isHave_FestivalData;
		/// <summary>
		/// Starts null; has_FestivalData turns true only through the setter, which the readers use
		/// when they create the nested object.
		/// </summary>
		private _FestivalData m_FestivalData = null;
		public bool has_FestivalData
		{
			get{ return m_isHave_FestivalData; }
		}
		public _FestivalData FestivalData
		{
			get{ return m_FestivalData; }
			set
			{ 
				m_FestivalData = value;
				m_isHave_FestivalData = true;
			}
		}
		
		
		public static GC_FESTIVAL_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_FESTIVAL_SYNC instance = new GC_FESTIVAL_SYNC();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_FESTIVAL_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_FESTIVAL_SYNC instance = new GC_FESTIVAL_SYNC();
			GC_FESTIVAL_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_FESTIVAL_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_FESTIVAL_SYNC instance = new GC_FESTIVAL_SYNC();
			GC_FESTIVAL_SYNC.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_FESTIVAL_SYNC Deserialize(byte[] buffer)
		{
			GC_FESTIVAL_SYNC instance = new GC_FESTIVAL_SYNC();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_FESTIVAL_SYNC Deserialize(byte[] buffer, GC_FESTIVAL_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_FESTIVAL_SYNC Deserialize(global::System.IO.Stream stream, GC_FESTIVAL_SYNC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2. When FestivalData already exists, the
					// nested reader merges into it, overwriting Version and appending exchange
					// entries, so a second occurrence of this field extends the first instead of
					// replacing it.
					case 10:
						if(instance.FestivalData == null)
							instance.FestivalData = _FestivalData.DeserializeLengthDelimited(stream);
						else
							_FestivalData.DeserializeLengthDelimited(stream, instance.FestivalData);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GC_FESTIVAL_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FESTIVAL_SYNC instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.FestivalData == null)
							instance.FestivalData = _FestivalData.DeserializeLengthDelimited(stream);
						else
							_FestivalData.DeserializeLengthDelimited(stream, instance.FestivalData);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_FESTIVAL_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_FESTIVAL_SYNC instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{ 
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.FestivalData == null)
							instance.FestivalData = _FestivalData.DeserializeLengthDelimited(stream);
						else
							_FestivalData.DeserializeLengthDelimited(stream, instance.FestivalData);
						continue;
					default:
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}		
		/// <summary>
		/// Presence is decided by null rather than has_FestivalData, so setting FestivalData to
		/// null leaves the field out even though the flag stays true.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_FESTIVAL_SYNC instance)
		{
			if(instance.FestivalData != null)
			{
				stream.WriteByte(10);
				using (var ms = new global::System.IO.MemoryStream())
				{
					// The nested data is staged in a temporary stream so its byte length can go
					// first; after the key byte this gives the same bytes as
					// _FestivalData.SerializeLengthDelimited.
					_FestivalData.Serialize(ms, instance.FestivalData);
					uint length = (uint) ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					// Only ms.Length bytes of the internal buffer are sent; the rest of
					// GetBuffer's array is unused capacity.
					stream.Write(ms.GetBuffer(), 0, (int) length);
				}
			}
		}
		public static byte[] SerializeToBytes(GC_FESTIVAL_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Frames the whole sync message with a varint length prefix so several messages can sit
		/// back to back in one stream and be read one at a time with DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FESTIVAL_SYNC instance)
		{
			byte[] data = GC_FESTIVAL_SYNC.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
