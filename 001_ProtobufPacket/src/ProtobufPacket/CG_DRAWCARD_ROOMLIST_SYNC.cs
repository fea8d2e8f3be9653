/*
 * Encodes and decodes a one-field protobuf message whose only field, number 1, is the integer
 * RoomType, using the SilentOrbit ProtocolParser varint helpers. Every Deserialize overload leads
 * into one of three loops, which differ only in where they stop: at the end of the stream, at a
 * varint length prefix, or after a length the caller gives. Serialize writes the field, and
 * SerializeToBytes and SerializeLengthDelimited wrap it to produce a byte array or a
 * length-prefixed record.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
	[Serializable]
	public class CG_DRAWCARD_ROOMLIST_SYNC
	{
		/// <summary>
		/// Only the RoomType setter raises this flag, whether it runs during decoding or from a
		/// caller; Serialize never reads it.
		/// </summary>
		private bool m_isHave_RoomType;

		private int m_RoomType;

		public bool has_RoomType
		{
			get
			{
				return this.m_isHave_RoomType;
			}
		}

		public int RoomType
		{
			get
			{
				return this.m_RoomType;
			}
			set
			{
				this.m_RoomType = value;
				this.m_isHave_RoomType = true;
			}
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC Deserialize(Stream stream)
		{
			CG_DRAWCARD_ROOMLIST_SYNC cG_DRAWCARD_ROOMLIST_SYNC = new CG_DRAWCARD_ROOMLIST_SYNC();
			CG_DRAWCARD_ROOMLIST_SYNC.Deserialize(stream, cG_DRAWCARD_ROOMLIST_SYNC);
			return cG_DRAWCARD_ROOMLIST_SYNC;
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC DeserializeLengthDelimited(Stream stream)
		{
			CG_DRAWCARD_ROOMLIST_SYNC cG_DRAWCARD_ROOMLIST_SYNC = new CG_DRAWCARD_ROOMLIST_SYNC();
			CG_DRAWCARD_ROOMLIST_SYNC.DeserializeLengthDelimited(stream, cG_DRAWCARD_ROOMLIST_SYNC);
			return cG_DRAWCARD_ROOMLIST_SYNC;
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC DeserializeLength(Stream stream, int length)
		{
			CG_DRAWCARD_ROOMLIST_SYNC cG_DRAWCARD_ROOMLIST_SYNC = new CG_DRAWCARD_ROOMLIST_SYNC();
			CG_DRAWCARD_ROOMLIST_SYNC.DeserializeLength(stream, length, cG_DRAWCARD_ROOMLIST_SYNC);
			return cG_DRAWCARD_ROOMLIST_SYNC;
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC Deserialize(byte[] buffer)
		{
			CG_DRAWCARD_ROOMLIST_SYNC cG_DRAWCARD_ROOMLIST_SYNC = new CG_DRAWCARD_ROOMLIST_SYNC();
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				CG_DRAWCARD_ROOMLIST_SYNC.Deserialize(memoryStream, cG_DRAWCARD_ROOMLIST_SYNC);
			}
			return cG_DRAWCARD_ROOMLIST_SYNC;
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC Deserialize(byte[] buffer, CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			using (MemoryStream memoryStream = new MemoryStream(buffer))
			{
				CG_DRAWCARD_ROOMLIST_SYNC.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so the whole rest of the stream is taken as
		/// this message. Byte 8 is field 1 with varint wire type. Any other key is decoded in full,
		/// refused if its field number is 0, and otherwise skipped by its wire type, so a field 1
		/// that arrives with another wire type is dropped.
		/// </summary>
		public static CG_DRAWCARD_ROOMLIST_SYNC Deserialize(Stream stream, CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					return instance;
				default:
				{
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				case 8:
					// Example: bytes 08 96 01 give varint 150. A negative RoomType travels as a
					// 10-byte 64-bit varint, and the int cast truncates it back, so -1 survives
					// the round trip.
					instance.RoomType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			// The limit is the position just after the varint prefix plus the prefix value: a
			// prefix of 3 that ends at position 10 gives limit 13. Position needs a seekable
			// stream.
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message, while passing it means a value
				// ran over the declared length; reaching end of stream before the limit throws
				// rather than returning a partial message.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
				case -1:
					throw new EndOfStreamException();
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
				case 8:
					instance.RoomType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			return instance;
		}

		public static CG_DRAWCARD_ROOMLIST_SYNC DeserializeLength(Stream stream, int length, CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				switch (num2)
				{
				case -1:
					throw new EndOfStreamException();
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
				case 8:
					instance.RoomType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			return instance;
		}

		public static void Serialize(Stream stream, CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			// Field 1 is written even when has_RoomType is false, so an unset instance encodes as
			// 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RoomType);
		}

		public static byte[] SerializeToBytes(CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			byte[] result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				CG_DRAWCARD_ROOMLIST_SYNC.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_ROOMLIST_SYNC instance)
		{
			// The body is built in full first because its byte count has to come before it as a
			// varint.
			byte[] array = CG_DRAWCARD_ROOMLIST_SYNC.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
