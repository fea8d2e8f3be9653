/*
 * Holds one optional integer, newline, and converts it to and from the Protocol Buffers wire
 * format as field 1, encoded as a varint. Every reader goes through one of three parsing loops:
 * Deserialize reads until the stream ends, DeserializeLength stops after a byte count the caller
 * gives, and DeserializeLengthDelimited first reads a varint byte count and then works like
 * DeserializeLength. On the writing side, SerializeLengthDelimited puts the length of the
 * SerializeToBytes output in front of it. A has flag next to the value records whether newline was
 * ever assigned, and Serialize writes the value only when that flag is set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class CG_CHANGE_CHATLINE
	{
		/// <summary>
		/// Set only through the newline setter and never cleared, so it stays true after a later
		/// deserialize into the same instance, even if field 1 is absent there.
		/// </summary>
		private bool m_isHave_newline;
		private int m_newline;
		public bool has_newline
		{
			get{ return m_isHave_newline; }
		}
		public int newline
		{
			get{ return m_newline; }
			set
			{
				m_isHave_newline = true;
				m_newline = value;
			}
		}
		public static CG_CHANGE_CHATLINE Deserialize(Stream stream)
		{
			CG_CHANGE_CHATLINE instance = new CG_CHANGE_CHATLINE();
			CG_CHANGE_CHATLINE.Deserialize(stream, instance);
			return instance;
		}
		public static CG_CHANGE_CHATLINE DeserializeLengthDelimited(Stream stream)
		{
			CG_CHANGE_CHATLINE instance = new CG_CHANGE_CHATLINE();
			CG_CHANGE_CHATLINE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_CHANGE_CHATLINE DeserializeLength(Stream stream, int length)
		{
			CG_CHANGE_CHATLINE instance = new CG_CHANGE_CHATLINE();
			CG_CHANGE_CHATLINE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_CHANGE_CHATLINE Deserialize(byte[] buffer)
		{
			CG_CHANGE_CHATLINE instance = new CG_CHANGE_CHATLINE();
			using (var ms = new MemoryStream(buffer))
				CG_CHANGE_CHATLINE.Deserialize(stream: ms, instance: instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance instead of a new one, so a field absent from the buffer keeps
		/// its earlier value.
		/// </summary>
		public static CG_CHANGE_CHATLINE Deserialize(byte[] buffer, CG_CHANGE_CHATLINE instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_CHANGE_CHATLINE.Deserialize(stream: ms, instance: instance);
			return instance;
		}
		public static CG_CHANGE_CHATLINE Deserialize(Stream stream, CG_CHANGE_CHATLINE instance)
		{
			while (true)
			{
				// Byte 8 is the key for field 1 with varint wire type (1 << 3 | 0). Any other byte
				// starts a key that ReadKey decodes, possibly reading more bytes, and SkipKey then
				// skips its value. A repeated field 1 overwrites the earlier value.
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				if (num != 8)
				{
				}
				else
				{
					// The varint is read as 64 bits and truncated to int, so a negative value
					// written by Serialize comes back unchanged, while larger values keep only
					// their low 32 bits.
					instance.newline = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0u)
				{
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_CHANGE_CHATLINE DeserializeLengthDelimited(Stream stream, CG_CHANGE_CHATLINE instance)
		{
			// The count is added to the position after the prefix, so the stream must support
			// Position. For example, a prefix of 2 that ends at position 5 gives a limit of 7, and
			// the loop stops at 7.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					// A field that runs past the limit leaves the position beyond it, and this
					// error is raised instead of returning.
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
					if (num2 != 8)
					{
					}
					else
					{
						instance.newline = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		public static CG_CHANGE_CHATLINE DeserializeLength(Stream stream, int length, CG_CHANGE_CHATLINE instance)
		{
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
					if (num2 != 8)
					{
					}
					else
					{
						instance.newline = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		public static void Serialize(Stream stream, CG_CHANGE_CHATLINE instance)
		{
			if (instance.has_newline)
			{
				stream.WriteByte(8);
				// A negative int is sign-extended to ulong, so it is written as a ten-byte varint.
				// newline = 5 gives the bytes 08 05.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.newline);
			}
		}
		public static byte[] SerializeToBytes(CG_CHANGE_CHATLINE instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_CHANGE_CHATLINE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_CHATLINE instance)
		{
			byte[] buffer = CG_CHANGE_CHATLINE.SerializeToBytes(instance);
			// Writes the payload length as a varint before the payload, which is the layout
			// DeserializeLengthDelimited expects.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
