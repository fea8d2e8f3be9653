/*
 * Represents a protobuf message with no fields: serializing it writes nothing, and deserializing
 * consumes and discards whatever fields the input holds. Each Deserialize loop treats every byte
 * it reads as the start of a key, decodes it with ReadKey and skips its payload with SkipKey. The
 * returned instance is therefore the same empty object however much data was read. The bounded
 * loops still enforce their length exactly, and the length-delimited writer emits just the varint
 * length 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_DEFENDER_OPEN 
    {
    

    
    /// <summary>
    /// A stream already at its end returns at once; otherwise the stream is read to its end with
    /// every field skipped.
    /// </summary>
    public static CG_DEFENDER_OPEN Deserialize(Stream stream)
    {
    	CG_DEFENDER_OPEN _instance_ = new CG_DEFENDER_OPEN();
        Deserialize(stream, _instance_);
        return _instance_;
    }    
    
    public static CG_DEFENDER_OPEN DeserializeLengthDelimited(Stream stream) {
    
        CG_DEFENDER_OPEN _instance_ = new CG_DEFENDER_OPEN();
        DeserializeLengthDelimited(stream, _instance_);
        return _instance_;
    }
    
    public static CG_DEFENDER_OPEN DeserializeLength(Stream stream, int length)
    {
    	CG_DEFENDER_OPEN _instance_ = new CG_DEFENDER_OPEN ();
        DeserializeLength(stream, length, _instance_);
        return _instance_;
    }
    
        public static CG_DEFENDER_OPEN Deserialize(byte[] buffer)
        {
            CG_DEFENDER_OPEN _instance_ = new CG_DEFENDER_OPEN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, _instance_);
            return _instance_;
        }
        
                /// <summary>
                /// The instance is returned unchanged, since there is nothing to assign, but the
                /// whole buffer is still walked.
                /// </summary>
                public static CG_DEFENDER_OPEN Deserialize(byte[] buffer, CG_DEFENDER_OPEN instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance; 
        }
    
        public static CG_DEFENDER_OPEN Deserialize(Stream stream, CG_DEFENDER_OPEN instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
		        switch (keyByte)
				{

				

					// The switch has only a default arm, so every byte read here starts a key, and
					// with no field cases nothing is ever stored.
					default:
		                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		                switch(key.Field)
		                {
		                    case 0:
		                        // A key for field 0 aborts the read, so even a single byte 00
		                        // throws rather than being skipped.
		                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
		                    default:
		                        ProtocolParser.SkipKey(stream, key);
		                        break;
		                }
                        // Goes back to the next ReadByte once the payload has been skipped; the
                        // loop ends only at end of stream.
                        continue;
                }

            }
            
		
        	return instance;
        }
	    
	    
	    public static CG_DEFENDER_OPEN DeserializeLengthDelimited(Stream stream, CG_DEFENDER_OPEN instance)
        {
            // A prefix of 0, as SerializeLengthDelimited writes, sets limit to the current
            // Position, so the loop body never runs.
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
            // Catches a skipped payload that ran past the announced length.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
	    
	    public static CG_DEFENDER_OPEN DeserializeLength(Stream stream, int length, CG_DEFENDER_OPEN instance)
        {
            // The caller's length is counted from the current Position; bytes beyond it are left
            // unread.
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
        /// Writes nothing, so SerializeToBytes yields an empty array.
        /// </summary>
        public static void Serialize(Stream stream, CG_DEFENDER_OPEN instance)
        {

        }
        
        public static byte[] SerializeToBytes(CG_DEFENDER_OPEN instance)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_DEFENDER_OPEN instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The body is empty, so the whole output is the single byte 00.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }
    
}
