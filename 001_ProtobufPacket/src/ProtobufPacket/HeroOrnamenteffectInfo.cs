/*
 * Holds two optional int fields, HeroID and OrnamentEffectID, and encodes them as protocol buffers
 * varints under fields 1 and 2; GC_HERO_ORNAMENTEFFECT_UPDATE reads and writes its list entries
 * through this type. Each field pairs a value with an m_isHave flag raised by its setter, and
 * Serialize writes only the flagged fields. Every decode overload ends in one of three readers
 * that stop at end of stream, at a varint length prefix, or at a caller-given length. Each reader
 * sets fields through the properties, so decoded fields come back flagged.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class HeroOrnamenteffectInfo
    {
        /// <summary>
        /// False until HeroID is assigned; while false, Serialize omits field 1 and the getter
        /// returns 0.
        /// </summary>
        private bool m_isHave_HeroID;
        
        private int m_HeroID;
        private bool m_isHave_OrnamentEffectID;
        
        private int m_OrnamentEffectID;
        public HeroOrnamenteffectInfo () {}
        public static HeroOrnamenteffectInfo Deserialize(global::System.IO.Stream stream)
        {
            HeroOrnamenteffectInfo instance = new HeroOrnamenteffectInfo();
            Deserialize(stream, instance);
            return instance;
        }
        public static HeroOrnamenteffectInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            HeroOrnamenteffectInfo instance = new HeroOrnamenteffectInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static HeroOrnamenteffectInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            HeroOrnamenteffectInfo instance = new HeroOrnamenteffectInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The array is decoded as one bare message; bytes from SerializeLengthDelimited need
        /// DeserializeLengthDelimited instead, since the prefix here would be misread as a key.
        /// </summary>
        public static HeroOrnamenteffectInfo Deserialize(byte[] buffer)
        {
            HeroOrnamenteffectInfo instance = new HeroOrnamenteffectInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static HeroOrnamenteffectInfo Deserialize(byte[] buffer, HeroOrnamenteffectInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Consumes the stream to its end, so it fits only a stream that holds this one message;
        /// the list reader in GC_HERO_ORNAMENTEFFECT_UPDATE uses the length-delimited form.
        /// </summary>
        public static HeroOrnamenteffectInfo Deserialize(global::System.IO.Stream stream, HeroOrnamenteffectInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // Key 8 is field 1 and key 16 is field 2, both varints; if a field repeats, its
                // last value wins.
                switch (keyByte)
                {
                    
                    case 8:
                        // The 64-bit varint is cut to its low 32 bits, so a negative HeroID
                        // written as a ten-byte varint reads back as the same negative number.
                        instance.HeroID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.OrnamentEffectID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other key, including field 1 or 2 with a non-varint wire type, is
                        // parsed by ReadKey and skipped, so fields unknown to this type are
                        // discarded.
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
        public static HeroOrnamenteffectInfo DeserializeLengthDelimited(global::System.IO.Stream stream, HeroOrnamenteffectInfo instance)
        {
            // Reads the varint prefix, then turns it into an absolute end position: a prefix of 4
            // that leaves Position at 1 gives limit 5, covering a body like 08 05 10 07.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Fewer bytes remain than the prefix promised.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.HeroID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.OrnamentEffectID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            // Reached when a varint that began before the limit ran past it, for example a prefix
            // of 3 in front of the four-byte body 08 05 10 07.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static HeroOrnamenteffectInfo DeserializeLength(global::System.IO.Stream stream, int length, HeroOrnamenteffectInfo instance)
        {
            // The caller supplies the body length without a prefix; 0 reads nothing and a negative
            // value fails the check below.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.HeroID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.OrnamentEffectID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(global::System.IO.Stream stream, HeroOrnamenteffectInfo instance)
        {
            // An instance with neither field set encodes to zero bytes, and decoding zero bytes
            // gives back both flags false.
            if(instance.has_HeroID)
            {
                stream.WriteByte(8);
                // Negative ids sign-extend through ulong, so HeroID -1 is written as 08 followed
                // by nine FF bytes and 01.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroID);
            }
            if(instance.has_OrnamentEffectID)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectID);
            }
        }
        public static byte[] SerializeToBytes(HeroOrnamenteffectInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, HeroOrnamenteffectInfo instance)
        {
            // With HeroID 5 and OrnamentEffectID 7 the body is 08 05 10 07, so the output is 04 08
            // 05 10 07.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_HeroID{
            get{ return m_isHave_HeroID;}
        }
        
        public int HeroID
        {
            get
            {
                return m_HeroID;
            }
            set
            {
                // Setting 0 still marks HeroID present, so Serialize writes 08 00 rather than
                // omitting it.
                m_HeroID = value;
                m_isHave_HeroID = true;
            }
        }
        
        public bool has_OrnamentEffectID{
            get{ return m_isHave_OrnamentEffectID;}
        }
        
        public int OrnamentEffectID
        {
            get
            {
                return m_OrnamentEffectID;
            }
            set
            {
                // Same rule: any assignment, 0 included, makes OrnamentEffectID part of the
                // encoded output.
                m_OrnamentEffectID = value;
                m_isHave_OrnamentEffectID = true;
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
