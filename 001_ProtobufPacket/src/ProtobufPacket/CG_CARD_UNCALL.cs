/*
 * Carries a single unsigned 64-bit card id as protobuf field 1 (varint) and reads and writes it
 * with SilentOrbit's ProtocolParser. Each Deserialize overload builds or reuses an instance and
 * feeds it key bytes one by one to ReadField, which stores the id or skips fields it does not
 * know. Plain reads stop at end of stream, while the length-delimited and length-bounded reads
 * stop at a computed offset and check that they land on it exactly. Writing emits the key byte
 * followed by the value, optionally preceded by a varint byte count.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_CARD_UNCALL
	{
		public bool has_CardGuid
		{
			get
			{
				return this.m_isHave_CardGuid;
			}
		}

		/// <summary>
		/// The setter also raises the presence flag, which has_CardGuid reports and which is never
		/// reset.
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

		public static CG_CARD_UNCALL Deserialize(global::System.IO.Stream stream)
		{
			CG_CARD_UNCALL instance = new CG_CARD_UNCALL();
			CG_CARD_UNCALL.Deserialize(stream, instance);
			return instance;
		}

		public static CG_CARD_UNCALL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_CARD_UNCALL instance = new CG_CARD_UNCALL();
			CG_CARD_UNCALL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CARD_UNCALL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_CARD_UNCALL instance = new CG_CARD_UNCALL();
			CG_CARD_UNCALL.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CARD_UNCALL Deserialize(byte[] buffer)
		{
			CG_CARD_UNCALL instance = new CG_CARD_UNCALL();
			// The MemoryStream covers the whole array, so reading continues until the array's last
			// byte.
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				CG_CARD_UNCALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		public static CG_CARD_UNCALL Deserialize(byte[] buffer, CG_CARD_UNCALL instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				CG_CARD_UNCALL.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Fills the given instance without resetting it. Fields that are not in the stream keep
		/// their previous values, and a repeated id leaves the last one read.
		/// </summary>
		public static CG_CARD_UNCALL Deserialize(global::System.IO.Stream stream, CG_CARD_UNCALL instance)
		{
			for (;;)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				CG_CARD_UNCALL.ReadField(stream, num, instance);
			}
			return instance;
		}

		public static CG_CARD_UNCALL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_UNCALL instance)
		{
			// The length prefix is added to the current Position to get an end offset. For
			// example, prefix 5 read from byte 0 puts Position at 1, so reading stops at 6.
			long num = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				CG_CARD_UNCALL.ReadField(stream, num2, instance);
			}
			// Throws when the last field consumed bytes beyond the declared length.
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static CG_CARD_UNCALL DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_UNCALL instance)
		{
			// With length 0 the loop never runs and the instance returns as it was. A negative
			// length makes the check below throw.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				CG_CARD_UNCALL.ReadField(stream, num2, instance);
			}
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, CG_CARD_UNCALL instance)
		{
			// 8 is the key for field 1 with wire type 0 when it fits in one byte. The id is then
			// read as a varint.
			if (keyByte == 8)
			{
				instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			}
			else
			{
				// Other bytes go through full key decoding because a key can span several bytes. A
				// decoded field number of 0 means the stream is corrupt. Any other field is
				// skipped according to its wire type.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

		public static void Serialize(global::System.IO.Stream stream, CG_CARD_UNCALL instance)
		{
			// The id is written even when has_CardGuid is false, so a fresh instance serializes to
			// 8, 0.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
		}

		public static byte[] SerializeToBytes(CG_CARD_UNCALL instance)
		{
			byte[] result;
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				CG_CARD_UNCALL.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_UNCALL instance)
		{
			// A length prefix needs the body size in advance, hence the temporary byte array. An
			// id of 1 produces 2, 8, 1.
			byte[] array = CG_CARD_UNCALL.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		private bool m_isHave_CardGuid;

		private ulong m_CardGuid;
	}
}
