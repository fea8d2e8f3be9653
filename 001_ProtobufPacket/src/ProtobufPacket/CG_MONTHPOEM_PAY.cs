/*
 * Reads and writes a message with no fields of its own. Each deserializer walks the protobuf key
 * stream only to skip every field it meets, and the serializer writes nothing. The overloads that
 * take no instance create one, and the byte-array overloads wrap the buffer in a MemoryStream. All
 * of them then defer to one of three stream readers, which differ only in where they stop: end of
 * stream, a varint length prefix, or a caller-given length. The instance they return is the one
 * passed in, left unchanged.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
        [System.Serializable]
	public class CG_MONTHPOEM_PAY
	{
		
		public CG_MONTHPOEM_PAY()
		{
		}

		public static CG_MONTHPOEM_PAY Deserialize(Stream stream)
		{
			CG_MONTHPOEM_PAY instance = new CG_MONTHPOEM_PAY();
			CG_MONTHPOEM_PAY.Deserialize(stream, instance);
			return instance;
		}

		public static CG_MONTHPOEM_PAY DeserializeLengthDelimited(Stream stream)
		{
			CG_MONTHPOEM_PAY instance = new CG_MONTHPOEM_PAY();
			CG_MONTHPOEM_PAY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_MONTHPOEM_PAY DeserializeLength(Stream stream, int length)
		{
			CG_MONTHPOEM_PAY instance = new CG_MONTHPOEM_PAY();
			CG_MONTHPOEM_PAY.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_MONTHPOEM_PAY Deserialize(byte[] buffer)
		{
			CG_MONTHPOEM_PAY instance = new CG_MONTHPOEM_PAY();
			using (MemoryStream stream = new MemoryStream(buffer))
				CG_MONTHPOEM_PAY.Deserialize(stream, instance);
			return instance;
		}

		public static CG_MONTHPOEM_PAY Deserialize(byte[] buffer, CG_MONTHPOEM_PAY instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
				CG_MONTHPOEM_PAY.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte reports end of stream, so everything left in the stream counts as
		/// this message. Each key is decoded and its value skipped according to its wire type.
		/// </summary>
		public static CG_MONTHPOEM_PAY Deserialize(Stream stream, CG_MONTHPOEM_PAY instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					return instance;
				default:
					Key key = ProtocolParser.ReadKey((byte) num, stream);
					// A field number of 0 is never valid in protobuf. It means the stream is
					// corrupt or out of step, so the read aborts.
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}

		public static CG_MONTHPOEM_PAY DeserializeLengthDelimited(Stream stream, CG_MONTHPOEM_PAY instance)
		{
			long num1 = (long) ProtocolParser.ReadUInt32(stream);
			// The limit is an absolute position, which requires a stream whose Position can be
			// read. With a prefix of 3 read from position 0, Position becomes 1 and the limit is
			// 4.
			long num2 = stream.Position + num1;
			while (stream.Position < num2)
			{
				int num3 = stream.ReadByte();
				if (num3 == -1)
					throw new EndOfStreamException();
				switch (num3)
				{
				default:
					Key key = ProtocolParser.ReadKey((byte) num3, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// A skipped field can run past the limit, for example ending at 5 against a limit of
			// 4. That case throws instead of returning.
			if (stream.Position != num2)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_MONTHPOEM_PAY DeserializeLength(Stream stream, int length, CG_MONTHPOEM_PAY instance)
		{
			long num = stream.Position + (long) length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new EndOfStreamException();
				switch (num2)
				{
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
		/// Writes no bytes. SerializeToBytes therefore returns an empty array, and
		/// SerializeLengthDelimited writes only a length prefix of 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_MONTHPOEM_PAY instance)
		{
		}

		public static byte[] SerializeToBytes(CG_MONTHPOEM_PAY instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				CG_MONTHPOEM_PAY.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_MONTHPOEM_PAY instance)
		{
			byte[] buffer = CG_MONTHPOEM_PAY.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
