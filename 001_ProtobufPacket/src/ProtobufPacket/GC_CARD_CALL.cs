/*
 * Wraps one unsigned 64-bit card id that travels as protobuf field 2 in varint form and is handled
 * by SilentOrbit's ProtocolParser. Every Deserialize path loops over key bytes and hands each one
 * to ReadField, which assigns the id or skips an unrecognized field. The paths differ in their
 * stop condition: end of stream, a varint length prefix, or an explicit byte count. The latter two
 * verify that they finish exactly at the computed offset. Serialization writes the key byte and
 * the value, and its length-delimited form first writes a varint byte count of the body.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_CARD_CALL
	{
		public bool has_CardGuid
		{
			get
			{
				return this.m_isHave_CardGuid;
			}
		}

		/// <summary>
		/// Assigning the id sets the presence flag as well, and the flag stays set from then on.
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

		public static GC_CARD_CALL Deserialize(global::System.IO.Stream stream)
		{
			GC_CARD_CALL instance = new GC_CARD_CALL();
			GC_CARD_CALL.Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARD_CALL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CARD_CALL instance = new GC_CARD_CALL();
			GC_CARD_CALL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CARD_CALL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CARD_CALL instance = new GC_CARD_CALL();
			GC_CARD_CALL.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CARD_CALL Deserialize(byte[] buffer)
		{
			GC_CARD_CALL instance = new GC_CARD_CALL();
			// Because the whole array is parsed to its end, it must hold just this one message.
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				GC_CARD_CALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		public static GC_CARD_CALL Deserialize(byte[] buffer, GC_CARD_CALL instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				GC_CARD_CALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance. Values that are not in the stream remain as they were, and
		/// if the id appears more than once the final occurrence is kept.
		/// </summary>
		public static GC_CARD_CALL Deserialize(global::System.IO.Stream stream, GC_CARD_CALL instance)
		{
			for (;;)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				GC_CARD_CALL.ReadField(stream, num, instance);
			}
			return instance;
		}

		public static GC_CARD_CALL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_CALL instance)
		{
			// The end offset equals the prefix value plus the Position after the prefix. For
			// example, prefix 3 at byte 0 gives 1 + 3 = 4. This relies on a stream that supports
			// Position.
			long num = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				GC_CARD_CALL.ReadField(stream, num2, instance);
			}
			// A value that straddles the end offset leaves Position past it and is reported with
			// this exception.
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static GC_CARD_CALL DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_CALL instance)
		{
			// A length of 0 returns the instance untouched. A negative length throws at the check
			// below because Position already exceeds the target.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				GC_CARD_CALL.ReadField(stream, num2, instance);
			}
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_CARD_CALL instance)
		{
			// 16 is (field 2 << 3) | wire type 0 as a single byte. The id is field 2 here, not
			// field 1, so key byte 8 is treated as an unknown field and skipped.
			if (keyByte == 16)
			{
				instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			}
			else
			{
				// A byte other than 16 may be the first byte of a longer key, which ReadKey
				// completes. Field 0 cannot occur in valid data. Any other field is skipped by its
				// wire type.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

		public static void Serialize(global::System.IO.Stream stream, GC_CARD_CALL instance)
		{
			// The id is emitted unconditionally, so an unset instance encodes as 16, 0. An id of
			// 300 encodes as 16, 172, 2.
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
		}

		public static byte[] SerializeToBytes(GC_CARD_CALL instance)
		{
			byte[] result;
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				GC_CARD_CALL.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_CALL instance)
		{
			// Serializing into a byte array first gives the body length for the prefix. An id of 1
			// yields 2, 16, 1.
			byte[] array = GC_CARD_CALL.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		private bool m_isHave_CardGuid;

		private ulong m_CardGuid;
	}
}
