/*
 * Defines a message with no fields, so its readers only consume and discard protobuf fields and
 * its writer emits nothing. Convenience overloads either allocate a new instance or accept one,
 * then forward to the stream-based readers. The instance comes back unchanged because there is
 * nothing to fill in. The three stream readers stop at end of input, at a length prefix read from
 * the stream, or at a length supplied by the caller.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class CG_REQ_SURRENDER
    {
        public CG_REQ_SURRENDER()
        {
		}

		
		public static CG_REQ_SURRENDER Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_SURRENDER instance = new CG_REQ_SURRENDER();
			// Reads the rest of the stream; a stream positioned partway through a buffer has
			// everything after that point consumed.
			return Deserialize(stream, instance);
		}

		public static CG_REQ_SURRENDER DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_SURRENDER instance = new CG_REQ_SURRENDER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_SURRENDER DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_SURRENDER instance = new CG_REQ_SURRENDER();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_SURRENDER Deserialize(byte[] buffer)
        {
            CG_REQ_SURRENDER instance = new CG_REQ_SURRENDER();
            // The byte array is wrapped in a MemoryStream that is disposed once reading ends, so
            // the whole array is parsed as one message.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_REQ_SURRENDER Deserialize(byte[] buffer, CG_REQ_SURRENDER instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_SURRENDER Deserialize(Stream stream, CG_REQ_SURRENDER instance)
        {
            
            
            while (true)
			{
				// End of stream is the normal end of the message here, unlike the bounded readers
				// below, where it is an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				// Every field is unknown to this class, so each value is skipped by its wire type
				// to stay aligned on the next key.
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static CG_REQ_SURRENDER DeserializeLengthDelimited(Stream stream, CG_REQ_SURRENDER instance)
        {
            
            // The prefix counts bytes from after itself; e.g. a prefix of 0 sets the limit to the
            // current position and the loop exits at once, which is what SerializeLengthDelimited
            // produces.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending past the limit means the last skipped value ran beyond the declared
                    // length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }
		
		public static CG_REQ_SURRENDER DeserializeLength(Stream stream, int length, CG_REQ_SURRENDER instance)
        {
            
            // A length of 0 ends at once; a negative length gives a limit already passed, so the
            // first check throws.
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
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }

        /// <summary>
        /// With no fields there is nothing to write, and the stream is left unchanged.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_SURRENDER instance)
		{
			
		}
		
		
		public static byte[] SerializeToBytes(CG_REQ_SURRENDER instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a length prefix of 0 with no bytes after it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_SURRENDER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
