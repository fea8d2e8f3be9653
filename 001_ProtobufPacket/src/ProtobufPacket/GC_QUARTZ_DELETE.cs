/*
 * Holds two unsigned 64-bit ids, QuartzGuid as protobuf field 1 and CardGuid as field 2, both
 * varints, and converts them with SilentOrbit's ProtocolParser. Each Deserialize overload loops
 * over key bytes and passes them to ReadField, which assigns whichever id the key selects and
 * skips any other field. Reads stop at end of stream, after a varint length prefix, or after a
 * byte count given by the caller, and the bounded forms check that they end exactly on that
 * boundary. On output QuartzGuid is written every time, but CardGuid is written only when its
 * presence flag is set.
 */
using System;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_QUARTZ_DELETE
	{
		public bool has_QuartzGuid
		{
			get
			{
				return this.m_isHave_QuartzGuid;
			}
		}

		/// <summary>
		/// Setting QuartzGuid marks it present, although Serialize writes it whether or not that
		/// flag is set.
		/// </summary>
		public ulong QuartzGuid
		{
			get
			{
				return this.m_QuartzGuid;
			}
			set
			{
				this.m_QuartzGuid = value;
				this.m_isHave_QuartzGuid = true;
			}
		}

		public bool has_CardGuid
		{
			get
			{
				return this.m_isHave_CardGuid;
			}
		}

		/// <summary>
		/// Setting CardGuid sets the flag that Serialize checks before writing field 2. Since the
		/// flag is never cleared, once set the id is always emitted, even when it is 0.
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

		public static GC_QUARTZ_DELETE Deserialize(global::System.IO.Stream stream)
		{
			GC_QUARTZ_DELETE instance = new GC_QUARTZ_DELETE();
			GC_QUARTZ_DELETE.Deserialize(stream, instance);
			return instance;
		}

		public static GC_QUARTZ_DELETE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_QUARTZ_DELETE instance = new GC_QUARTZ_DELETE();
			GC_QUARTZ_DELETE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_QUARTZ_DELETE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_QUARTZ_DELETE instance = new GC_QUARTZ_DELETE();
			GC_QUARTZ_DELETE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_QUARTZ_DELETE Deserialize(byte[] buffer)
		{
			GC_QUARTZ_DELETE instance = new GC_QUARTZ_DELETE();
			// The array is consumed to its end, so it should contain this message alone.
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				GC_QUARTZ_DELETE.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		public static GC_QUARTZ_DELETE Deserialize(byte[] buffer, GC_QUARTZ_DELETE instance)
		{
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer))
			{
				GC_QUARTZ_DELETE.Deserialize(memoryStream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Does not reset the instance. Either id may be missing from the input and then keeps its
		/// prior value. If the same key appears twice, the later value replaces the earlier one.
		/// </summary>
		public static GC_QUARTZ_DELETE Deserialize(global::System.IO.Stream stream, GC_QUARTZ_DELETE instance)
		{
			for (;;)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				GC_QUARTZ_DELETE.ReadField(stream, num, instance);
			}
			return instance;
		}

		public static GC_QUARTZ_DELETE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_DELETE instance)
		{
			// The prefix value plus the Position after it gives the stop offset. For example,
			// prefix 5 at byte 0 gives 6, which fits the body 8, 5, 16, 172, 2.
			long num = (long)((ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
			num += stream.Position;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				GC_QUARTZ_DELETE.ReadField(stream, num2, instance);
			}
			// Throws when a varint crossed the declared end, which leaves Position past it.
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		public static GC_QUARTZ_DELETE DeserializeLength(global::System.IO.Stream stream, int length, GC_QUARTZ_DELETE instance)
		{
			// A length of 0 reads no fields. A negative length makes the end lie behind Position,
			// so the check below throws.
			long num = stream.Position + (long)length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				GC_QUARTZ_DELETE.ReadField(stream, num2, instance);
			}
			if (stream.Position != num)
			{
				throw new global::System.InvalidOperationException("Read past max limit");
			}
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_QUARTZ_DELETE instance)
		{
			// Byte 8 is field 1 with wire type 0 and byte 16 is field 2 with wire type 0. The
			// fields may arrive in either order.
			if (keyByte == 8)
			{
				instance.QuartzGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			}
			else if (keyByte == 16)
			{
				instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
			}
			else
			{
				// Other leading bytes are completed into a full key. Field 0 signals corrupt
				// input. Unrecognized fields are skipped by wire type, which also covers an id
				// sent with a key longer than one byte.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0U)
				{
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

		public static void Serialize(global::System.IO.Stream stream, GC_QUARTZ_DELETE instance)
		{
			// QuartzGuid is written even when unset, so an empty instance encodes as 8, 0.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.QuartzGuid);
			// Field 2 is optional on output. With QuartzGuid 5 and no CardGuid the body is 8, 5,
			// and adding CardGuid 300 extends it to 8, 5, 16, 172, 2.
			if (instance.has_CardGuid)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
			}
		}

		public static byte[] SerializeToBytes(GC_QUARTZ_DELETE instance)
		{
			byte[] result;
			using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream())
			{
				GC_QUARTZ_DELETE.Serialize(memoryStream, instance);
				result = memoryStream.ToArray();
			}
			return result;
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_QUARTZ_DELETE instance)
		{
			// Serializing to a temporary array gives the byte count for the prefix, so the
			// five-byte body above is written as 5 followed by those bytes.
			byte[] array = GC_QUARTZ_DELETE.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		private bool m_isHave_QuartzGuid;

		private ulong m_QuartzGuid;

		private bool m_isHave_CardGuid;

		private ulong m_CardGuid;
	}
}
