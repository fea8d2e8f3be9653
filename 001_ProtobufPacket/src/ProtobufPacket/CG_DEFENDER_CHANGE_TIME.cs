/*
 * Holds one optional integer, OpenDay, as field 1 of a protobuf message and reads or writes it
 * through SilentOrbit's ProtocolParser. The three Deserialize forms differ only in where they
 * stop: at end of stream, at a varint length prefix read from the stream, or at a length the
 * caller gives. The byte-array and no-instance overloads just create a MemoryStream or a new
 * instance and delegate to them. On output the field appears only if it was assigned, and the
 * length-delimited writer puts the byte count of the serialized body in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_DEFENDER_CHANGE_TIME 
    {
    
    #region properties
    
    /// <summary>
    /// False until the OpenDay setter runs; Serialize checks it, so an instance whose OpenDay was
    /// never set produces no bytes at all.
    /// </summary>
    private bool m_isHave_OpenDay;
    public bool has_OpenDay{get { return m_isHave_OpenDay;}}
    private int m_OpenDay;
    public int OpenDay
    {
    get { return m_OpenDay; }
    set { {m_OpenDay = value;m_isHave_OpenDay=true;}}
    }                        
    #endregion
    #region methods

    
    /// <summary>
    /// Returns a new instance; if the stream is already at its end the loop exits at once and
    /// has_OpenDay stays false.
    /// </summary>
    public static CG_DEFENDER_CHANGE_TIME Deserialize(Stream stream)
    {
    	CG_DEFENDER_CHANGE_TIME _instance_ = new CG_DEFENDER_CHANGE_TIME();
        Deserialize(stream, _instance_);
        return _instance_;
    }    
    
    public static CG_DEFENDER_CHANGE_TIME DeserializeLengthDelimited(Stream stream) {
    
        CG_DEFENDER_CHANGE_TIME _instance_ = new CG_DEFENDER_CHANGE_TIME();
        DeserializeLengthDelimited(stream, _instance_);
        return _instance_;
    }
    
    public static CG_DEFENDER_CHANGE_TIME DeserializeLength(Stream stream, int length)
    {
    	CG_DEFENDER_CHANGE_TIME _instance_ = new CG_DEFENDER_CHANGE_TIME ();
        DeserializeLength(stream, length, _instance_);
        return _instance_;
    }
    
        public static CG_DEFENDER_CHANGE_TIME Deserialize(byte[] buffer)
        {
            CG_DEFENDER_CHANGE_TIME _instance_ = new CG_DEFENDER_CHANGE_TIME();
            // The MemoryStream wraps the array, so the end of the array is the end of the message
            // and the unbounded loop stops there.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, _instance_);
            return _instance_;
        }
        
                public static CG_DEFENDER_CHANGE_TIME Deserialize(byte[] buffer, CG_DEFENDER_CHANGE_TIME instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance; 
        }
    
        public static CG_DEFENDER_CHANGE_TIME Deserialize(Stream stream, CG_DEFENDER_CHANGE_TIME instance)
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
		            
	                // Matches only the single-byte varint key of field 1; a negative OpenDay,
	                // written by Serialize as a ten-byte sign-extended varint, reads back to the
	                // same int through the truncating cast.
	                case 8:
	                    instance.OpenDay = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
	            }
	            
		        // Reached for every field other than 1, and for field 1 sent with another wire
		        // type; those are skipped, leaving OpenDay unchanged.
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
            
		
        	return instance;
        }
	    
	    
	    public static CG_DEFENDER_CHANGE_TIME DeserializeLengthDelimited(Stream stream, CG_DEFENDER_CHANGE_TIME instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            // Reading stops once Position reaches this point; the prefix bytes themselves are
            // already behind Position and do not count toward it.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.OpenDay = (int)ProtocolParser.ReadUInt64(stream);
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
            // After the loop Position is at or past limit, so this check catches only an overshoot
            // caused by the last field.
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");

            return instance;
        }
	    
	    public static CG_DEFENDER_CHANGE_TIME DeserializeLength(Stream stream, int length, CG_DEFENDER_CHANGE_TIME instance)
        {
            // The caller's length counts bytes from the current Position; a length of 0 reads
            // nothing and returns the instance as passed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {	
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.OpenDay = (int)ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(Stream stream, CG_DEFENDER_CHANGE_TIME instance)
        {
            // An explicitly set OpenDay of 0 is still written, as 08 00, because the flag and not
            // the value decides.
            if(instance.has_OpenDay)
            {
                stream.WriteByte(0x08);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenDay);
            }

        }
        
        public static byte[] SerializeToBytes(CG_DEFENDER_CHANGE_TIME instance)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CG_DEFENDER_CHANGE_TIME instance)
        {
            // For OpenDay 7 the body is 08 07, so this writes 02 08 07; an unset OpenDay gives an
            // empty body and the single prefix byte 00.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	#endregion
    }
    
}
