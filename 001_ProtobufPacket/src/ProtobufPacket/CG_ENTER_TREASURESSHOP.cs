/*
 * Decodes and encodes a message type that has no known fields. Every decoder reads each key and
 * skips that field's payload, so any bytes given for this type are consumed but none are kept, and
 * the encoder writes nothing. The overloads without an instance argument create a fresh instance
 * and pass it to the matching overload that takes one. The byte-array overloads wrap the buffer in
 * a MemoryStream and read it to its end. SerializeLengthDelimited uses SerializeToBytes, which in
 * turn uses Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_ENTER_TREASURESSHOP
	{
		
		
		public CG_ENTER_TREASURESSHOP()
		{
		}
		
		public static CG_ENTER_TREASURESSHOP Deserialize(Stream stream)
		{
			CG_ENTER_TREASURESSHOP instance = new CG_ENTER_TREASURESSHOP();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ENTER_TREASURESSHOP DeserializeLengthDelimited(Stream stream)
		{
			CG_ENTER_TREASURESSHOP instance = new CG_ENTER_TREASURESSHOP();
			
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ENTER_TREASURESSHOP DeserializeLength(Stream stream, int length)
		{
			CG_ENTER_TREASURESSHOP instance = new CG_ENTER_TREASURESSHOP();
			
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CG_ENTER_TREASURESSHOP Deserialize(byte[] buffer)
        {
            CG_ENTER_TREASURESSHOP instance = new CG_ENTER_TREASURESSHOP();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_ENTER_TREASURESSHOP Deserialize(byte[] buffer, CG_ENTER_TREASURESSHOP instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static CG_ENTER_TREASURESSHOP Deserialize(Stream stream, CG_ENTER_TREASURESSHOP instance)
		{
			// The loop ends only when ReadByte returns -1, so the stream must hold exactly this
			// one message; any bytes after it would be read as more fields.
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}
				
				switch (key)
				{
				}
				// With no field keys matched above, every key comes here. ReadKey finishes keys
				// longer than one byte, and SkipKey moves past the payload according to its wire
				// type, so the next pass starts on a key.
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						// Protobuf has no field number 0, so a zero field here means the stream is
						// misaligned or corrupt.
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
												default:
							ProtocolParser.SkipKey(stream, keyData);
							break;
				}
			}
			return instance;
		}
		
		public static CG_ENTER_TREASURESSHOP DeserializeLengthDelimited(Stream stream, CG_ENTER_TREASURESSHOP instance)
		{
			// The prefix counts body bytes, so adding Position gives an absolute end position;
			// reading Position needs a seekable stream.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit leaves the stream on the next message. Going past
				// it means a field crossed the boundary, and that throws rather than returning
				// partial data.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
				{
					// Running out of data inside a declared length means the input was cut short.
					throw new EndOfStreamException();
				}			
				switch (key)
				{
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
						ProtocolParser.SkipKey(stream, keyData);
						break;
				}
			}
			return instance;
		}
		
		public static CG_ENTER_TREASURESSHOP DeserializeLength(Stream stream, int length, CG_ENTER_TREASURESSHOP instance)
		{
			// The caller supplies the body length, so no prefix is read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				if (key == -1)
				{
					throw new EndOfStreamException();
				}			
				switch (key)
				{
				}
				Key keyData = ProtocolParser.ReadKey((byte)key, stream);
				switch (keyData.Field)
				{
						case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						default:
						ProtocolParser.SkipKey(stream, keyData);
						break;
				}
			}
			return instance;
		}
		/// <summary>
		/// Nothing is written, so SerializeToBytes returns an empty array for any instance.
		/// </summary>
		public static void Serialize(Stream stream, CG_ENTER_TREASURESSHOP instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_ENTER_TREASURESSHOP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_ENTER_TREASURESSHOP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// For the empty body the prefix is the varint 0, so the whole output is the single
			// byte 0.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	}
	
}
