/*
 * Encodes and decodes a protobuf message that has no fields of its own, so every reader skips
 * whatever keys it meets and the writer emits an empty body. The factory methods create a new
 * instance and pass it to one of three readers. The readers differ only in where they stop: at end
 * of stream, at a varint length prefix read first, or at a byte count the caller supplies.
 * SerializeToBytes buffers the output of Serialize, and SerializeLengthDelimited writes that
 * buffer's length ahead of it.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_MAIL_GET_ITEM
    {
        public GC_MAIL_GET_ITEM() {}
        

        /// <summary>
        /// Reads until the stream reports its end, so the stream should hold only this message; any
        /// bytes after it would be read as more keys.
        /// </summary>
        public static GC_MAIL_GET_ITEM Deserialize(global::System.IO.Stream stream)
        {
            GC_MAIL_GET_ITEM instance = new GC_MAIL_GET_ITEM();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_MAIL_GET_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MAIL_GET_ITEM instance = new GC_MAIL_GET_ITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_MAIL_GET_ITEM DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_MAIL_GET_ITEM instance = new GC_MAIL_GET_ITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_MAIL_GET_ITEM Deserialize(byte[] buffer)
        {
            GC_MAIL_GET_ITEM instance = new GC_MAIL_GET_ITEM();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses into the supplied instance instead of a new one and returns that same object.
        /// </summary>
        public static GC_MAIL_GET_ITEM Deserialize(byte[] buffer, GC_MAIL_GET_ITEM instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_MAIL_GET_ITEM Deserialize(global::System.IO.Stream stream, GC_MAIL_GET_ITEM instance)
		{
            while (true)
			{
			    // ReadByte returns -1 only at end of stream, which is the normal way out of this
			    // unbounded loop.
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        break;

			    switch (keyByte)
				{
				    default:
				    {
						// A key is a varint of the field number shifted left three bits, ORed with
						// the wire type; ReadKey starts from the byte already read and reads any
						// continuation bytes.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in the protobuf format, so reading it means
						// the reader has lost its place in the stream.
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// The message declares no fields, so every key comes here and its value is
						// skipped by wire type instead of being rejected.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        continue;
				    }
				}
			}
			
			
				
			return instance;
		}

		public static GC_MAIL_GET_ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MAIL_GET_ITEM instance)
		{
			// Adding the current Position to the prefix gives an absolute end offset; for example,
			// a prefix of 3 read at offset 0 leaves Position at 1, so the limit is 4.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
			    // Stopping exactly on the limit ends the message; going past it means a skipped
			    // value crossed the boundary, and that is reported as an error.
			    if (stream.Position >= limit)
			    {
			        if(stream.Position == limit)
			            break;
			        throw new global::System.InvalidOperationException("Read past max limit");
			    }

			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
				    default:
				    {
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        continue;
				    }
				}
			}
			
			
				
			return instance;
		}

		public static GC_MAIL_GET_ITEM DeserializeLength(global::System.IO.Stream stream, int length, GC_MAIL_GET_ITEM instance)
		{
			// Works like the length-delimited reader, but the caller supplies the body length
			// instead of the stream.
			long limit = stream.Position + length;
			while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if(stream.Position == limit)
			            break;
			        throw new global::System.InvalidOperationException("Read past max limit");
			    }

			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
				    default:
				    {
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        continue;
				    }
				}
			}
			
			
				
			return instance;
		}
        public static void Serialize(global::System.IO.Stream stream, GC_MAIL_GET_ITEM instance)
        {
			
        }
	
        public static byte[] SerializeToBytes(GC_MAIL_GET_ITEM instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MAIL_GET_ITEM instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Because the body is empty, this writes only the prefix byte 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
