/*
 * Encodes and decodes a protocol-buffers message holding one optional unsigned 64-bit card id as
 * field 1, with varints handled by SilentOrbit's ProtocolParser. The Deserialize overloads read to
 * the end of the stream, while DeserializeLength and DeserializeLengthDelimited stop at a byte
 * limit. SerializeLengthDelimited writes the varint size prefix that those limited readers expect.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	using SilentOrbit.ProtocolBuffers;
	
	[System.Serializable]
	public class CG_UNUSE_QUARTZ_SCHEME
	{
		
		/// <summary>
		/// Set by the cardGuid setter and never cleared, so Serialize writes the id whenever it was
		/// assigned, including 0.
		/// </summary>
		private bool m_isHave_cardGuid;
		private ulong m_cardGuid;
		
		public CG_UNUSE_QUARTZ_SCHEME()
		{
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME Deserialize(Stream stream)
		{
			CG_UNUSE_QUARTZ_SCHEME instance = new CG_UNUSE_QUARTZ_SCHEME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream)
		{
			CG_UNUSE_QUARTZ_SCHEME instance = new CG_UNUSE_QUARTZ_SCHEME();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME DeserializeLength(Stream stream, int length)
		{
			CG_UNUSE_QUARTZ_SCHEME instance = new CG_UNUSE_QUARTZ_SCHEME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME Deserialize(byte[] buffer)
		{
			CG_UNUSE_QUARTZ_SCHEME instance = new CG_UNUSE_QUARTZ_SCHEME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME Deserialize(byte[] buffer, CG_UNUSE_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so it consumes the whole remaining stream. Empty input
		/// leaves has_cardGuid false.
		/// </summary>
		public static CG_UNUSE_QUARTZ_SCHEME Deserialize(Stream stream, CG_UNUSE_QUARTZ_SCHEME instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Key 8 is field 1 with varint wire type; the value is used as a full
						// ulong, and a repeated field keeps the last value.
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown keys are decoded in full and their payload skipped. Field 0
						// cannot appear in valid protobuf, so it stops parsing with an exception.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream, CG_UNUSE_QUARTZ_SCHEME instance)
		{
			// Reads the varint byte count that SerializeLengthDelimited places before the body.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_UNUSE_QUARTZ_SCHEME DeserializeLength(Stream stream, int length, CG_UNUSE_QUARTZ_SCHEME instance)
		{
			// Needs a stream with Position. Example: Position 0 and length 3 give limit 3; after
			// bytes 8, 0xAC, 0x02 the loop ends at exactly 3, and it throws if a field ran past
			// it.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Data ending before the limit means the message was truncated.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.cardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_UNUSE_QUARTZ_SCHEME instance)
		{
			if(instance.has_cardGuid)
			{
				// Key 8 marks field 1 as a varint.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.cardGuid);
			}
		}
		
		public static byte[] SerializeToBytes(CG_UNUSE_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_UNUSE_QUARTZ_SCHEME instance)
		{
			// The body is built first because its size must come first. Example: cardGuid 300
			// gives body 8, 0xAC, 0x02, so the output is 3, 8, 0xAC, 0x02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_cardGuid
		{
			get{ return m_isHave_cardGuid; }
		}
		public ulong cardGuid
		{
			get { return m_cardGuid; }
			set
			{
				m_cardGuid = value;
				m_isHave_cardGuid = true;
			}
		}
	}
}
