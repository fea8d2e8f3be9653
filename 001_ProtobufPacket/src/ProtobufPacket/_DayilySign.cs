/*
 * Holds one day's sign-in entry with fields TableID (1), Award (2) and LoginTime (3), each read
 * and written as a protobuf varint. The three decode loops read key bytes one at a time, match the
 * single-byte keys of these fields and skip any other field through ProtocolParser; they differ
 * only in how the end of the message is found. Each decode first sets LoginTime to 0 through its
 * setter, so has_LoginTime is true after any decode, even when field 3 was absent. Serialize
 * writes only the fields whose has_ flag is set, in field-number order. _RegressionDayilySign
 * reads and writes this type as the length-prefixed items of its list.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _DayilySign
	{
		// What the Award field holds: the day is not reached yet, its award can be taken, or it was taken.
		public enum _AwardState
		{
			Unqualified = 0,
			Available = 1,
			Receive = 2,
		}

		#region Optional Field : TableID
		/// <summary>
		/// Each has_ flag starts false, becomes true on the first assignment and stays true.
		/// Serialize uses the flag to decide whether to write a field, so assigning 0 still puts
		/// that field on the wire.
		/// </summary>
		private bool m_isHave_TableID = false;
		private int m_TableID;
		public bool has_TableID
		{
			get { return m_isHave_TableID; }
		}
		public int TableID
		{
			get { return m_TableID; }
			set { m_TableID = value; m_isHave_TableID = true; }
		}
		#endregion
		#region Optional Field : Award
		private bool m_isHave_Award = false;
		private int m_Award;
		public bool has_Award
		{
			get { return m_isHave_Award; }
		}
		public int Award
		{
			get { return m_Award; }
			set { m_Award = value; m_isHave_Award = true; }
		}
		#endregion
		#region Optional Field : LoginTime
		private bool m_isHave_LoginTime = false;
		private long m_LoginTime;
		public bool has_LoginTime
		{
			get { return m_isHave_LoginTime; }
		}
		public long LoginTime
		{
			get { return m_LoginTime; }
			set { m_LoginTime = value; m_isHave_LoginTime = true; }
		}
		#endregion
		#region Convert Method
		public static _DayilySign Deserialize(Stream stream)
		{
			_DayilySign instance = new _DayilySign();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DayilySign DeserializeLengthDelimited(Stream stream)
		{
			_DayilySign instance = new _DayilySign();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DayilySign DeserializeLength(Stream stream, int length)
		{
			_DayilySign instance = new _DayilySign();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DayilySign Deserialize(byte[] buffer)
		{
			_DayilySign instance = new _DayilySign();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DayilySign Deserialize(byte[] buffer, _DayilySign instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DayilySign Deserialize(Stream stream, _DayilySign instance)
		{
			// When an instance is reused, LoginTime is reset, but TableID and Award keep their
			// earlier values if the new bytes lack them.
			instance.LoginTime = (Int64)0;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Varint keys are (field << 3) | 0, so 8, 16 and 24 are fields 1, 2 and 3.
					case 8:
						// The value comes back as a ulong and is cast down to int. A negative
						// TableID is written as a sign-extended 64-bit varint and comes back as
						// 0xFFFFFFFFFFFFFFFF, whose low 32 bits cast back to -1.
						instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Award = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LoginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Keys for other fields, or for these fields with another wire type, are skipped
				// according to wire type. Field 0 cannot occur in valid data, so it is treated as
				// a misaligned stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static _DayilySign DeserializeLengthDelimited(Stream stream, _DayilySign instance)
		{
			instance.LoginTime = (Int64)0;
			// The varint prefix gives the body length counted from the byte after it. The loop
			// stops exactly at that position and throws if a value ran past it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
				break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				// Running out of bytes before the limit throws, whereas Deserialize(Stream) treats
				// the end of the stream as the end of the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Award = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LoginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static _DayilySign DeserializeLength(Stream stream, int length, _DayilySign instance)
		{
			instance.LoginTime = (Int64)0;
			// The caller gives the length, so no prefix is read and the loop ends at Position +
			// length.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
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
						instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Award = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LoginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static void Serialize(Stream stream, _DayilySign instance)
		{
			if(instance.has_TableID)
			{
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends it, so -1 is written as ten bytes while
				// small values take one. For example, 300 takes two bytes, 0xAC 0x02.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TableID);
			}
			if(instance.has_Award)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Award);
			}
			if(instance.has_LoginTime)
			{
				stream.WriteByte(24);
				// LoginTime is a long, so the cast keeps all 64 bits and a round trip through
				// ReadUInt64 is exact.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LoginTime);
			}
		}

		/// <summary>
		/// An instance with no field set yields an empty array.
		/// </summary>
		public static byte[] SerializeToBytes(_DayilySign instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DayilySign instance)
		{
			// The body is built first so that its length is known before the varint prefix is
			// written.
			byte[] buffer = _DayilySign.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#endregion
	}
	
}
#pragma warning restore 1591, 0612
