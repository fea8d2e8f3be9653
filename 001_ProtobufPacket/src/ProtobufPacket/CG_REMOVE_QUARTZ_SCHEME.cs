/*
 * Encodes and decodes a protocol-buffers message holding one optional int scheme id as field 1. It
 * uses SilentOrbit's ProtocolParser for varints and for skipping unknown fields. The Deserialize
 * overloads read to the end of the stream, while DeserializeLength and DeserializeLengthDelimited
 * stop at a byte limit. SerializeLengthDelimited writes the varint size prefix that those limited
 * readers expect.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	using SilentOrbit.ProtocolBuffers;
	
	[System.Serializable]
	public class CG_REMOVE_QUARTZ_SCHEME
	{
		
		/// <summary>
		/// Set by the schemeId setter and never cleared, so it tells Serialize whether to write the
		/// field even when the id is 0.
		/// </summary>
		private bool m_isHave_schemeId;
		private int m_schemeId;
		
		public CG_REMOVE_QUARTZ_SCHEME()
		{
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME Deserialize(Stream stream)
		{
			CG_REMOVE_QUARTZ_SCHEME instance = new CG_REMOVE_QUARTZ_SCHEME();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream)
		{
			CG_REMOVE_QUARTZ_SCHEME instance = new CG_REMOVE_QUARTZ_SCHEME();
			DeserializeLengthDelimited(stream,instance);
			return instance;
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME DeserializeLength(Stream stream, int length)
		{
			CG_REMOVE_QUARTZ_SCHEME instance = new CG_REMOVE_QUARTZ_SCHEME();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME Deserialize(byte[] buffer)
		{
			CG_REMOVE_QUARTZ_SCHEME instance = new CG_REMOVE_QUARTZ_SCHEME();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME Deserialize(byte[] buffer, CG_REMOVE_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so it takes the rest of the stream. Empty input leaves
		/// has_schemeId false, and a repeated field 1 keeps the last value.
		/// </summary>
		public static CG_REMOVE_QUARTZ_SCHEME Deserialize(Stream stream, CG_REMOVE_QUARTZ_SCHEME instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Key 8 is field 1 with varint wire type. The 64-bit value is truncated to
						// int, which reverses the sign extension in Serialize: -1 travels as ten
						// bytes and casts back to -1.
						instance.schemeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Other keys are read in full and their payload skipped, so unknown fields
						// are tolerated. Field 0 is invalid in protobuf and aborts parsing.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME DeserializeLengthDelimited(Stream stream, CG_REMOVE_QUARTZ_SCHEME instance)
		{
			// Reads the varint byte count written by SerializeLengthDelimited.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_REMOVE_QUARTZ_SCHEME DeserializeLength(Stream stream, int length, CG_REMOVE_QUARTZ_SCHEME instance)
		{
			// Needs a seekable stream. Example: Position 2 and length 2 give limit 4; after bytes
			// 8, 5 the loop ends at exactly 4, and it throws if a field overran the limit.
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
						instance.schemeId = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, CG_REMOVE_QUARTZ_SCHEME instance)
		{
			// An assigned id of 0 is still written, as bytes 8, 0.
			if(instance.has_schemeId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.schemeId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REMOVE_QUARTZ_SCHEME instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_REMOVE_QUARTZ_SCHEME instance)
		{
			// The body is serialized first to learn its size. Example: schemeId 5 gives body 8, 5,
			// so the output is 2, 8, 5.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_schemeId
		{
			get{ return m_isHave_schemeId; }
		}
		public int schemeId
		{
			get { return m_schemeId; }
			set
			{
				m_schemeId = value;
				m_isHave_schemeId = true;
			}
		}
	}
}
