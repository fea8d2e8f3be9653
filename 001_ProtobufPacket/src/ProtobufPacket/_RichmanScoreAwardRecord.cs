/*
 * Holds an award record with AwardId (field 1) and Count (field 2), both ints carried as protobuf
 * varints, plus has_ flags that record which fields were assigned. Decoding reads one key byte at
 * a time, matches keys 8 and 16, and skips any other field through ProtocolParser. The three loops
 * differ only in whether the message ends at the end of the stream, at a varint length prefix, or
 * at a length the caller gives. Serialize writes only the flagged fields, AwardId before Count, so
 * a new instance with nothing assigned serializes to no bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _RichmanScoreAwardRecord
	{
		#region Optional Field : AwardId
		/// <summary>
		/// Set by the AwardId setter and never cleared, so an AwardId assigned 0 is still written.
		/// </summary>
		private bool m_isHave_AwardId = false;
		private int m_AwardId;
		public bool has_AwardId
		{
			get { return m_isHave_AwardId; }
		}
		public int AwardId
		{
			get { return m_AwardId; }
			set { m_AwardId = value; m_isHave_AwardId = true; }
		}
		#endregion
		#region Optional Field : Count
		/// <summary>
		/// Follows the same rule as has_AwardId: any assignment to Count, including 0, makes
		/// Serialize write field 2.
		/// </summary>
		private bool m_isHave_Count = false;
		private int m_Count;
		public bool has_Count
		{
			get { return m_isHave_Count; }
		}
		public int Count
		{
			get { return m_Count; }
			set { m_Count = value; m_isHave_Count = true; }
		}
		#endregion
		#region Convert Method
		public static _RichmanScoreAwardRecord Deserialize(Stream stream)
		{
			_RichmanScoreAwardRecord instance = new _RichmanScoreAwardRecord();
			Deserialize(stream, instance);
			return instance;
		}

		public static _RichmanScoreAwardRecord DeserializeLengthDelimited(Stream stream)
		{
			_RichmanScoreAwardRecord instance = new _RichmanScoreAwardRecord();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _RichmanScoreAwardRecord DeserializeLength(Stream stream, int length)
		{
			_RichmanScoreAwardRecord instance = new _RichmanScoreAwardRecord();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _RichmanScoreAwardRecord Deserialize(byte[] buffer)
		{
			_RichmanScoreAwardRecord instance = new _RichmanScoreAwardRecord();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _RichmanScoreAwardRecord Deserialize(byte[] buffer, _RichmanScoreAwardRecord instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// When decoding into an existing instance, only fields found in the bytes are overwritten;
		/// the others keep their earlier values and flags.
		/// </summary>
		public static _RichmanScoreAwardRecord Deserialize(Stream stream, _RichmanScoreAwardRecord instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 = (1 << 3) | 0 and 16 = (2 << 3) | 0, the varint keys for fields 1 and 2.
					case 8:
						// ReadUInt64 returns the full varint, and the int cast keeps its low 32
						// bits, so a value written from -1 comes back as -1.
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Keys for any other field or wire type are skipped by ReadKey and SkipKey. Field
				// 0 means the reader has lost its place, so it throws.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}

		public static _RichmanScoreAwardRecord DeserializeLengthDelimited(Stream stream, _RichmanScoreAwardRecord instance)
		{
			// Example: a prefix of 4 is read, leaving the stream at 20, so the limit is 24. The
			// loop leaves exactly at 24 and throws if a value crosses it.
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
				int keyByte = stream.ReadByte();
				// Reaching the end of the stream before the limit throws instead of returning a
				// partly filled record.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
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

		public static _RichmanScoreAwardRecord DeserializeLength(Stream stream, int length, _RichmanScoreAwardRecord instance)
		{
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
						instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, _RichmanScoreAwardRecord instance)
		{
			// With AwardId 5 and Count 3 assigned, the output is 08 05 10 03: a key and a one-byte
			// varint for each field.
			if(instance.has_AwardId)
			{
				stream.WriteByte(8);
				// A negative AwardId is sign-extended to 64 bits and takes ten bytes on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
			}
			if(instance.has_Count)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
			}
		}

		/// <summary>
		/// ToArray copies only the written bytes, so a record with no flags set gives an empty
		/// array.
		/// </summary>
		public static byte[] SerializeToBytes(_RichmanScoreAwardRecord instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _RichmanScoreAwardRecord instance)
		{
			// The body is serialized first so that its byte count can be written as a varint
			// before it, the form DeserializeLengthDelimited expects.
			byte[] buffer = _RichmanScoreAwardRecord.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#endregion
	}
	
}
#pragma warning restore 1591, 0612
