/*
 * Reads and writes a protobuf message that has no fields of its own. Every deserializer walks the
 * incoming bytes only to skip each field it finds, and the serializer writes nothing. Three stream
 * readers differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * length the caller gives. The other overloads create or wrap an instance and forward to those
 * readers. SerializeLengthDelimited builds on SerializeToBytes, which builds on Serialize.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_INCUBATIONDRAWCARD_START
	{
		public CG_INCUBATIONDRAWCARD_START ()
		{
		}
		public static CG_INCUBATIONDRAWCARD_START Deserialize (Stream stream)
		{
		    CG_INCUBATIONDRAWCARD_START instance = new CG_INCUBATIONDRAWCARD_START();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_INCUBATIONDRAWCARD_START DeserializeLengthDelimited(Stream stream)
		{
			CG_INCUBATIONDRAWCARD_START instance = new CG_INCUBATIONDRAWCARD_START();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_INCUBATIONDRAWCARD_START DeserializeLength(Stream stream, int length)
		{
			CG_INCUBATIONDRAWCARD_START instance = new CG_INCUBATIONDRAWCARD_START();
			DeserializeLength(stream, length, instance);
			return instance;
		}
			
		/// <summary>
		/// Wraps the buffer in a MemoryStream that is disposed once parsing ends; a null buffer
		/// fails in the MemoryStream constructor.
		/// </summary>
		public static CG_INCUBATIONDRAWCARD_START Deserialize(byte[] buffer)
		{
			CG_INCUBATIONDRAWCARD_START instance = new CG_INCUBATIONDRAWCARD_START();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_INCUBATIONDRAWCARD_START Deserialize(byte[] buffer, CG_INCUBATIONDRAWCARD_START instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so the stream should hold exactly this one message; an
		/// empty stream returns the instance unchanged.
		/// </summary>
		public static CG_INCUBATIONDRAWCARD_START Deserialize(Stream stream, CG_INCUBATIONDRAWCARD_START instance)
		{
			while (true)
			{
				// Each byte read at the top of the loop is the first byte of a field key; ReadByte
				// returns -1 only at end of stream.
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch (b)
				{
					default:
						// No field is known, so every key lands here. ReadKey finishes decoding
						// the key from its first byte, a field number of 0 is rejected as corrupt
						// input, and SkipKey consumes the value according to its wire type so the
						// loop resumes at the next key.
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}

		public static CG_INCUBATIONDRAWCARD_START DeserializeLengthDelimited(Stream stream, CG_INCUBATIONDRAWCARD_START instance)
		{
			// The varint prefix gives the body length, and limit is the absolute position where
			// the body ends. For example, a prefix byte 3 read at position 0 leaves Position at 1
			// and limit at 4. This needs a stream that reports Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on limit is success. Being past it means a field ran over the
				// declared length, which is an error. Hitting end of stream before limit throws
				// EndOfStreamException instead.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}

		public static CG_INCUBATIONDRAWCARD_START DeserializeLength(Stream stream, int length, CG_INCUBATIONDRAWCARD_START instance)
		{
			// Same loop as the length-delimited reader, but the caller supplies the length and no
			// prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// With no fields nothing is written, so SerializeToBytes yields an empty array.
		/// </summary>
		public static void Serialize (Stream stream, CG_INCUBATIONDRAWCARD_START instance)
		{
		}
		    
        public static byte[] SerializeToBytes(CG_INCUBATIONDRAWCARD_START instance)	        
        {
            using(MemoryStream stream = new MemoryStream())
            {
				Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_INCUBATIONDRAWCARD_START instance)
		{
			byte[] bytes = SerializeToBytes(instance);
			// The prefix is the byte count as a varint; for this message it is 0, written as a
			// single zero byte.
			ProtocolParser.WriteUInt32(stream, (UInt32)bytes.Length);
			stream.Write (bytes, 0, bytes.Length);
		}

	}	
}
