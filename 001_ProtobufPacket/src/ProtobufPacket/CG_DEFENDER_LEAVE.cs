/*
 * Defines a message with no fields. Every deserializer walks the wire data, skips each field it
 * meets, rejects field number 0 and returns the instance unchanged. The overloads without an
 * instance create a fresh object and pass it to the matching instance overload, and the byte-array
 * overloads wrap the buffer in a MemoryStream. Serializing writes nothing, so SerializeToBytes
 * yields an empty array and the length-delimited form is only a zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class CG_DEFENDER_LEAVE
	{
		public CG_DEFENDER_LEAVE()
		{
		}
		public static CG_DEFENDER_LEAVE Deserialize(Stream stream)
		{
			CG_DEFENDER_LEAVE instance = new CG_DEFENDER_LEAVE();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_DEFENDER_LEAVE DeserializeLengthDelimited(Stream stream)
		{
			CG_DEFENDER_LEAVE instance = new CG_DEFENDER_LEAVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_DEFENDER_LEAVE DeserializeLength(Stream stream, int length)
		{
			CG_DEFENDER_LEAVE instance = new CG_DEFENDER_LEAVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_DEFENDER_LEAVE Deserialize(byte[] buffer)
		{
			CG_DEFENDER_LEAVE instance = new CG_DEFENDER_LEAVE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_DEFENDER_LEAVE Deserialize(byte[] buffer, CG_DEFENDER_LEAVE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1, so the message is taken to run to the end of the
		/// stream. Each byte starts a key that ReadKey may extend with more bytes, and SkipKey then
		/// discards that field's value according to its wire type.
		/// </summary>
		public static CG_DEFENDER_LEAVE Deserialize(Stream stream, CG_DEFENDER_LEAVE instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				// At end of stream this break leaves only the switch; the break after the switch
				// ends the loop.
				case -1:
					break;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					// Field number 0 is not valid in protocol buffers, so a zero field is treated
					// as corrupt input and aborts the read.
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
		/// <summary>
		/// Reads a varint length, then parses until Position reaches the starting position plus
		/// that length, so the stream must support Position.
		/// </summary>
		public static CG_DEFENDER_LEAVE DeserializeLengthDelimited(Stream stream, CG_DEFENDER_LEAVE instance)
		{
			long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				// Running out of data before the announced length is an error here, unlike in the
				// unbounded Deserialize, where end of stream ends the message.
				if (num2 == -1)
				{
					throw new EndOfStreamException();
				}
				switch (num2)
				{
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
			// A field whose value runs past the limit leaves Position beyond it. For example, a
			// length of 3 followed by a field that ends 5 bytes in stops the loop at start+5,
			// which is not start+3, so this throws.
			if (stream.Position != num)
			{
				throw new InvalidOperationException("Read past max limit");
			}
			return instance;
		}
		public static CG_DEFENDER_LEAVE DeserializeLength(Stream stream, int length, CG_DEFENDER_LEAVE instance)
		{
			// Works like the length-delimited form, but the caller supplies the length instead of
			// reading it from the stream.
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
		/// <summary>
		/// Writes nothing, because the message has no fields to emit.
		/// </summary>
		public static void Serialize(Stream stream, CG_DEFENDER_LEAVE instance)
		{
		}
		public static byte[] SerializeToBytes(CG_DEFENDER_LEAVE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// With the empty payload this writes a single byte, the varint 0.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_DEFENDER_LEAVE instance)
		{
			byte[] array = CG_DEFENDER_LEAVE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}
	}
}
