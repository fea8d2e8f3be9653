/*
 * Holds two optional integers, tabGiftId (field 1, tag 8) and count (field 2, tag 16), each paired
 * with a has_ flag that its setter raises. Every deserializer first assigns count = 0 through the
 * setter. After any deserialize, has_count is therefore true even when the data had no field 2,
 * and a later Serialize writes count explicitly. tabGiftId gets no such reset, so deserializing
 * into an existing instance keeps its old value when field 1 is absent. Both values are read as
 * 64-bit varints and cast to int.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class _DBQuartzGiftBasic
	{

		/// <summary>
		/// Stays false until tabGiftId is assigned, and Serialize omits field 1 while it is false.
		/// </summary>
		private bool m_isHave_tabGiftId;
		private int m_tabGiftId = default(int);
		public bool has_tabGiftId
		{
			get{ return m_isHave_tabGiftId; }
		}
		public int tabGiftId
		{
			get{ return m_tabGiftId; }
			set
			{
				m_tabGiftId = value;
				m_isHave_tabGiftId = true;
			}
		}
		private bool m_isHave_count;
		private int m_count = default(int);
		public bool has_count
		{
			get{ return m_isHave_count; }
		}
		public int count
		{
			get{ return m_count; }
			set
			{
				m_count = value;
				m_isHave_count = true;
			}
		}
		public _DBQuartzGiftBasic()
		{
		}
		public static _DBQuartzGiftBasic Deserialize(Stream stream)
		{
			_DBQuartzGiftBasic instance = new _DBQuartzGiftBasic();
			Deserialize(stream, instance);
			return instance;
		}
		public static _DBQuartzGiftBasic DeserializeLengthDelimited(Stream stream)
		{
			_DBQuartzGiftBasic instance = new _DBQuartzGiftBasic();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DBQuartzGiftBasic DeserializeLength(Stream stream, int length)
		{
			_DBQuartzGiftBasic instance = new _DBQuartzGiftBasic();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _DBQuartzGiftBasic Deserialize(byte[] buffer)
		{
			_DBQuartzGiftBasic instance = new _DBQuartzGiftBasic();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _DBQuartzGiftBasic Deserialize(byte[] buffer, _DBQuartzGiftBasic instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _DBQuartzGiftBasic Deserialize(Stream stream, _DBQuartzGiftBasic instance)
		{
			// Goes through the setter, so has_count becomes true here; a field 2 later in the data
			// overwrites the 0.
			instance.count = 0;
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					break;
				// Tag 8 is field 1, wire type 0. A negative int sent as a ten-byte varint casts
				// back to the same int.
				case 8:
					instance.tabGiftId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				break;
			}
			return instance;
		}
		public static _DBQuartzGiftBasic DeserializeLengthDelimited(Stream stream, _DBQuartzGiftBasic instance)
		{
			instance.count = 0;
			// Each deserializer repeats the zero reset before reading, so the has_count behaviour
			// is the same for every entry point.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.tabGiftId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				{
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
			if (stream.Position != num)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static _DBQuartzGiftBasic DeserializeLength(Stream stream, int length, _DBQuartzGiftBasic instance)
		{
			instance.count = 0;
			// The caller gives the length. For example, Position 100 with length 6 stops at 106,
			// and a field ending at 107 makes the final check throw.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
				case 8:
					instance.tabGiftId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.count = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				{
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
			if (stream.Position != num)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static void Serialize(Stream stream, _DBQuartzGiftBasic instance)
		{
			// Unset fields are omitted, so an instance with neither flag set serializes to zero
			// bytes.
			if (instance.has_tabGiftId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.tabGiftId);
			}
			if (instance.has_count)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
			}
		}
		public static byte[] SerializeToBytes(_DBQuartzGiftBasic instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// For example, tabGiftId 5 and count 2 give the payload 08 05 10 02, written after the
		/// length prefix 04.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBQuartzGiftBasic instance)
		{
			byte[] array = _DBQuartzGiftBasic.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
