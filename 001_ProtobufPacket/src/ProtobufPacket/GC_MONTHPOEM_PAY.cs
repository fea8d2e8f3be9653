/*
 * Carries one optional 32-bit integer as protobuf field 1, encoded as a varint. The stream readers
 * differ only in where they stop: end of stream, a varint length prefix, or a given length. They
 * fill the instance through the payEndTime setter, which also raises its presence flag. Serialize
 * writes the field only when that flag is set. Overloads without an instance create one and defer
 * to these readers.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
        [System.Serializable]
	public class GC_MONTHPOEM_PAY
	{
		
		/// <summary>
		/// Presence flag raised by the payEndTime setter. Nothing clears it, so once the value is
		/// set on an instance, even to 0, it is always serialized.
		/// </summary>
		private bool m_isHave_payEndTime;
		private int m_payEndTime;
		public GC_MONTHPOEM_PAY()
		{
		}

		public static GC_MONTHPOEM_PAY Deserialize(Stream stream)
		{
			GC_MONTHPOEM_PAY instance = new GC_MONTHPOEM_PAY();
			GC_MONTHPOEM_PAY.Deserialize(stream, instance);
			return instance;
		}

		public static GC_MONTHPOEM_PAY DeserializeLengthDelimited(Stream stream)
		{
			GC_MONTHPOEM_PAY instance = new GC_MONTHPOEM_PAY();
			GC_MONTHPOEM_PAY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_MONTHPOEM_PAY DeserializeLength(Stream stream, int length)
		{
			GC_MONTHPOEM_PAY instance = new GC_MONTHPOEM_PAY();
			GC_MONTHPOEM_PAY.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_MONTHPOEM_PAY Deserialize(byte[] buffer)
		{
			GC_MONTHPOEM_PAY instance = new GC_MONTHPOEM_PAY();
			using (MemoryStream stream = new MemoryStream(buffer))
				GC_MONTHPOEM_PAY.Deserialize(stream, instance);
			return instance;
		}

		public static GC_MONTHPOEM_PAY Deserialize(byte[] buffer, GC_MONTHPOEM_PAY instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
				GC_MONTHPOEM_PAY.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// When an instance is reused, a value from an earlier read survives if the new stream
		/// lacks field 1. If field 1 appears twice, the last occurrence wins.
		/// </summary>
		public static GC_MONTHPOEM_PAY Deserialize(Stream stream, GC_MONTHPOEM_PAY instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					return instance;
				// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). The varint is cut to its
				// low 32 bits, so 0xFFFFFFFFFFFFFFFF reads back as -1.
				case 8:
					instance.payEndTime = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}

		public static GC_MONTHPOEM_PAY DeserializeLengthDelimited(Stream stream, GC_MONTHPOEM_PAY instance)
		{
			long num1 = (long) ProtocolParser.ReadUInt32(stream);
			long num2 = stream.Position + num1;
			// The loop stops at the absolute end position taken from the prefix. A field that
			// crosses that position is caught by the check after the loop.
			while (stream.Position < num2)
			{
				int num3 = stream.ReadByte();
				if (num3 == -1)
					throw new EndOfStreamException();
				switch (num3)
				{
				case 8:
					instance.payEndTime = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num3, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != num2)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_MONTHPOEM_PAY DeserializeLength(Stream stream, int length, GC_MONTHPOEM_PAY instance)
		{
			long num = stream.Position + (long) length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new EndOfStreamException();
				switch (num2)
				{
				case 8:
					instance.payEndTime = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num2, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != num)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// The ulong cast sign-extends a negative payEndTime, so -1 is written as a ten-byte
		/// varint. A value of 300 is written as 08 AC 02.
		/// </summary>
		public static void Serialize(Stream stream, GC_MONTHPOEM_PAY instance)
		{
			if (!instance.has_payEndTime)
				return;
			stream.WriteByte((byte) 8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.payEndTime);
		}

		public static byte[] SerializeToBytes(GC_MONTHPOEM_PAY instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				GC_MONTHPOEM_PAY.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_MONTHPOEM_PAY instance)
		{
			byte[] buffer = GC_MONTHPOEM_PAY.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_payEndTime
		{
			get
			{
				return this.m_isHave_payEndTime;
			}
		}

		public int payEndTime
		{
			get
			{
				return this.m_payEndTime;
			}
			set
			{
				this.m_payEndTime = value;
				this.m_isHave_payEndTime = true;
			}
		}
	}
}
