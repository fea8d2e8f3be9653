/*
 * Holds one optional 32-bit integer, CardSkinId, and converts it to and from the protocol buffers
 * wire format through SilentOrbit's ProtocolParser. Every Deserialize overload funnels into one of
 * three loops. One reads to the end of the stream, one first reads a varint length prefix, and one
 * takes the length as an argument. Each loop matches key byte 8 directly and skips any other
 * field. Serialize writes the field, SerializeToBytes buffers it, and SerializeLengthDelimited
 * puts the buffer's length in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_COSPLY_CHOOSE 
    {
    
    #region properties
    
    /// <summary>
    /// Set only by the CardSkinId setter, which the deserialize loops also use, so it tells whether
    /// field 1 was read or assigned; it starts false with the value 0.
    /// </summary>
    private bool m_isHave_CardSkinId;
    public bool has_CardSkinId{get { return m_isHave_CardSkinId;}}
    private int m_CardSkinId;
    public int CardSkinId
    {
    get { return m_CardSkinId; }
    set { {m_CardSkinId = value;m_isHave_CardSkinId=true;}}
    }                        
    #endregion
    #region methods

    
    /// <summary>
    /// Reads until the stream ends, so the stream must carry exactly one message; any bytes after
    /// it would be parsed as further fields.
    /// </summary>
    public static CG_CARD_COSPLY_CHOOSE Deserialize(Stream stream)
    {
    	CG_CARD_COSPLY_CHOOSE _instance_ = new CG_CARD_COSPLY_CHOOSE();
        Deserialize(stream, _instance_);
        return _instance_;
    }    
    
    public static CG_CARD_COSPLY_CHOOSE DeserializeLengthDelimited(Stream stream) {
    
        CG_CARD_COSPLY_CHOOSE _instance_ = new CG_CARD_COSPLY_CHOOSE();
        DeserializeLengthDelimited(stream, _instance_);
        return _instance_;
    }
    
    public static CG_CARD_COSPLY_CHOOSE DeserializeLength(Stream stream, int length)
    {
    	CG_CARD_COSPLY_CHOOSE _instance_ = new CG_CARD_COSPLY_CHOOSE ();
        DeserializeLength(stream, length, _instance_);
        return _instance_;
    }
    
        public static CG_CARD_COSPLY_CHOOSE Deserialize(byte[] buffer)
        {
            CG_CARD_COSPLY_CHOOSE _instance_ = new CG_CARD_COSPLY_CHOOSE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, _instance_);
            return _instance_;
        }
        
                /// <summary>
                /// Fills the given instance, so fields absent from the buffer keep their old values
                /// and fields present overwrite them.
                /// </summary>
                public static CG_CARD_COSPLY_CHOOSE Deserialize(byte[] buffer, CG_CARD_COSPLY_CHOOSE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance; 
        }
    
        public static CG_CARD_COSPLY_CHOOSE Deserialize(Stream stream, CG_CARD_COSPLY_CHOOSE instance)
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
		            
	                // Key byte 8 is (field 1 << 3) | wire type 0, the one-byte protobuf key for a
	                // varint in field 1.
	                case 8:
	                    // The varint is read as 64 bits and cut to int in an unchecked cast, so
	                    // the ten-byte encoding of -1 comes back as -1; if the field repeats, the
	                    // last value wins.
	                    instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
	            }
	            
		        // Any other byte starts a key that may span more bytes; ReadKey decodes it and
		        // SkipKey consumes its payload by wire type, so unknown fields are passed over.
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        switch(key.Field)
		        {
		            // Protobuf has no field 0, so a key decoding to it means the stream is
		            // misaligned or corrupt.
		            case 0:
		                throw new Exception("Invalid field id: 0, something went wrong in the stream");
		            default:
		                ProtocolParser.SkipKey(stream, key);
		                break;
		        }
            }
            
		
        	return instance;
        }
	    
	    
	    public static CG_CARD_COSPLY_CHOOSE DeserializeLengthDelimited(Stream stream, CG_CARD_COSPLY_CHOOSE instance)
        {
            // The prefix is a varint byte count; limit is an absolute Position, so the stream must
            // support Position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch(key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // A field whose payload runs past the limit leaves Position beyond it, and that
            // overshoot is rejected rather than left to eat into the next message.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
	    
	    public static CG_CARD_COSPLY_CHOOSE DeserializeLength(Stream stream, int length, CG_CARD_COSPLY_CHOOSE instance)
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
                        instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch(key.Field)
                {
                    case 0:
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
        
        public static void Serialize(Stream stream, CG_CARD_COSPLY_CHOOSE instance)
        {
            // Field 1 is written even when has_CardSkinId is false, so a fresh instance serializes
            // as 08 00.
            stream.WriteByte(0x08);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.CardSkinId);
        }
        
        public static byte[] SerializeToBytes(CG_CARD_COSPLY_CHOOSE instance)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_COSPLY_CHOOSE instance)
        {
            // Serializing to a temporary buffer first gives the length for the prefix; CardSkinId
            // 5 yields 02 08 05, and because the int is widened to ulong a negative value takes
            // ten varint bytes.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	#endregion
    }
    
}
