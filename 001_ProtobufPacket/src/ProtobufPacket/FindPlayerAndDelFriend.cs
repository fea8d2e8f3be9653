/*
 * Protocol-buffer message classes for three packets that read and write the standard wire format
 * through ProtocolParser: a single-id message, a search request with an id, a name and a search
 * type, and a reply whose fields are mostly repeated lists. Each class offers three read modes
 * that share one key-dispatch loop: read to end of stream, read to a varint length prefix taken
 * from the stream, or read to a length the caller gives. Writing goes through Serialize.
 * SerializeLengthDelimited buffers the body first so it can write the byte count ahead of it,
 * which is the form DeserializeLengthDelimited expects. Every property setter also raises a
 * matching has_ flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with one field, guid, sent as field 1 varint. Its reads set no defaults first, so if
	/// the input lacks field 1 the instance keeps whatever it already held.
	/// </summary>
	[System.Serializable]
	public class GC_DEL_FRIEND
	{
		/// <summary>
		/// Raised only by the guid setter, which each read of field 1 calls; nothing in the class
		/// clears it.
		/// </summary>
		bool m_isHave_guid = false;
		private ulong m_guid = (ulong)0;

		public GC_DEL_FRIEND()
		{
		}

		/// <summary>
		/// Reads fields until the stream ends, so it takes the whole rest of the stream as one
		/// message; when more data follows, use a length-delimited form.
		/// </summary>
		public static GC_DEL_FRIEND Deserialize(Stream stream)
		{
			GC_DEL_FRIEND instance = new GC_DEL_FRIEND();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static GC_DEL_FRIEND DeserializeLengthDelimited(Stream stream)
		{
			GC_DEL_FRIEND instance = new GC_DEL_FRIEND();
			GC_DEL_FRIEND.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, so a message embedded in a larger stream can be
		/// read without a prefix in front of it.
		/// </summary>
		public static GC_DEL_FRIEND DeserializeLength(Stream stream, int length)
		{
			GC_DEL_FRIEND instance = new GC_DEL_FRIEND();
			GC_DEL_FRIEND.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_DEL_FRIEND Deserialize(byte[] buffer)
		{
			GC_DEL_FRIEND instance = new GC_DEL_FRIEND();
			// The MemoryStream wraps the caller's array and is disposed after the read; the filled
			// instance outlives it.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance, so one object can be reused across reads.
		/// </summary>
		public static GC_DEL_FRIEND Deserialize(byte[] buffer, GC_DEL_FRIEND instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_DEL_FRIEND Deserialize(Stream stream, GC_DEL_FRIEND instance)
		{
			while (true)
			{
				// Only the first byte of a key is matched. For fields 1 to 15 the key, (field <<
				// 3) | wire type, fits in one byte, so 8 is field 1 with varint wire type 0.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						// Any other byte starts a key this class does not handle. ReadKey
						// completes it, reading more bytes when the field number is above 15, and
						// SkipKey steps over the value by its wire type, so unknown fields are
						// ignored instead of failing the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Protobuf has no field 0, so seeing one means the reader has lost its
						// place in the stream.
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						// Assigns through the setter, so has_guid becomes true.
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			return instance;
		}

		public static GC_DEL_FRIEND DeserializeLengthDelimited(Stream stream, GC_DEL_FRIEND instance)
		{
			// Reads the varint prefix, then sets limit to the absolute position where the body
			// ends; this needs a stream that supports Position. Example: prefix 3 at position 0
			// leaves Position at 1, so limit is 4.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at limit is the normal end. Landing past it means a value ran
				// over the declared length, and the input is rejected as corrupt.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				// Running out of bytes inside a declared length is an error, unlike the plain
				// Deserialize, where end of stream simply ends the message.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			return instance;
		}

		public static GC_DEL_FRIEND DeserializeLength(Stream stream, int length, GC_DEL_FRIEND instance)
		{
			// Same loop as DeserializeLengthDelimited, but the length comes from the caller,
			// counted from the current position. A length of 0 reads nothing and returns the
			// instance unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, GC_DEL_FRIEND instance)
		{
			// The guid is written even when has_guid is false, so an unset instance goes out as
			// field 1 with value 0. Example: guid 300 becomes 08 AC 02, which is the key followed
			// by 300 as a varint in 7-bit groups, low group first.
			stream.WriteByte((byte)(8));
			ProtocolParser.WriteUInt64(stream, instance.guid);
		}

		public static byte[] SerializeToBytes(GC_DEL_FRIEND instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, not the stream's whole internal buffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_DEL_FRIEND instance)
		{
			// The body is built first because its byte count must come before it; for guid 300 the
			// output is 03 08 AC 02.
			byte[] buffer = GC_DEL_FRIEND.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Reports whether guid was ever assigned, not whether it is non-zero.
		/// </summary>
		public bool has_guid{
			get{ 
				return this.m_isHave_guid;
			}
		}
		public ulong guid{
			get{ 
				return this.m_guid;
			}
			set{
				this.m_guid = value;
				m_isHave_guid = true;
			}
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Request with Guid as field 1 varint, Name as field 2 UTF-8 string, and findType as field 3,
	/// an enum sent as a varint.
	/// </summary>
	[System.Serializable]
	public class CG_FIND_PLAYER
	{
		bool m_isHave_Guid = false;
		private ulong m_Guid = (ulong)0;
		bool m_isHave_Name = false;
		private string m_Name;
		bool m_isHave_findType = false;
		private FINDPLAYERTYPE m_findType;

		public CG_FIND_PLAYER()
		{
		}

		public static CG_FIND_PLAYER Deserialize(Stream stream)
		{
			CG_FIND_PLAYER instance = new CG_FIND_PLAYER();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_FIND_PLAYER DeserializeLengthDelimited(Stream stream)
		{
			CG_FIND_PLAYER instance = new CG_FIND_PLAYER();
			CG_FIND_PLAYER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FIND_PLAYER DeserializeLength(Stream stream, int length)
		{
			CG_FIND_PLAYER instance = new CG_FIND_PLAYER();
			CG_FIND_PLAYER.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FIND_PLAYER Deserialize(byte[] buffer)
		{
			CG_FIND_PLAYER instance = new CG_FIND_PLAYER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FIND_PLAYER Deserialize(byte[] buffer, CG_FIND_PLAYER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FIND_PLAYER Deserialize(Stream stream, CG_FIND_PLAYER instance)
		{
			// findType is reset to FINDPLAYER_BY_NAME before reading because Serialize leaves that
			// value off the wire, so a message without field 3 reads back as that value. The reset
			// uses the setter, so has_findType is true after any read. Guid and Name are not reset
			// and keep their old values when absent.
			instance.findType = FINDPLAYERTYPE.FINDPLAYER_BY_NAME;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					// 18 is field 2 with wire type 2: a varint length followed by that many bytes,
					// which ReadString decodes as a string.
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The varint is cast straight to the enum, so a number with no named
						// member still becomes a FINDPLAYERTYPE value.
						instance.findType = (FINDPLAYERTYPE) ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			return instance;
		}

		public static CG_FIND_PLAYER DeserializeLengthDelimited(Stream stream, CG_FIND_PLAYER instance)
		{
			// Same defaults as Deserialize, set before the length prefix is read.
			instance.findType = FINDPLAYERTYPE.FINDPLAYER_BY_NAME;
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.findType = (FINDPLAYERTYPE) ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			return instance;
		}

		public static CG_FIND_PLAYER DeserializeLength(Stream stream, int length, CG_FIND_PLAYER instance)
		{
			instance.findType = FINDPLAYERTYPE.FINDPLAYER_BY_NAME;
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.findType = (FINDPLAYERTYPE) ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, CG_FIND_PLAYER instance)
		{
			// Guid is written only when has_Guid is set, so an assigned 0 is still sent.
			if(instance.has_Guid)
			{
				stream.WriteByte((byte)(8));
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			// Name is written only when it is not null, regardless of has_Name. Example: Name "ab"
			// alone produces 12 02 61 62.
			if(instance.Name != null)
			{
				stream.WriteByte((byte)(18));
				// Sent as UTF-8 bytes behind a varint length, the form ReadString decodes.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			}
			// The default search type is left off the wire, and the reader's reset restores it, so
			// the two sides agree.
			if(instance.findType != FINDPLAYERTYPE.FINDPLAYER_BY_NAME)
			{
				stream.WriteByte((byte)(24));
				ProtocolParser.WriteUInt64(stream, (ulong)instance.findType);
			}
		}

		public static byte[] SerializeToBytes(CG_FIND_PLAYER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_FIND_PLAYER instance)
		{
			byte[] buffer = CG_FIND_PLAYER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_Guid{
			get{ 
				return this.m_isHave_Guid;
			}
		}
		public ulong Guid{
			get{ 
				return this.m_Guid;
			}
			set{
				this.m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		public bool has_Name{
			get{ 
				return this.m_isHave_Name;
			}
		}
		public string Name{
			get{ 
				return this.m_Name;
			}
			set{
				this.m_Name = value;
				m_isHave_Name = true;
			}
		}
		public bool has_findType{
			get{ 
				return this.m_isHave_findType;
			}
		}
		public FINDPLAYERTYPE findType{
			get{ 
				return this.m_findType;
			}
			set{
				this.m_findType = value;
				m_isHave_findType = true;
			}
		}
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// Reply with a result code in field 1, a findType in field 8, and eight repeated fields, each
	/// kept in its own list; nothing in this class ties the lengths of the lists to one another.
	/// </summary>
	[System.Serializable]
	public class GC_FIND_PLAYER
	{
		bool m_isHave_result = false;
		private RESULT m_result;
		bool m_isHave_guid = false;
		/// <summary>
		/// Lists start empty, but a setter can replace one with null; the readers recreate null
		/// lists and Serialize skips them.
		/// </summary>
		private List<ulong> m_guid = new List<ulong>();
		bool m_isHave_Name = false;
		private List<string> m_Name = new List<string>();
		bool m_isHave_Level = false;
		private List<int> m_Level = new List<int>();
		bool m_isHave_Icon = false;
		private List<ulong> m_Icon = new List<ulong>();
		bool m_isHave_HeadFrame = false;
		private List<int> m_HeadFrame = new List<int>();
		bool m_isHave_distance = false;
		private List<int> m_distance = new List<int>();
		bool m_isHave_findType = false;
		private FINDPLAYERTYPE m_findType;
		bool m_isHave_Guild = false;
		private List<ulong> m_Guild = new List<ulong>();
		bool m_isHave_GuildName = false;
		private List<string> m_GuildName = new List<string>();

		public GC_FIND_PLAYER()
		{
		}

		public static GC_FIND_PLAYER Deserialize(Stream stream)
		{
			GC_FIND_PLAYER instance = new GC_FIND_PLAYER();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_FIND_PLAYER DeserializeLengthDelimited(Stream stream)
		{
			GC_FIND_PLAYER instance = new GC_FIND_PLAYER();
			GC_FIND_PLAYER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_FIND_PLAYER DeserializeLength(Stream stream, int length)
		{
			GC_FIND_PLAYER instance = new GC_FIND_PLAYER();
			GC_FIND_PLAYER.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FIND_PLAYER Deserialize(byte[] buffer)
		{
			GC_FIND_PLAYER instance = new GC_FIND_PLAYER();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FIND_PLAYER Deserialize(byte[] buffer, GC_FIND_PLAYER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FIND_PLAYER Deserialize(Stream stream, GC_FIND_PLAYER instance)
		{
			// Each read resets the scalars to defaults, but a list is only created when it is
			// null, so an existing list keeps its contents and new entries are appended. Example:
			// reusing an instance whose guid list holds 2 ids to read a message with 3 guid fields
			// leaves 5.
			instance.result = RESULT.SUCCESS;
			// Recreating a null list goes through the setter and raises its has_ flag; entries
			// later added with Add do not touch the flag.
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Icon == null)
				instance.Icon = new List<ulong>();
			if(instance.HeadFrame == null)
				instance.HeadFrame = new List<int>();
			if(instance.distance == null)
				instance.distance = new List<int>();
			instance.findType = FINDPLAYERTYPE.FINDPLAYER_BY_NAME;
			if(instance.Guild == null)
				instance.Guild = new List<ulong>();
			if(instance.GuildName == null)
				instance.GuildName = new List<string>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.result = (RESULT) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Repeated fields are not packed: each element arrives with its own key 16
						// and appends one entry.
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						// 26 is field 3 with wire type 2, a length-prefixed string.
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						// Level, HeadFrame and distance travel as 64-bit varints and are narrowed
						// to int. In the default unchecked context only the low 32 bits are kept,
						// so a negative value written as a 10-byte varint reads back as the same
						// int.
						instance.Level.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Icon.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.HeadFrame.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.distance.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.findType = (FINDPLAYERTYPE) ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.Guild.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						// 82 is field 10 with wire type 2; this key still fits in one byte because
						// (10 << 3) | 2 = 82, which is below 128.
						instance.GuildName.Add(ProtocolParser.ReadString(stream));
						continue;
				}
			}

			return instance;
		}

		public static GC_FIND_PLAYER DeserializeLengthDelimited(Stream stream, GC_FIND_PLAYER instance)
		{
			instance.result = RESULT.SUCCESS;
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Icon == null)
				instance.Icon = new List<ulong>();
			if(instance.HeadFrame == null)
				instance.HeadFrame = new List<int>();
			if(instance.distance == null)
				instance.distance = new List<int>();
			instance.findType = FINDPLAYERTYPE.FINDPLAYER_BY_NAME;
			if(instance.Guild == null)
				instance.Guild = new List<ulong>();
			if(instance.GuildName == null)
				instance.GuildName = new List<string>();
			// The list setup above runs before the prefix is read, so even a zero-length body
			// leaves every list non-null.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.result = (RESULT) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.Level.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Icon.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.HeadFrame.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.distance.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.findType = (FINDPLAYERTYPE) ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.Guild.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.GuildName.Add(ProtocolParser.ReadString(stream));
						continue;
				}
			}

			return instance;
		}

		public static GC_FIND_PLAYER DeserializeLength(Stream stream, int length, GC_FIND_PLAYER instance)
		{
			instance.result = RESULT.SUCCESS;
			if(instance.guid == null)
				instance.guid = new List<ulong>();
			if(instance.Name == null)
				instance.Name = new List<string>();
			if(instance.Level == null)
				instance.Level = new List<int>();
			if(instance.Icon == null)
				instance.Icon = new List<ulong>();
			if(instance.HeadFrame == null)
				instance.HeadFrame = new List<int>();
			if(instance.distance == null)
				instance.distance = new List<int>();
			instance.findType = FINDPLAYERTYPE.FINDPLAYER_BY_NAME;
			if(instance.Guild == null)
				instance.Guild = new List<ulong>();
			if(instance.GuildName == null)
				instance.GuildName = new List<string>();
			// Limit is counted from the current position, so the caller must already have consumed
			// any prefix or tag that comes before the body.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						instance.result = (RESULT) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 26:
						instance.Name.Add(ProtocolParser.ReadString(stream));
						continue;
					case 32:
						instance.Level.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.Icon.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 48:
						instance.HeadFrame.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.distance.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					case 64:
						instance.findType = (FINDPLAYERTYPE) ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.Guild.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.GuildName.Add(ProtocolParser.ReadString(stream));
						continue;
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, GC_FIND_PLAYER instance)
		{
			// The result is written only when its numeric value is not 0; a missing field 1 reads
			// back as RESULT.SUCCESS.
			if((int)instance.result != 0)
			{
				stream.WriteByte((byte)(8));
				ProtocolParser.WriteUInt64(stream, (ulong) instance.result);
			}
			if (instance.guid != null)
			{
				// Each element is written with its own key in list order, so element order
				// survives a round trip.
				foreach(ulong element in instance.guid)
				{
				stream.WriteByte((byte)(16));
				ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if (instance.Name != null)
			{
				foreach(string element in instance.Name)
				{
				stream.WriteByte((byte)(26));
				// Encoding.UTF8.GetBytes throws on a null string, so every entry in the list must
				// be non-null.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
				}
			}
			if (instance.Level != null)
			{
				foreach(int element in instance.Level)
				{
				stream.WriteByte((byte)(32));
				// Casting an int to ulong sign-extends it: -1 becomes 0xFFFFFFFFFFFFFFFF and takes
				// 10 varint bytes, while a small non-negative value such as 5 takes one.
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.Icon != null)
			{
				foreach(ulong element in instance.Icon)
				{
				stream.WriteByte((byte)(40));
				ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if (instance.HeadFrame != null)
			{
				foreach(int element in instance.HeadFrame)
				{
				stream.WriteByte((byte)(48));
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.distance != null)
			{
				foreach(int element in instance.distance)
				{
				stream.WriteByte((byte)(56));
				ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			// As in the request class, the default FINDPLAYER_BY_NAME is left off the wire and
			// restored by the reader's reset.
			if(instance.findType != FINDPLAYERTYPE.FINDPLAYER_BY_NAME)
			{
				stream.WriteByte((byte)(64));
				ProtocolParser.WriteUInt64(stream, (ulong)instance.findType);
			}
			if (instance.Guild != null)
			{
				foreach(ulong element in instance.Guild)
				{
				stream.WriteByte((byte)(72));
				ProtocolParser.WriteUInt64(stream, element);
				}
			}
			if (instance.GuildName != null)
			{
				foreach(string element in instance.GuildName)
				{
				stream.WriteByte((byte)(82));
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(element));
				}
			}
		}

		public static byte[] SerializeToBytes(GC_FIND_PLAYER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_FIND_PLAYER instance)
		{
			// Writes the uint prefix that DeserializeLengthDelimited reads, then the buffered
			// body.
			byte[] buffer = GC_FIND_PLAYER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Every read assigns result through the setter, so has_result is true after any
		/// deserialization.
		/// </summary>
		public bool has_result{
			get{ 
				return this.m_isHave_result;
			}
		}
		public RESULT result{
			get{ 
				return this.m_result;
			}
			set{
				this.m_result = value;
				m_isHave_result = true;
			}
		}
		public bool has_guid{
			get{ 
				return this.m_isHave_guid;
			}
		}
		/// <summary>
		/// The getter returns the live list, so callers can Add to it directly, but doing so leaves
		/// has_guid unchanged.
		/// </summary>
		public List<ulong> guid{
			get{ 
				return this.m_guid;
			}
			set{
				this.m_guid = value;
				m_isHave_guid = true;
			}
		}
		public bool has_Name{
			get{ 
				return this.m_isHave_Name;
			}
		}
		public List<string> Name{
			get{ 
				return this.m_Name;
			}
			set{
				this.m_Name = value;
				m_isHave_Name = true;
			}
		}
		public bool has_Level{
			get{ 
				return this.m_isHave_Level;
			}
		}
		public List<int> Level{
			get{ 
				return this.m_Level;
			}
			set{
				this.m_Level = value;
				m_isHave_Level = true;
			}
		}
		public bool has_Icon{
			get{ 
				return this.m_isHave_Icon;
			}
		}
		public List<ulong> Icon{
			get{ 
				return this.m_Icon;
			}
			set{
				this.m_Icon = value;
				m_isHave_Icon = true;
			}
		}
		public bool has_HeadFrame{
			get{ 
				return this.m_isHave_HeadFrame;
			}
		}
		public List<int> HeadFrame{
			get{ 
				return this.m_HeadFrame;
			}
			set{
				this.m_HeadFrame = value;
				m_isHave_HeadFrame = true;
			}
		}
		public bool has_distance{
			get{ 
				return this.m_isHave_distance;
			}
		}
		public List<int> distance{
			get{ 
				return this.m_distance;
			}
			set{
				this.m_distance = value;
				m_isHave_distance = true;
			}
		}
		public bool has_findType{
			get{ 
				return this.m_isHave_findType;
			}
		}
		public FINDPLAYERTYPE findType{
			get{ 
				return this.m_findType;
			}
			set{
				this.m_findType = value;
				m_isHave_findType = true;
			}
		}
		public bool has_Guild{
			get{ 
				return this.m_isHave_Guild;
			}
		}
		public List<ulong> Guild{
			get{ 
				return this.m_Guild;
			}
			set{
				this.m_Guild = value;
				m_isHave_Guild = true;
			}
		}
		public bool has_GuildName{
			get{ 
				return this.m_isHave_GuildName;
			}
		}
		/// <summary>
		/// Field 10, a repeated string written last by Serialize; a null entry makes that write
		/// throw.
		/// </summary>
		public List<string> GuildName{
			get{ 
				return this.m_GuildName;
			}
			set{
				this.m_GuildName = value;
				m_isHave_GuildName = true;
			}
		}
	}
}
