// Stand-in for the SilentOrbit protocol-buffers runtime: the wire encoding (varints, fixed 32/64, length-delimited) the generated messages call.
using System;
using System.IO;
using System.Text;

namespace SilentOrbit.ProtocolBuffers
{
	public enum Wire
	{
		Varint = 0,
		Fixed64 = 1,
		LengthDelimited = 2,
		Fixed32 = 5
	}

	public class Key
	{
		public uint Field { get; set; }
		public Wire WireType { get; set; }

		public Key(uint field, Wire wireType)
		{
			Field = field;
			WireType = wireType;
		}
	}

	public static class ProtocolParser
	{
		public static Key ReadKey(byte firstByte, Stream stream)
		{
			ulong value = firstByte;
			if ((firstByte & 0x80) != 0)
			{
				// the first byte is already taken from the stream: read the rest of the varint
				value = firstByte & 0x7FUL;
				int shift = 7;
				while (true)
				{
					int b = stream.ReadByte();
					if (b < 0)
						throw new EndOfStreamException();
					value |= (ulong)(b & 0x7F) << shift;
					if ((b & 0x80) == 0)
						break;
					shift += 7;
					if (shift >= 64)
						throw new InvalidDataException("Key varint too long");
				}
			}
			return new Key((uint)(value >> 3), (Wire)(value & 7));
		}

		public static void SkipKey(Stream stream, Key key)
		{
			switch (key.WireType)
			{
			case Wire.Varint:
				ReadUInt64(stream);
				return;
			case Wire.Fixed64:
				Skip(stream, 8);
				return;
			case Wire.LengthDelimited:
				Skip(stream, ReadUInt32(stream));
				return;
			case Wire.Fixed32:
				Skip(stream, 4);
				return;
			default:
				throw new NotSupportedException("Unknown wire type: " + key.WireType);
			}
		}

		static void Skip(Stream stream, long count)
		{
			if (stream.CanSeek)
			{
				if (stream.Position + count > stream.Length)
					throw new EndOfStreamException();
				stream.Seek(count, SeekOrigin.Current);
				return;
			}
			ReadExactly(stream, new byte[count]);
		}

		static void ReadExactly(Stream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0)
					throw new EndOfStreamException();
				read += n;
			}
		}

		public static ulong ReadUInt64(Stream stream)
		{
			ulong value = 0;
			for (int shift = 0; shift < 70; shift += 7)
			{
				int b = stream.ReadByte();
				if (b < 0)
					throw new EndOfStreamException();
				value |= (ulong)(b & 0x7F) << shift;
				if ((b & 0x80) == 0)
					return value;
			}
			throw new InvalidDataException("Varint too long");
		}

		// A 32-bit varint may come as ten bytes (a negative int sign-extended); the high bits are dropped.
		public static uint ReadUInt32(Stream stream)
		{
			return (uint)ReadUInt64(stream);
		}

		public static void WriteUInt64(Stream stream, ulong value)
		{
			while (value >= 0x80)
			{
				stream.WriteByte((byte)(value | 0x80));
				value >>= 7;
			}
			stream.WriteByte((byte)value);
		}

		public static void WriteUInt32(Stream stream, uint value)
		{
			WriteUInt64(stream, value);
		}

		public static bool ReadBool(Stream stream)
		{
			// Reads a whole varint, and any nonzero value counts as true. SilentOrbit reads a
			// single byte and rejects any value other than 0 or 1.
			return ReadUInt64(stream) != 0;
		}

		public static void WriteBool(Stream stream, bool value)
		{
			stream.WriteByte(value ? (byte)1 : (byte)0);
		}

		public static byte[] ReadBytes(Stream stream)
		{
			byte[] buffer = new byte[ReadUInt32(stream)];
			ReadExactly(stream, buffer);
			return buffer;
		}

		public static void WriteBytes(Stream stream, byte[] value)
		{
			WriteUInt32(stream, (uint)value.Length);
			stream.Write(value, 0, value.Length);
		}

		public static string ReadString(Stream stream)
		{
			return Encoding.UTF8.GetString(ReadBytes(stream));
		}
	}
}
