/*
 * Pairs two optional int fields, EffectId and NewNum, with m_isHave flags and encodes them as
 * protocol buffers varints under fields 1 and 2. Property setters are the only writers of the
 * flags, both for callers and for the decoders, and Serialize emits only the fields whose flag is
 * up. The instance-creating and byte-array overloads wrap three readers that end at stream end, at
 * a varint-prefixed length, or at a length the caller passes in.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class OrnamentEffectShowNew
    {
        /// <summary>
        /// Stays false on a new instance; once EffectId is assigned it cannot be reset, so the
        /// field keeps being serialized.
        /// </summary>
        private bool m_isHave_EffectId;
        
        private int m_EffectId;
        private bool m_isHave_NewNum;
        
        private int m_NewNum;
        /// <summary>
        /// Instances start with both values 0 and both flags false, which encodes to an empty byte
        /// sequence.
        /// </summary>
        public OrnamentEffectShowNew () {}
        public static OrnamentEffectShowNew Deserialize(global::System.IO.Stream stream)
        {
            OrnamentEffectShowNew instance = new OrnamentEffectShowNew();
            Deserialize(stream, instance);
            return instance;
        }
        public static OrnamentEffectShowNew DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            OrnamentEffectShowNew instance = new OrnamentEffectShowNew();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static OrnamentEffectShowNew DeserializeLength(global::System.IO.Stream stream, int length)
        {
            OrnamentEffectShowNew instance = new OrnamentEffectShowNew();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static OrnamentEffectShowNew Deserialize(byte[] buffer)
        {
            OrnamentEffectShowNew instance = new OrnamentEffectShowNew();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reusing an instance keeps any field the buffer leaves out: decoding a buffer holding
        /// only NewNum leaves the previous EffectId and its flag in place.
        /// </summary>
        public static OrnamentEffectShowNew Deserialize(byte[] buffer, OrnamentEffectShowNew instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static OrnamentEffectShowNew Deserialize(global::System.IO.Stream stream, OrnamentEffectShowNew instance)
        {
            // Loops until ReadByte returns -1, so the whole rest of the stream is treated as this
            // message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // The switch matches whole key bytes: 8 is EffectId and 16 is NewNum, each a
                // varint, and the later copy of a repeated field replaces the earlier.
                switch (keyByte)
                {
                    
                    case 8:
                        instance.EffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Only the low 32 bits of the varint are kept, so a value written from a
                        // negative int returns as that int.
                        instance.NewNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Anything else goes through ReadKey, which parses the full key; field 0
                        // aborts and every other field is skipped without being stored.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static OrnamentEffectShowNew DeserializeLengthDelimited(global::System.IO.Stream stream, OrnamentEffectShowNew instance)
        {
            // The limit is the varint length added to the position after the prefix, so the
            // stream's Position must be readable.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.EffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NewNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Throws when the last value overran the prefix's end, which means prefix and body
            // disagree.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static OrnamentEffectShowNew DeserializeLength(global::System.IO.Stream stream, int length, OrnamentEffectShowNew instance)
        {
            // For a caller-given body of length 2 holding 08 03, EffectId becomes 3 and Position
            // ends exactly at the limit.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.EffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.NewNum = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, OrnamentEffectShowNew instance)
        {
            // An unset EffectId is omitted entirely, so the reader leaves has_EffectId false on
            // the other side.
            if(instance.has_EffectId)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EffectId);
            }
            if(instance.has_NewNum)
            {
                // NewNum 150 encodes as 10 96 01: the key, then 150 as a two-byte varint with the
                // low seven bits first.
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NewNum);
            }
        }
        public static byte[] SerializeToBytes(OrnamentEffectShowNew instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, OrnamentEffectShowNew instance)
        {
            // The body is built as an array first so its length is known; EffectId 3 alone gives
            // 08 03, written as 02 08 03.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_EffectId{
            get{ return m_isHave_EffectId;}
        }
        
        public int EffectId
        {
            get
            {
                return m_EffectId;
            }
            set
            {
                // Any assignment, 0 included, raises the flag, so EffectId = 0 serializes as 08
                // 00.
                m_EffectId = value;
                m_isHave_EffectId = true;
            }
        }
        
        public bool has_NewNum{
            get{ return m_isHave_NewNum;}
        }
        
        public int NewNum
        {
            get
            {
                return m_NewNum;
            }
            set
            {
                // Same for NewNum: setting it, even to 0, makes Serialize write key 16.
                m_NewNum = value;
                m_isHave_NewNum = true;
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
