/*
 * Holds six optional message fields, numbered 1 to 6 (season, level, dropId, IsAccept,
 * roleBaseAtrrId and preViewDropId), and converts them to and from the Protocol Buffers wire
 * format, all as varints. Each value has a has flag that its setter raises, and Serialize writes
 * only flagged fields, in field-number order. The three reading loops differ only in where they
 * stop: at the end of the stream, after a length the caller gives, or after a varint length prefix
 * read first. Each loop dispatches on the key byte and skips unknown fields. The byte-array and
 * instance-creating overloads set up the stream and instance, then call these loops.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class _GuildBossTrailAwardLevel
	{
		/// <summary>
		/// Each m_isHave_ flag is set only by its matching setter and never reset, so it records
		/// whether the value was ever assigned, not whether it came from the last read.
		/// </summary>
		private bool m_isHave_season;
		private int m_season;
		private bool m_isHave_level;
		private int m_level;
		private bool m_isHave_dropId;
		private int m_dropId;
		private bool m_isHave_IsAccept;
		private bool m_IsAccept;
		private bool m_isHave_roleBaseAtrrId;
		private int m_roleBaseAtrrId;
		private bool m_isHave_preViewDropId;
		private int m_preViewDropId;
		public bool has_season
		{
			get{ return m_isHave_season; }
		}
		public int season
		{
			get{ return m_season; }
			set
			{
				m_isHave_season = true;
				m_season = value;
			}
		}
		public bool has_level
		{
			get{ return m_isHave_level; }
		}
		public int level
		{
			get{ return m_level; }
			set
			{
				m_isHave_level = true;
				m_level = value;
			}
		}
		public bool has_dropId
		{
			get{ return m_isHave_dropId; }
		}
		public int dropId
		{
			get{ return m_dropId; }
			set
			{
				m_isHave_dropId = true;
				m_dropId = value;
			}
		}
		public bool has_IsAccept
		{
			get{ return m_isHave_IsAccept; }
		}
		public bool IsAccept
		{
			get{ return m_IsAccept; }
			set
			{
				m_isHave_IsAccept = true;
				m_IsAccept = value;
			}
		}
		public bool has_roleBaseAtrrId
		{
			get{ return m_isHave_roleBaseAtrrId; }
		}
		public int roleBaseAtrrId
		{
			get{ return m_roleBaseAtrrId; }
			set
			{
				m_isHave_roleBaseAtrrId = true;
				m_roleBaseAtrrId = value;
			}
		}
		public bool has_preViewDropId
		{
			get{ return m_isHave_preViewDropId; }
		}
		public int preViewDropId
		{
			get{ return m_preViewDropId; }
			set
			{
				m_isHave_preViewDropId = true;
				m_preViewDropId = value;
			}
		}
		public static _GuildBossTrailAwardLevel Deserialize(Stream stream)
		{
			_GuildBossTrailAwardLevel instance = new _GuildBossTrailAwardLevel();
			_GuildBossTrailAwardLevel.Deserialize(stream, instance);
			return instance;
		}
		public static _GuildBossTrailAwardLevel DeserializeLengthDelimited(Stream stream)
		{
			_GuildBossTrailAwardLevel instance = new _GuildBossTrailAwardLevel();
			_GuildBossTrailAwardLevel.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _GuildBossTrailAwardLevel DeserializeLength(Stream stream, int length)
		{
			_GuildBossTrailAwardLevel instance = new _GuildBossTrailAwardLevel();
			_GuildBossTrailAwardLevel.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _GuildBossTrailAwardLevel Deserialize(byte[] buffer)
		{
			_GuildBossTrailAwardLevel instance = new _GuildBossTrailAwardLevel();
			using (var ms = new MemoryStream(buffer))
				_GuildBossTrailAwardLevel.Deserialize(stream: ms, instance: instance);
			return instance;
		}
		/// <summary>
		/// Fills an existing instance, so fields absent from the buffer keep their earlier values
		/// and flags.
		/// </summary>
		public static _GuildBossTrailAwardLevel Deserialize(byte[] buffer, _GuildBossTrailAwardLevel instance)
		{
			using (var ms = new MemoryStream(buffer))
				_GuildBossTrailAwardLevel.Deserialize(stream: ms, instance: instance);
			return instance;
		}
		public static _GuildBossTrailAwardLevel Deserialize(Stream stream, _GuildBossTrailAwardLevel instance)
		{
			// This assignment goes through the setter, so after any deserialize has_IsAccept is
			// true. Serialize will then write field 4 even if the input lacked it.
			instance.IsAccept = false;
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				// Key bytes are the field number shifted left by 3 with wire type 0 (varint), so
				// 8, 16, 24, 32, 40 and 48 are fields 1 through 6. Only these single-byte keys are
				// matched. Any other key goes to ReadKey and is skipped, including a known field
				// sent with a different wire type.
				switch (num)
				{
				case 8:
					// The 64-bit varint is truncated to int, so negative values written by
					// Serialize come back unchanged, while values beyond int range keep only their
					// low 32 bits. A field that appears twice keeps the later value.
					instance.season = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.level = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.dropId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.IsAccept = ProtocolParser.ReadBool(stream);
					continue;
				case 40:
					instance.roleBaseAtrrId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.preViewDropId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				// ReadKey may read more bytes for keys above 127. Field 0 cannot occur in valid
				// data, so it stops parsing with an exception.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0u)
				{
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			}
			return instance;
		}
		public static _GuildBossTrailAwardLevel DeserializeLengthDelimited(Stream stream, _GuildBossTrailAwardLevel instance)
		{
			instance.IsAccept = false;
			// The prefix counts the bytes after itself, so the end is computed from the current
			// position, and the stream must support Position.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					// Landing beyond the limit means the last field crossed the message boundary,
					// and this is reported as an error instead of accepted.
					if (stream.Position != num)
					{
						throw new InvalidOperationException("Read past max limit");
					}
					break;
				}
				else
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						// Here a stream that ends before the declared length is an error. In the
						// unbounded Deserialize, reaching the end of the stream is the normal
						// finish.
						throw new EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.dropId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.IsAccept = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.roleBaseAtrrId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.preViewDropId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		public static _GuildBossTrailAwardLevel DeserializeLength(Stream stream, int length, _GuildBossTrailAwardLevel instance)
		{
			instance.IsAccept = false;
			// Works like the length-delimited form, but the caller supplies the length and no
			// prefix is read. A length of 0 returns at once with only IsAccept set.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position != num)
					{
						throw new InvalidOperationException("Read past max limit");
					}
					break;
				}
				else
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new EndOfStreamException();
					}
					switch (num2)
					{
					case 8:
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.dropId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.IsAccept = ProtocolParser.ReadBool(stream);
						continue;
					case 40:
						instance.roleBaseAtrrId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.preViewDropId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		public static void Serialize(Stream stream, _GuildBossTrailAwardLevel instance)
		{
			// Fields are written only when flagged. For example, season = 3 and level = 2 with
			// nothing else set produce 08 03 10 02.
			if (instance.has_season)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.season);
			}
			if (instance.has_level)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
			if (instance.has_dropId)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dropId);
			}
			if (instance.has_IsAccept)
			{
				stream.WriteByte(32);
				// Written as a varint bool under key 32, so IsAccept = true adds 20 01 in hex.
				ProtocolParser.WriteBool(stream, instance.IsAccept);
			}
			if (instance.has_roleBaseAtrrId)
			{
				stream.WriteByte(40);
				// Like the other int fields, a negative value is sign-extended to 64 bits and so
				// takes ten bytes on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.roleBaseAtrrId);
			}
			if (instance.has_preViewDropId)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.preViewDropId);
			}
		}
		public static byte[] SerializeToBytes(_GuildBossTrailAwardLevel instance)
		{
			using (var ms = new MemoryStream())
			{
				_GuildBossTrailAwardLevel.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, _GuildBossTrailAwardLevel instance)
		{
			byte[] buffer = _GuildBossTrailAwardLevel.SerializeToBytes(instance);
			// DeserializeLengthDelimited reads this varint length prefix back before it parses the
			// body.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
