/*
 * Reads and writes a protocol buffer message with one integer field, CardId, using SilentOrbit's
 * ProtocolParser for keys and varints. Every reading overload ends in one of two loops:
 * Deserialize stops at the end of the stream, and DeserializeLength stops at a byte limit. Writing
 * goes through Serialize, and SerializeToBytes and SerializeLengthDelimited buffer its output in
 * memory. Decoded values pass through the CardId setter, so has_CardId also turns true after
 * parsing.
 */
namespace ProtobufPacket 
{
    [global::System.Serializable]
    public class CG_CARD_MAKE
    {
        /// <summary>
        /// Turns true the first time CardId is assigned and is never reset, which separates a value
        /// that was set from the default 0.
        /// </summary>
        private bool m_isHave_CardId;
        private int m_CardId;

        public CG_CARD_MAKE() {}

        public static CG_CARD_MAKE Deserialize(global::System.IO.Stream stream)
        {
            CG_CARD_MAKE instance = new CG_CARD_MAKE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_CARD_MAKE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_CARD_MAKE instance = new CG_CARD_MAKE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
        public static CG_CARD_MAKE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CARD_MAKE instance = new CG_CARD_MAKE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_CARD_MAKE Deserialize(byte[] buffer)
        {
            CG_CARD_MAKE instance = new CG_CARD_MAKE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
	
        /// <summary>
        /// Reads into the given instance instead of a new one, so a field in the buffer overwrites
        /// its value and an absent field keeps the old one.
        /// </summary>
        public static CG_CARD_MAKE Deserialize(byte[] buffer, CG_CARD_MAKE instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key/value pairs until ReadByte reports end of stream, so the stream should hold
        /// this one message with nothing after it.
        /// </summary>
        public static CG_CARD_MAKE Deserialize(global::System.IO.Stream stream, CG_CARD_MAKE instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                return instance;
                switch(keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (field number times 8 plus wire
                    // type). The 64-bit varint is cut to its low 32 bits: a CardId of -1 was
                    // written as 0xFFFFFFFFFFFFFFFF and casts back to -1. A repeated field 1
                    // overwrites the earlier value.
                    case 8:
                        instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key may span several bytes, so ReadKey decodes it from the
                        // byte already read, and SkipKey then passes over its value, which leaves
                        // unknown fields ignored.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        
        public static CG_CARD_MAKE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_MAKE instance)
        {   
            long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }
		
        /// <summary>
        /// Stops at Position plus length rather than at end of stream, so the stream must support
        /// Position. From position 10 with length 3 the limit is 13, and key 8 followed by the
        /// varint 300 (0xAC 0x02) ends exactly there.
        /// </summary>
        public static CG_CARD_MAKE DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_MAKE instance)
        {            
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.CardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that started before the limit but ran past it leaves Position beyond the
            // limit and is rejected here.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_MAKE instance)
        {
            // Field 1 is written every time, so an instance whose CardId was never set still
            // produces the two bytes 8, 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
        }
        
        public static byte[] SerializeToBytes(CG_CARD_MAKE instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is built in memory first because its byte count must be written as a varint
        /// ahead of it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_MAKE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            long length = (long)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_CardId
        {
            get{ return m_isHave_CardId; }
        }

        public int CardId
        {
            get{ return m_CardId; }
            set
            {
                m_CardId = value;
                m_isHave_CardId = true;
            }
        }
        }
    
}
