/*
 * Carries no data: a protobuf message with an empty field list, so its encoding is zero bytes and
 * reading it only checks and skips input. The creation overloads make a new instance or wrap a
 * byte array in a MemoryStream. They then hand off to one of three loops that stop at end of
 * stream, at a length read as a varint prefix, or at a length passed in. Every byte those loops
 * read as a key goes to ReadKey and SkipKey, and the length-delimited writer emits only a zero
 * prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_DEFENDER_OPEN 
    {
    

    
    /// <summary>
    /// Returns a fresh empty instance after reading the stream to its end; no bytes are required.
    /// </summary>
    public static GC_DEFENDER_OPEN Deserialize(Stream stream)
    {
    	GC_DEFENDER_OPEN _instance_ = new GC_DEFENDER_OPEN();
        Deserialize(stream, _instance_);
        return _instance_;
    }    
    
    public static GC_DEFENDER_OPEN DeserializeLengthDelimited(Stream stream) {
    
        GC_DEFENDER_OPEN _instance_ = new GC_DEFENDER_OPEN();
        DeserializeLengthDelimited(stream, _instance_);
        return _instance_;
    }
    
    public static GC_DEFENDER_OPEN DeserializeLength(Stream stream, int length)
    {
    	GC_DEFENDER_OPEN _instance_ = new GC_DEFENDER_OPEN ();
        DeserializeLength(stream, length, _instance_);
        return _instance_;
    }
    
        /// <summary>
        /// An empty array is valid input and returns at once.
        /// </summary>
        public static GC_DEFENDER_OPEN Deserialize(byte[] buffer)
        {
            GC_DEFENDER_OPEN _instance_ = new GC_DEFENDER_OPEN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, _instance_);
            return _instance_;
        }
        
                public static GC_DEFENDER_OPEN Deserialize(byte[] buffer, GC_DEFENDER_OPEN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance; 
        }
    
        public static GC_DEFENDER_OPEN Deserialize(Stream stream, GC_DEFENDER_OPEN instance)
        {
            while (true)
            {
                // End of stream is the only way out of this loop; any earlier byte is taken as a
                // key.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
		        switch (keyByte)
				{

				

					default:
		                // The key byte may be the first of several; ReadKey reads the rest, and
		                // SkipKey moves past the payload so the next iteration lands on a key.
		                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		                switch(key.Field)
		                {
		                    case 0:
		                        // Input 08 05 is skipped as field 1, but a single 00 byte decodes
		                        // to field 0 and throws here.
		                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
		                    default:
		                        ProtocolParser.SkipKey(stream, key);
		                        break;
		                }
                        continue;
                }

            }
            
		
        	return instance;
        }
	    
	    
	    public static GC_DEFENDER_OPEN DeserializeLengthDelimited(Stream stream, GC_DEFENDER_OPEN instance)
        {
            // The varint length is read first, so the prefix bytes are not counted toward limit.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
				{

				

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		                switch(key.Field)
		                {
		                    case 0:
		                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
		                    default:
		                        ProtocolParser.SkipKey(stream, key);
		                        break;
		                }
                        continue;
                }

            }
            // The loop leaves Position at or beyond limit, so this fails only when the last
            // skipped field overran the prefix length.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
	    
	    public static GC_DEFENDER_OPEN DeserializeLength(Stream stream, int length, GC_DEFENDER_OPEN instance)
        {
            // A length of 0 returns without reading, and so does a negative length, since limit
            // then falls below Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
				{

				

					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		                switch(key.Field)
		                {
		                    case 0:
		                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
		                    default:
		                        ProtocolParser.SkipKey(stream, key);
		                        break;
		                }
                        continue;
                }

            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
        
        /// <summary>
        /// Writes no bytes, as the message has no fields.
        /// </summary>
        public static void Serialize(Stream stream, GC_DEFENDER_OPEN instance)
        {

        }
        
        public static byte[] SerializeToBytes(GC_DEFENDER_OPEN instance)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_DEFENDER_OPEN instance)
        {
            // The buffer is empty, so the output is the varint 0 as one byte.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }
    
}
