/*
 * Reads and writes a two-field protocol buffers message: an unsigned 64-bit ReceiverGuid as field
 * 1 and an int YunClass as field 2, both varint-encoded. The Deserialize overloads that take no
 * instance create one and pass it to one of three readers. Those readers differ only in where they
 * stop: at end of stream, after a varint length prefix, or after a length the caller gives.
 * Serialize writes both fields, and SerializeToBytes and SerializeLengthDelimited build on it.
 * Each property setter also raises a has_ flag, so a value that came off the wire can be told
 * apart from a default.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_AUGUR_YUN_PRESENT
	{
		
		/// <summary>
		/// Each m_isHave_ flag is set only by its property setter, and nothing clears it again; the
		/// readers go through the setters, so a field seen on the wire sets its flag.
		/// </summary>
		private bool m_isHave_ReceiverGuid;
		private ulong m_ReceiverGuid;
		private bool m_isHave_YunClass;
		private int m_YunClass;
		public CG_AUGUR_YUN_PRESENT()
		{
		}

		public static CG_AUGUR_YUN_PRESENT Deserialize(Stream stream)
		{
			CG_AUGUR_YUN_PRESENT instance = new CG_AUGUR_YUN_PRESENT();
			CG_AUGUR_YUN_PRESENT.Deserialize(stream, instance);
			return instance;
		}

		public static CG_AUGUR_YUN_PRESENT DeserializeLengthDelimited(Stream stream)
		{
			CG_AUGUR_YUN_PRESENT instance = new CG_AUGUR_YUN_PRESENT();
			CG_AUGUR_YUN_PRESENT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_AUGUR_YUN_PRESENT DeserializeLength(Stream stream, int length)
		{
			CG_AUGUR_YUN_PRESENT instance = new CG_AUGUR_YUN_PRESENT();
			CG_AUGUR_YUN_PRESENT.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_AUGUR_YUN_PRESENT Deserialize(byte[] buffer)
		{
			CG_AUGUR_YUN_PRESENT instance = new CG_AUGUR_YUN_PRESENT();
			using(MemoryStream stream = new MemoryStream(buffer))
			{
				CG_AUGUR_YUN_PRESENT.Deserialize(stream, instance);
			}
			return instance;
		}

		public static CG_AUGUR_YUN_PRESENT Deserialize(byte[] buffer, CG_AUGUR_YUN_PRESENT instance)
		{
			using(MemoryStream stream = new MemoryStream(buffer))
			{
				CG_AUGUR_YUN_PRESENT.Deserialize(stream, instance);
			}
			return instance;
		}

		/// <summary>
		/// Treats everything up to the end of the stream as one message, so ReadByte returning -1
		/// is the normal end here and not an error. Fields are written into the given instance,
		/// overwriting earlier values.
		/// </summary>
		public static CG_AUGUR_YUN_PRESENT Deserialize(Stream stream, CG_AUGUR_YUN_PRESENT instance)
		{
			while(true)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				switch(num)
				{
					// A tag byte is (field << 3) | wire type, so 8 is field 1 as a varint and 16
					// is field 2 as a varint.
					case 8:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;

					case 16:
						instance.YunClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte starts a key for a field this class does not know. ReadKey
				// decodes the whole key from that byte, and SkipKey steps over its payload, so
				// messages with extra fields still parse.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The first varint gives the body length, and the loop ends exactly there. For example, a
		/// prefix of 4 read with Position ending at 10 gives a limit of 14. If a field read goes
		/// past 14, the method throws, and running out of bytes before 14 throws
		/// EndOfStreamException. The stream must report Position.
		/// </summary>
		public static CG_AUGUR_YUN_PRESENT DeserializeLengthDelimited(Stream stream, CG_AUGUR_YUN_PRESENT instance)
		{
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while(true)
			{
				if(stream.Position >= num)
				{
					if(stream.Position == num)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch(num2)
				{
					case 8:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;

					case 16:
						instance.YunClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, but the caller gives the byte count and
		/// no prefix is read from the stream.
		/// </summary>
		public static CG_AUGUR_YUN_PRESENT DeserializeLength(Stream stream, int length, CG_AUGUR_YUN_PRESENT instance)
		{
			long num = stream.Position + length;
			while(true)
			{
				if(stream.Position >= num)
				{
					if(stream.Position == num)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num2 = stream.ReadByte();
				if(num2 == -1)
					throw new System.IO.EndOfStreamException();
				switch(num2)
				{
					case 8:
						instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;

					case 16:
						instance.YunClass = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num2, stream);
				uint field = key.Field;
				if(field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Writes both fields whatever the has_ flags say, so an unset value goes out as 0. A
		/// negative YunClass is sign-extended by the ulong cast into a 10-byte varint, and the
		/// (int) cast in the readers turns it back into the same negative number.
		/// </summary>
		public static void Serialize(Stream stream, CG_AUGUR_YUN_PRESENT instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.YunClass);
		}

		public static byte[] SerializeToBytes(CG_AUGUR_YUN_PRESENT instance)
		{
			using(MemoryStream memoryStream = new MemoryStream())
			{
				CG_AUGUR_YUN_PRESENT.Serialize(memoryStream, instance);
				return memoryStream.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a temporary array first so its length can be written as the varint prefix
		/// that DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_YUN_PRESENT instance)
		{
			byte[] array = CG_AUGUR_YUN_PRESENT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)array.Length);
			stream.Write(array, 0, array.Length);
		}

		public bool has_ReceiverGuid
		{
			get
			{
				return this.m_isHave_ReceiverGuid;
			}
		}

		/// <summary>
		/// The setter is the only place the matching has_ flag becomes true.
		/// </summary>
		public ulong ReceiverGuid
		{
			get
			{
				return this.m_ReceiverGuid;
			}
			set
			{
				this.m_ReceiverGuid = value;
				this.m_isHave_ReceiverGuid = true;
			}
		}

		public bool has_YunClass
		{
			get
			{
				return this.m_isHave_YunClass;
			}
		}

		public int YunClass
		{
			get
			{
				return this.m_YunClass;
			}
			set
			{
				this.m_YunClass = value;
				this.m_isHave_YunClass = true;
			}
		}

	}
}
