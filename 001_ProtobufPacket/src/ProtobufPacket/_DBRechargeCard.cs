/*
 * Stores DataId, ExpireTime and LastAwardTime as protobuf fields 1 to 3, all varints, and encodes
 * them through ProtocolParser. All deserialize overloads reach one of three loops, which stop at
 * end of stream, at a varint length prefix, or at a caller-given byte count. Each loop first
 * zeroes ExpireTime and LastAwardTime through their setters, which marks both as present. As a
 * result, any decoded instance writes those two fields back out even when the input lacked them.
 * Serialize writes only the fields whose has_ flag is set, and the length-delimited form prefixes
 * the result with its size.
 */
using System;
using System.IO;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBRechargeCard
	{
		/// <summary>
		/// Only the property setters set the presence flags, and that includes the resets at the
		/// start of each deserialize loop.
		/// </summary>
		private bool m_isHave_DataId = false;
		private int m_DataId = default(int);
		private bool m_isHave_ExpireTime = false;
		/// <summary>
		/// ExpireTime is the only 64-bit field, and it is read and written with all 64 bits kept.
		/// </summary>
		private long m_ExpireTime = default(long);
		private bool m_isHave_LastAwardTime = false;
		private int m_LastAwardTime = default(int);
		public _DBRechargeCard()
		{
		}

		public static _DBRechargeCard Deserialize(Stream stream)
		{
			_DBRechargeCard instance = new _DBRechargeCard();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBRechargeCard DeserializeLengthDelimited(Stream stream)
		{
			_DBRechargeCard instance = new _DBRechargeCard();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBRechargeCard DeserializeLength(Stream stream, int length)
		{
			_DBRechargeCard instance = new _DBRechargeCard();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBRechargeCard Deserialize(byte[] buffer)
		{
			_DBRechargeCard instance = new _DBRechargeCard();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// When merging into an existing instance, DataId keeps its old value if the buffer lacks
		/// field 1, but ExpireTime and LastAwardTime drop to 0 because of the reset.
		/// </summary>
		public static _DBRechargeCard Deserialize(byte[] buffer, _DBRechargeCard instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBRechargeCard Deserialize(Stream stream, _DBRechargeCard instance)
		{
			// Because the reset happens before any tag is read, an input of 08 07 gives DataId 7,
			// with ExpireTime and LastAwardTime both 0 and both flagged present.
			instance.ExpireTime = default(long);
			instance.LastAwardTime = default(int);
			while(true)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1:
						return instance;
					// Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type, following
					// field << 3 | 0.
					case 8:
						{
							instance.DataId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
					case 16:
						{
							// The cast keeps all 64 bits, so a negative ExpireTime written as a
							// sign-extended varint reads back unchanged.
							instance.ExpireTime = (long)ProtocolParser.ReadUInt64(stream);
							continue;
						}
					case 24:
						{
							// Only the low 32 bits are kept for this int field.
							instance.LastAwardTime = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				// Unknown tags are decoded as full keys and skipped by wire type, and field number
				// 0 throws.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _DBRechargeCard DeserializeLengthDelimited(Stream stream, _DBRechargeCard instance)
		{
			instance.ExpireTime = default(long);
			instance.LastAwardTime = default(int);
			// The limit is the prefix value plus the position after the prefix, so a prefix of 6
			// read at position 0 gives a limit of 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position != limit)
						throw new System.InvalidOperationException("Read past max limit");
					;
					break;
				}
				else
				{
					int num = stream.ReadByte();
					switch(num)
					{
						case -1:
							// Ending the stream before the limit is an error here, but in the
							// plain Deserialize it is the normal exit.
							throw new EndOfStreamException();
						case 8:
							{
								instance.DataId = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
						case 16:
							{
								instance.ExpireTime = (long)ProtocolParser.ReadUInt64(stream);
								continue;
							}
						case 24:
							{
								instance.LastAwardTime = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
					}
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}

		public static _DBRechargeCard DeserializeLength(Stream stream, int length, _DBRechargeCard instance)
		{
			instance.ExpireTime = default(long);
			instance.LastAwardTime = default(int);
			// Here the caller gives the byte count; the two resets still happen before the loop
			// starts.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					// A value that ran past the caller's length leaves Position beyond the limit
					// and throws.
					if (stream.Position != limit)
						throw new System.InvalidOperationException("Read past max limit");
					;
					break;
				}
				else
				{
					int num = stream.ReadByte();
					switch(num)
					{
						case -1:
							throw new EndOfStreamException();
						case 8:
							{
								instance.DataId = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
						case 16:
							{
								instance.ExpireTime = (long)ProtocolParser.ReadUInt64(stream);
								continue;
							}
						case 24:
							{
								instance.LastAwardTime = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
					}
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}

		/// <summary>
		/// An instance decoded from 08 07 serializes as 08 07 10 00 18 00, because the reset
		/// flagged ExpireTime and LastAwardTime as present.
		/// </summary>
		public static void Serialize(Stream stream, _DBRechargeCard instance)
		{
			if (instance.has_DataId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DataId);
			}
			if (instance.has_ExpireTime)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ExpireTime);
			}
			if (instance.has_LastAwardTime)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastAwardTime);
			}
		}

		public static byte[] SerializeToBytes(_DBRechargeCard instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBRechargeCard instance)
		{
			// The bytes are built first to get their count, so 08 07 10 00 18 00 goes out as 06 08
			// 07 10 00 18 00.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		// DataId
		public bool has_DataId
		{
			get
			{
				return m_isHave_DataId;
			}
		}

		public int DataId
		{
			get
			{
				return m_DataId;
			}
			set
			{
				m_DataId = value;
				m_isHave_DataId = true;
			}
		}

		// ExpireTime
		public bool has_ExpireTime
		{
			get
			{
				return m_isHave_ExpireTime;
			}
		}

		public long ExpireTime
		{
			get
			{
				return m_ExpireTime;
			}
			set
			{
				// Any assignment, including the 0 written by the deserialize resets, marks
				// ExpireTime present.
				m_ExpireTime = value;
				m_isHave_ExpireTime = true;
			}
		}

		// LastAwardTime
		public bool has_LastAwardTime
		{
			get
			{
				return m_isHave_LastAwardTime;
			}
		}

		public int LastAwardTime
		{
			get
			{
				return m_LastAwardTime;
			}
			set
			{
				m_LastAwardTime = value;
				m_isHave_LastAwardTime = true;
			}
		}
	}
}
