/*
 * Holds one unsigned 64-bit card id and converts it to and from the protocol buffers wire format
 * through SilentOrbit's ProtocolParser, with the id carried as field 1 in varint form. Every
 * Deserialize overload ends in a loop that reads one key byte at a time and passes it to
 * ReadField, which either stores the id or skips an unknown field. The overloads differ only in
 * where reading stops: at the end of the stream, at a varint length prefix, or at a byte count the
 * caller supplies.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_CARD_CALL
	{
		public bool has_CardGuid
		{
			get
			{
				return this.m_isHave_CardGuid;
			}
		}

		/// <summary>
		/// Setting the id also marks it present, and nothing here clears that flag again.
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

		public static CG_CARD_CALL Deserialize(global::System.IO.Stream stream)
		{
			CG_CARD_CALL instance = new CG_CARD_CALL();
			CG_CARD_CALL.Deserialize(stream, instance);
			return instance;
		}

		public static CG_CARD_CALL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_CARD_CALL instance = new CG_CARD_CALL();
			CG_CARD_CALL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CARD_CALL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_CARD_CALL instance = new CG_CARD_CALL();
			CG_CARD_CALL.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CARD_CALL Deserialize(byte[] buffer)
		{
			CG_CARD_CALL instance = new CG_CARD_CALL();
			// The buffer is read to its end, so it must hold exactly one message and no trailing
			// bytes from a different one.
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				CG_CARD_CALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		public static CG_CARD_CALL Deserialize(byte[] buffer, CG_CARD_CALL instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				CG_CARD_CALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// This merges into the given instance. A field that is absent keeps its earlier value, and
		/// if the id occurs twice the later value wins. Only end of stream stops the loop.
		/// </summary>
		public static CG_CARD_CALL Deserialize(global::System.IO.Stream stream, CG_CARD_CALL instance)
		{
			for (;;)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				CG_CARD_CALL.ReadField(stream, num, instance);
			}
			return instance;
		}

		public static CG_CARD_CALL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_CALL instance)
		{
			// The varint prefix becomes an absolute end offset, so the stream must report
			// Position. For example, a prefix 2 in byte 0 leaves Position at 1, which gives an end
			// of 3.
			long num = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				CG_CARD_CALL.ReadField(stream, num2, instance);
			}
			// When a field's value runs past the end offset, Position lands beyond it. That case
			// is rejected here instead of being accepted.
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static CG_CARD_CALL DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_CALL instance)
		{
			// A length of 0 reads nothing and returns the instance unchanged. A negative length
			// skips the loop and then throws below, because Position is already past the end.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				CG_CARD_CALL.ReadField(stream, num2, instance);
			}
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, CG_CARD_CALL instance)
		{
			// Key byte 8 is (field 1 << 3) | wire type 0, the single-byte form in which Serialize
			// writes the id.
			if (keyByte == 8)
			{
				instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			}
			else
			{
				// Any other byte may begin a multi-byte key, so ReadKey finishes decoding it.
				// Field 0 is invalid in protobuf. Unknown fields are skipped by wire type so that
				// the next key byte stays aligned.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

		public static void Serialize(global::System.IO.Stream stream, CG_CARD_CALL instance)
		{
			// has_CardGuid is not checked here, so an unset id goes out as 0 and encodes as the
			// two bytes 8, 0. An id of 300 encodes as 8, 172, 2.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
		}

		public static byte[] SerializeToBytes(CG_CARD_CALL instance)
		{
			byte[] result;
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				CG_CARD_CALL.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_CALL instance)
		{
			// The body is serialized into a buffer first so that its length is known for the
			// prefix. An id of 1 writes 2, 8, 1.
			byte[] array = CG_CARD_CALL.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		private bool m_isHave_CardGuid;

		private ulong m_CardGuid;
	}
}
