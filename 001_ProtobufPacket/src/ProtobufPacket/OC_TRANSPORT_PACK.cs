/*
 * Wraps an opaque byte payload with a 64-bit id and an integer number. These are protobuf fields 1
 * (varint), 2 (varint) and 3 (length-delimited). Stream readers fill the instance through the
 * setters, which raise presence flags, and differ only in where they stop; a repeated field
 * overwrites the earlier value. Serialize writes guid and packId according to their flags, but
 * writes packBuf whenever it is non-null. Overloads without an instance create one, and the
 * byte-array overloads wrap the buffer in a MemoryStream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
        [System.Serializable]
	public class OC_TRANSPORT_PACK
	{
		
		/// <summary>
		/// Presence flags raised by the setters. Nothing clears them.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
		private bool m_isHave_packId;
		private int m_packId;
		private bool m_isHave_packBuf;
		private byte[] m_packBuf;
		public OC_TRANSPORT_PACK()
		{
		}

		public static OC_TRANSPORT_PACK Deserialize(Stream stream)
		{
			OC_TRANSPORT_PACK instance = new OC_TRANSPORT_PACK();
			OC_TRANSPORT_PACK.Deserialize(stream, instance);
			return instance;
		}

		public static OC_TRANSPORT_PACK DeserializeLengthDelimited(Stream stream)
		{
			OC_TRANSPORT_PACK instance = new OC_TRANSPORT_PACK();
			OC_TRANSPORT_PACK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static OC_TRANSPORT_PACK DeserializeLength(Stream stream, int length)
		{
			OC_TRANSPORT_PACK instance = new OC_TRANSPORT_PACK();
			OC_TRANSPORT_PACK.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static OC_TRANSPORT_PACK Deserialize(byte[] buffer)
		{
			OC_TRANSPORT_PACK instance = new OC_TRANSPORT_PACK();
			using (MemoryStream stream = new MemoryStream(buffer))
				OC_TRANSPORT_PACK.Deserialize(stream, instance);
			return instance;
		}

		public static OC_TRANSPORT_PACK Deserialize(byte[] buffer, OC_TRANSPORT_PACK instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
				OC_TRANSPORT_PACK.Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream, so bytes that follow this message in the same stream would be
		/// parsed as more of its fields.
		/// </summary>
		public static OC_TRANSPORT_PACK Deserialize(Stream stream, OC_TRANSPORT_PACK instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					return instance;
				case 8:
					// guid keeps all 64 bits of its varint. packId, by contrast, is cut to the low
					// 32 bits.
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.packId = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				// Key 26 is field 3 with wire type 2 (3 << 3 | 2). It is followed by a varint byte
				// count and then that many bytes.
				case 26:
					instance.packBuf = ProtocolParser.ReadBytes(stream);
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

		public static OC_TRANSPORT_PACK DeserializeLengthDelimited(Stream stream, OC_TRANSPORT_PACK instance)
		{
			long num1 = (long) ProtocolParser.ReadUInt32(stream);
			// The end is absolute: a prefix of 7 read so that Position is 2 sets the limit to 9.
			long num2 = stream.Position + num1;
			while (stream.Position < num2)
			{
				int num3 = stream.ReadByte();
				if (num3 == -1)
					throw new EndOfStreamException();
				switch (num3)
				{
				case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.packId = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					instance.packBuf = ProtocolParser.ReadBytes(stream);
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

		public static OC_TRANSPORT_PACK DeserializeLength(Stream stream, int length, OC_TRANSPORT_PACK instance)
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
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.packId = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					instance.packBuf = ProtocolParser.ReadBytes(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num2, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// A field whose body ran past the limit leaves Position beyond it. That case throws
			// rather than returning a partly read message.
			if (stream.Position != num)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// For guid 1, packId 2 and a one-byte packBuf holding AA, the output is 08 01 10 02 1A 01
		/// AA. Fields are written in field-number order.
		/// </summary>
		public static void Serialize(Stream stream, OC_TRANSPORT_PACK instance)
		{
			if (instance.has_guid)
			{
				stream.WriteByte((byte) 8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
			if (instance.has_packId)
			{
				stream.WriteByte((byte) 16);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.packId);
			}
			// This test uses null rather than has_packBuf. Assigning null raises the flag yet
			// omits field 3, while an empty array is written as 1A 00.
			if (instance.packBuf == null)
				return;
			stream.WriteByte((byte) 26);
			ProtocolParser.WriteBytes(stream, instance.packBuf);
		}

		public static byte[] SerializeToBytes(OC_TRANSPORT_PACK instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				OC_TRANSPORT_PACK.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, OC_TRANSPORT_PACK instance)
		{
			byte[] buffer = OC_TRANSPORT_PACK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_guid
		{
			get
			{
				return this.m_isHave_guid;
			}
		}

		public ulong guid
		{
			get
			{
				return this.m_guid;
			}
			set
			{
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}

		public bool has_packId
		{
			get
			{
				return this.m_isHave_packId;
			}
		}

		public int packId
		{
			get
			{
				return this.m_packId;
			}
			set
			{
				this.m_packId = value;
				this.m_isHave_packId = true;
			}
		}

		public bool has_packBuf
		{
			get
			{
				return this.m_isHave_packBuf;
			}
		}

		public byte[] packBuf
		{
			get
			{
				return this.m_packBuf;
			}
			set
			{
				// Stores the caller's array itself, so later changes to that array show up in what
				// Serialize writes.
				this.m_packBuf = value;
				this.m_isHave_packBuf = true;
			}
		}
	}
}
