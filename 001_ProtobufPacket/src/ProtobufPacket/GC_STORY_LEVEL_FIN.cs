/*
 * A message with no fields: it decodes by skipping every field it meets and encodes to zero bytes.
 * The deserialize overloads mirror the other packets, with three loops that stop at end of stream,
 * at a varint length prefix, or at a caller-given length. The bounded forms let an instance be
 * read from inside a larger stream without consuming the next message. Because the body is empty,
 * the length-delimited form is a single byte 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_STORY_LEVEL_FIN
	{
		public GC_STORY_LEVEL_FIN() {}
		
		
		public static GC_STORY_LEVEL_FIN Deserialize(Stream stream)
		{
		    GC_STORY_LEVEL_FIN instance = new GC_STORY_LEVEL_FIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_STORY_LEVEL_FIN DeserializeLengthDelimited(Stream stream)
		{
			GC_STORY_LEVEL_FIN instance = new GC_STORY_LEVEL_FIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_STORY_LEVEL_FIN DeserializeLength(Stream stream, int length)
		{
			GC_STORY_LEVEL_FIN instance = new GC_STORY_LEVEL_FIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static GC_STORY_LEVEL_FIN Deserialize(byte[] buffer)
        {
            GC_STORY_LEVEL_FIN instance = new GC_STORY_LEVEL_FIN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_STORY_LEVEL_FIN Deserialize(byte[] buffer, GC_STORY_LEVEL_FIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Every field is unknown here, so each key is decoded and its value skipped until ReadByte
		/// returns -1; input that carries fields is accepted and its contents dropped.
		/// </summary>
		public static GC_STORY_LEVEL_FIN Deserialize(Stream stream, GC_STORY_LEVEL_FIN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Field 0 is never a valid protobuf field number and stops the read with an
				// exception.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
	
	
		public static GC_STORY_LEVEL_FIN DeserializeLengthDelimited(Stream stream, GC_STORY_LEVEL_FIN instance)
		{
			// A prefix of 0 makes the limit equal the current position, so the loop exits at once
			// without reading any further.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stops on the exact limit; skipping a value past it throws, and reaching end of
				// stream before it throws EndOfStreamException.
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
		
		
		public static GC_STORY_LEVEL_FIN DeserializeLength(Stream stream, int length, GC_STORY_LEVEL_FIN instance)
		{
			// No prefix is read here; a length of 0 returns the instance immediately.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}


		
        /// <summary>
        /// Writes nothing, so SerializeToBytes returns an empty array.
        /// </summary>
        public static void Serialize(Stream stream, GC_STORY_LEVEL_FIN instance)
        {
        }
		
		public static byte[] SerializeToBytes(GC_STORY_LEVEL_FIN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint length 0 as one byte, followed by an empty body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_STORY_LEVEL_FIN instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
