/*
 * Carries one repeated field, a list of HeroOrnamenteffectInfo messages, in the protocol buffers
 * wire format. Each entry travels as field 1 with a length prefix: Serialize encodes every item
 * into a scratch stream to learn its size, and each reader passes key byte 10 to
 * HeroOrnamenteffectInfo.DeserializeLengthDelimited to read one entry. Readers append to HeroList
 * rather than replacing it, and create the list first when it is null. The m_isHave flag follows
 * the property setter and says nothing about whether the list has entries.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class GC_HERO_ORNAMENTEFFECT_UPDATE
    {
        /// <summary>
        /// Raised only by the HeroList setter: a new instance already owns an empty list from the
        /// field initializer yet reports has_HeroList false, and Serialize writes the list without
        /// checking the flag.
        /// </summary>
        private bool m_isHave_HeroList;
        
        private global::System.Collections.Generic.List<global::ProtobufPacket.HeroOrnamenteffectInfo> m_HeroList = new global::System.Collections.Generic.List<global::ProtobufPacket.HeroOrnamenteffectInfo>();
        public GC_HERO_ORNAMENTEFFECT_UPDATE () {}
        public static GC_HERO_ORNAMENTEFFECT_UPDATE Deserialize(global::System.IO.Stream stream)
        {
            GC_HERO_ORNAMENTEFFECT_UPDATE instance = new GC_HERO_ORNAMENTEFFECT_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_HERO_ORNAMENTEFFECT_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_HERO_ORNAMENTEFFECT_UPDATE instance = new GC_HERO_ORNAMENTEFFECT_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_HERO_ORNAMENTEFFECT_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_HERO_ORNAMENTEFFECT_UPDATE instance = new GC_HERO_ORNAMENTEFFECT_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_HERO_ORNAMENTEFFECT_UPDATE Deserialize(byte[] buffer)
        {
            GC_HERO_ORNAMENTEFFECT_UPDATE instance = new GC_HERO_ORNAMENTEFFECT_UPDATE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Entries are appended to the list the instance already holds, so decoding twice into one
        /// instance yields the entries of both buffers.
        /// </summary>
        public static GC_HERO_ORNAMENTEFFECT_UPDATE Deserialize(byte[] buffer, GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_HERO_ORNAMENTEFFECT_UPDATE Deserialize(global::System.IO.Stream stream, GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            // The list can be null only if a caller assigned null; replacing it here goes through
            // the setter and so also raises has_HeroList.
            if(instance.HeroList == null)
                instance.HeroList = new global::System.Collections.Generic.List<global::ProtobufPacket.HeroOrnamenteffectInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    
                    // Key 10 is field 1 with wire type 2, length-delimited. Each occurrence adds
                    // one entry, kept in stream order, and duplicates are not merged.
                    case 10:
                        // The nested reader consumes its own length prefix and body, leaving the
                        // stream at the next key of this message.
                        instance.HeroList.Add(global::ProtobufPacket.HeroOrnamenteffectInfo.DeserializeLengthDelimited(stream));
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
            return instance;
        }
        public static GC_HERO_ORNAMENTEFFECT_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            if(instance.HeroList == null)
                instance.HeroList = new global::System.Collections.Generic.List<global::ProtobufPacket.HeroOrnamenteffectInfo>();
            // Limit is the position just past this message's body; the nested entries each read
            // their own shorter prefix inside it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 10:
                        instance.HeroList.Add(global::ProtobufPacket.HeroOrnamenteffectInfo.DeserializeLengthDelimited(stream));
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
            // Thrown when the last entry's body extends past this message's limit, meaning the
            // outer and inner length prefixes disagree.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static GC_HERO_ORNAMENTEFFECT_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            if(instance.HeroList == null)
                instance.HeroList = new global::System.Collections.Generic.List<global::ProtobufPacket.HeroOrnamenteffectInfo>();
            // With length 0 no entries are read, but a null list has still been replaced with an
            // empty one above.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 10:
                        instance.HeroList.Add(global::ProtobufPacket.HeroOrnamenteffectInfo.DeserializeLengthDelimited(stream));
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
        public static void Serialize(global::System.IO.Stream stream, GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            // A null list and an empty list both encode to zero bytes, which decode back to an
            // empty list.
            if(instance.HeroList != null)
            {
                foreach(global::ProtobufPacket.HeroOrnamenteffectInfo i in instance.HeroList)
                {
                    stream.WriteByte(10);
                    // The entry is encoded on its own first because its length prefix must be
                    // written before its body.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.HeroOrnamenteffectInfo.Serialize(ms, i);
                        uint msLength = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only msLength bytes are copied. An entry with HeroID 5 and
                        // OrnamentEffectID 7 has body 08 05 10 07 and is written as 0A 04 08 05 10
                        // 07.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
        }
        public static byte[] SerializeToBytes(GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_ORNAMENTEFFECT_UPDATE instance)
        {
            // The list is encoded into one array so its total length can be written as a varint
            // before it.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_HeroList{
            get{ return m_isHave_HeroList;}
        }
        
        public global::System.Collections.Generic.List<global::ProtobufPacket.HeroOrnamenteffectInfo> HeroList
        {
            get
            {
                return m_HeroList;
            }
            set
            {
                // The setter stores the caller's list reference, so later changes to that list
                // show up in this message and in what Serialize writes.
                m_HeroList = value;
                m_isHave_HeroList = true;
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
