/*
 * Encodes and decodes a two-integer message in protobuf wire format, with ExchangeId as field 1
 * and ExchangeCount as field 2, both varints. Each setter records presence in a flag, and
 * Serialize writes only the fields whose flag is set. The decoders differ only in where they stop.
 * The plain one reads to the end of the stream, the length-delimited one first reads a varint byte
 * count, and DeserializeLength takes that count from the caller. All three share one per-key
 * switch and fill the instance they are given.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_FESTIVAL_EXCHANGE
	{
	
		public CG_FESTIVAL_EXCHANGE()
		{
		}
	
		/// <summary>
		/// Presence flag that only the ExchangeId setter turns on and nothing turns off, so an
		/// explicitly set 0 is still serialized while a never-set field is omitted.
		/// </summary>
		private bool m_isHave_ExchangeId = false;
		private int m_ExchangeId = default(int);
		public bool has_ExchangeId
		{
			get { return m_isHave_ExchangeId; }
		}
		public int ExchangeId
		{
			get { return m_ExchangeId; }
			set
			{
				m_ExchangeId = value;
				m_isHave_ExchangeId = true;
			}
		}
	
		private bool m_isHave_ExchangeCount = false;
		private int m_ExchangeCount = default(int);
		public bool has_ExchangeCount
		{
			get { return m_isHave_ExchangeCount; }
		}
		public int ExchangeCount
		{
			get { return m_ExchangeCount; }
			set
			{
				m_ExchangeCount = value;
				m_isHave_ExchangeCount = true;
			}
		}
	
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this message alone, with no length
		/// prefix and nothing after it.
		/// </summary>
		public static CG_FESTIVAL_EXCHANGE Deserialize(Stream stream)
		{
			CG_FESTIVAL_EXCHANGE instance = new CG_FESTIVAL_EXCHANGE();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static CG_FESTIVAL_EXCHANGE DeserializeLengthDelimited(Stream stream)
		{
			CG_FESTIVAL_EXCHANGE instance = new CG_FESTIVAL_EXCHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FESTIVAL_EXCHANGE DeserializeLength(Stream stream, int length)
		{
			CG_FESTIVAL_EXCHANGE instance = new CG_FESTIVAL_EXCHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static CG_FESTIVAL_EXCHANGE Deserialize(byte[] buffer)
		{
			CG_FESTIVAL_EXCHANGE instance = new CG_FESTIVAL_EXCHANGE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_FESTIVAL_EXCHANGE Deserialize(byte[] buffer, CG_FESTIVAL_EXCHANGE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CG_FESTIVAL_EXCHANGE Deserialize(Stream stream, CG_FESTIVAL_EXCHANGE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0, that is (1 << 3) | 0. The 64-bit varint
					// is cast down to its low 32 bits, which turns a sign-extended negative back
					// into the original int.
					case 8:
						instance.ExchangeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
						instance.ExchangeCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other byte starts a key this class does not handle; ReadKey is given
						// the byte already consumed so it can finish a multi-byte key.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protobuf, so a zero field means the read
						// has fallen out of step with the data.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
	
		public static CG_FESTIVAL_EXCHANGE DeserializeLengthDelimited(Stream stream, CG_FESTIVAL_EXCHANGE instance)
		{
			// Turns the varint length prefix into an absolute end position, which needs a stream
			// whose Position can be read.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ExchangeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
						instance.ExchangeCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static CG_FESTIVAL_EXCHANGE DeserializeLength(Stream stream, int length, CG_FESTIVAL_EXCHANGE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ExchangeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
						instance.ExchangeCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// For ExchangeId 3 and ExchangeCount 5 this writes 08 03 10 05; a negative value is
		/// sign-extended to 64 bits and takes ten varint bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_FESTIVAL_EXCHANGE instance)
		{
			if(instance.has_ExchangeId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ExchangeId);
			}
			if(instance.has_ExchangeCount)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ExchangeCount);
			}
		}
		
		public static byte[] SerializeToBytes(CG_FESTIVAL_EXCHANGE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first because its length must come before it, so the example
		/// above becomes 04 08 03 10 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_FESTIVAL_EXCHANGE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
