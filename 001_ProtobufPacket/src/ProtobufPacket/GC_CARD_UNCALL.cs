/*
 * Stores one unsigned 64-bit card id and converts it to and from protobuf wire data, with the id
 * in field 2 as a varint, using SilentOrbit's ProtocolParser. All Deserialize variants read key
 * bytes in a loop and dispatch each one to ReadField, which either takes the id or skips the
 * field. Unbounded reads run to end of stream, while the prefix-based and count-based reads stop
 * at an offset they compute and throw if they overshoot it. Serialize writes the key byte and the
 * varint, and SerializeLengthDelimited adds a byte-count prefix ahead of that.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_CARD_UNCALL
	{
		public bool has_CardGuid
		{
			get
			{
				return this.m_isHave_CardGuid;
			}
		}

		/// <summary>
		/// Writing the id turns on its presence flag, which is not turned off anywhere in this
		/// class.
		/// </summary>
		public ulong CardGuid
		{
			get
			{
				return this.m_CardGuid;
			}
			set
			{
				this.m_CardGuid = value;
				this.m_isHave_CardGuid = true;
			}
		}

		public static GC_CARD_UNCALL Deserialize(global::System.IO.Stream stream)
		{
			GC_CARD_UNCALL instance = new GC_CARD_UNCALL();
			GC_CARD_UNCALL.Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARD_UNCALL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CARD_UNCALL instance = new GC_CARD_UNCALL();
			GC_CARD_UNCALL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CARD_UNCALL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CARD_UNCALL instance = new GC_CARD_UNCALL();
			GC_CARD_UNCALL.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CARD_UNCALL Deserialize(byte[] buffer)
		{
			GC_CARD_UNCALL instance = new GC_CARD_UNCALL();
			// The stream spans the entire array, so any extra bytes after the message would be
			// parsed as further fields.
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				GC_CARD_UNCALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		public static GC_CARD_UNCALL Deserialize(byte[] buffer, GC_CARD_UNCALL instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				GC_CARD_UNCALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Merges into the supplied object. Fields missing from the input keep their values, and
		/// repeated ids overwrite each other so the last one read stays.
		/// </summary>
		public static GC_CARD_UNCALL Deserialize(global::System.IO.Stream stream, GC_CARD_UNCALL instance)
		{
			for (;;)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				GC_CARD_UNCALL.ReadField(stream, num, instance);
			}
			return instance;
		}

		public static GC_CARD_UNCALL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_UNCALL instance)
		{
			// The decoded length is converted into an end position relative to the current
			// Position. For example, prefix 2 read from byte 0 leaves Position at 1, which makes
			// the end 3.
			long num = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				GC_CARD_UNCALL.ReadField(stream, num2, instance);
			}
			// Reaching Position beyond the end means a field's bytes overran the declared length,
			// so this throws.
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static GC_CARD_UNCALL DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_UNCALL instance)
		{
			// length is measured from the current Position. With 0 nothing is read. A negative
			// value fails the equality check below and throws.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				GC_CARD_UNCALL.ReadField(stream, num2, instance);
			}
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_CARD_UNCALL instance)
		{
			// A single byte of 16 stands for field 2 with wire type 0, so the varint that follows
			// is the id. A byte of 8 does not match and is skipped as an unknown field.
			if (keyByte == 16)
			{
				instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			}
			else
			{
				// Multi-byte keys are completed by ReadKey. A field number of 0 is rejected as
				// corrupt data. Anything else is skipped according to its wire type so that
				// parsing can continue.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

		public static void Serialize(global::System.IO.Stream stream, GC_CARD_UNCALL instance)
		{
			// has_CardGuid is not consulted, so a default instance encodes to the two bytes 16, 0.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
		}

		public static byte[] SerializeToBytes(GC_CARD_UNCALL instance)
		{
			byte[] result;
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				GC_CARD_UNCALL.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_UNCALL instance)
		{
			// The body is built in memory so its size can be written as a varint before it. An id
			// of 300 writes 3, 16, 172, 2.
			byte[] array = GC_CARD_UNCALL.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		private bool m_isHave_CardGuid;

		private ulong m_CardGuid;
	}
}
