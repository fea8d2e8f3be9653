/*
 * Reads and writes a message that has no fields of its own. Every reader walks the protobuf keys
 * it meets, rejects field number 0 and skips each value by its wire type, so the input never
 * changes the returned instance. The stream reader stops at end of stream, the length-delimited
 * reader first takes a varint byte count, and DeserializeLength uses a count from the caller.
 * Serialize writes nothing, so SerializeToBytes yields an empty array and SerializeLengthDelimited
 * writes only a zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using pb = global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{ 
	[global::System.Serializable]
	public class CG_LUCKEMPEROR_ANSWER
	{

		/// <summary>
		/// Consumes the stream up to its end, so the stream must hold this message and nothing
		/// after it.
		/// </summary>
		public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER Deserialize(Stream stream)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER();
			Deserialize(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER DeserializeLengthDelimited(Stream stream)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER();
			global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER DeserializeLength(Stream stream, int length)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER();
			global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER Deserialize(byte[] buffer)
		{
			var instance = new global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER();
			using(var ms = new MemoryStream(buffer))
				global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER.Deserialize(ms, instance);
			return instance;
		}

        public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER Deserialize(byte[] buffer, global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
        {
            using (var ms = new MemoryStream(buffer))
                global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER.Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Loops key by key until ReadByte returns -1. Every key byte goes to the default branch
		/// because this message has no field of its own.
		/// </summary>
		public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER Deserialize(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
		{	
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch(keyByte)
				{
					case -1:
						return instance;

			default:
                    // The first byte is passed in because it was already read, and ReadKey takes
                    // any further key bytes from the stream. Field number 0 is not valid protobuf,
                    // so it is treated as corrupt input.
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					// Skipping by wire type leaves the reader on the next key, so input with
					// fields still parses.
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
		}
	
	
		public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER DeserializeLengthDelimited(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
		{
			// The limit is the prefix value plus the position just after the prefix. For example,
			// a prefix of 5 read from position 10 leaves Position at 11 and gives a limit of 16.
			// The stream must support Position.
			long limit = pb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Here, running out of data before the limit is an error, whereas in the unbounded
				// reader -1 ends the message.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
			
			// A skipped value that crosses the limit leaves Position beyond it, and this check
			// turns that into an exception.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}

        public static global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER DeserializeLength(Stream stream, int length, global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
        {
            // A length of 0 skips the loop and returns the instance as it was given.
            long limit = stream.Position + length; 
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch(keyByte)
				{
			default:
                    pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
					pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
			
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
		
			return instance;
		}
	
	
		public static void Serialize(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
		{

		}
			
		public static byte[] SerializeToBytes(global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
		{
			using (var ms = new MemoryStream())
			{
				global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The prefix is the varint of the body size, which is always 0 here, so the whole output
		/// is one zero byte.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER instance)
		{
			byte[] buffer = global::ProtobufPacket.CG_LUCKEMPEROR_ANSWER.SerializeToBytes(instance);
			pb.ProtocolParser.WriteUInt32(stream, ((uint) buffer.Length));
 			stream.Write(buffer, 0, buffer.Length);
		}

	}
}
