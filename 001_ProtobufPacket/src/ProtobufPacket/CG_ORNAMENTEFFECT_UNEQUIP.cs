/*
 * Holds three optional integer-valued fields, UnEquipOwnerType, HeroID and CardGuid, and converts
 * them to and from the protocol buffers wire format through the SilentOrbit ProtocolParser
 * helpers. Each value has a backing field and an m_isHave flag that its property setter raises,
 * and Serialize reads those flags to choose which of HeroID and CardGuid to write. The overloads
 * that take a byte array or create an instance all hand off to three readers that differ only in
 * where they stop. Deserialize runs to end of stream, DeserializeLengthDelimited reads a varint
 * length first, and DeserializeLength takes the length from the caller. SerializeToBytes and
 * SerializeLengthDelimited both build on Serialize.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtobufPacket
{

    [global::System.Serializable]
    public class CG_ORNAMENTEFFECT_UNEQUIP
    {
        /// <summary>
        /// Raised by the UnEquipOwnerType setter, including on every decode of field 1; Serialize
        /// does not consult it and writes field 1 whatever its value.
        /// </summary>
        private bool m_isHave_UnEquipOwnerType;
        
        private global::ProtobufPacket.OrnamentEffectOwnerType m_UnEquipOwnerType;
        private bool m_isHave_HeroID;
        
        private int m_HeroID;
        private bool m_isHave_CardGuid;
        
        private ulong m_CardGuid;
        public CG_ORNAMENTEFFECT_UNEQUIP () {}
        public static CG_ORNAMENTEFFECT_UNEQUIP Deserialize(global::System.IO.Stream stream)
        {
            CG_ORNAMENTEFFECT_UNEQUIP instance = new CG_ORNAMENTEFFECT_UNEQUIP();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_ORNAMENTEFFECT_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ORNAMENTEFFECT_UNEQUIP instance = new CG_ORNAMENTEFFECT_UNEQUIP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ORNAMENTEFFECT_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ORNAMENTEFFECT_UNEQUIP instance = new CG_ORNAMENTEFFECT_UNEQUIP();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Decodes the whole array as one bare message, so the array must not start with a length
        /// prefix, which would be read as a key.
        /// </summary>
        public static CG_ORNAMENTEFFECT_UNEQUIP Deserialize(byte[] buffer)
        {
            CG_ORNAMENTEFFECT_UNEQUIP instance = new CG_ORNAMENTEFFECT_UNEQUIP();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into a caller-supplied instance: fields absent from the buffer keep their
        /// earlier values and has_ flags, and fields present overwrite them.
        /// </summary>
        public static CG_ORNAMENTEFFECT_UNEQUIP Deserialize(byte[] buffer, CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ORNAMENTEFFECT_UNEQUIP Deserialize(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            // Stops only when ReadByte returns -1, so it consumes everything left in the stream; a
            // message followed by other data needs one of the length-bounded readers.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                // A single-byte key is (field number << 3) | wire type, so 8, 16 and 24 are fields
                // 1, 2 and 3 as varints. A field that appears twice ends with the later value.
                switch (keyByte)
                {
                    
                    case 8:
                        // The varint is narrowed through int before the enum cast, and C# enum
                        // casts do not check membership, so a number with no named member is
                        // stored unchanged.
                        instance.UnEquipOwnerType = (global::ProtobufPacket.OrnamentEffectOwnerType)(int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // A negative HeroID arrives as the ten-byte varint of its sign-extended
                        // value; the int cast keeps the low 32 bits, so 2^64 - 1 comes back as -1.
                        instance.HeroID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Every other key, such as a known field number with another wire type or
                        // a field number too large for one key byte, is parsed by ReadKey and its
                        // value skipped, so unknown fields are dropped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                // Field number 0 is never valid in protocol buffers, so reaching
                                // it means the reader is out of step with the data.
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            
                        }
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_ORNAMENTEFFECT_UNEQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            // The varint length prefix becomes an absolute end position, which needs a stream
            // whose Position can be read: if the prefix 04 leaves Position at 11, limit becomes
            // 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the prefix announced more data than
                // the stream holds.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.UnEquipOwnerType = (global::ProtobufPacket.OrnamentEffectOwnerType)(int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.HeroID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            // A value that starts before the limit and ends after it leaves Position past the
            // limit; with limit 15, a three-byte field starting at 14 ends at 17 and triggers
            // this.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static CG_ORNAMENTEFFECT_UNEQUIP DeserializeLength(global::System.IO.Stream stream, int length, CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            // A length of 0 skips the loop and returns the instance unchanged; a negative length
            // also skips it but then fails the position check below.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.UnEquipOwnerType = (global::ProtobufPacket.OrnamentEffectOwnerType)(int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.HeroID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            
            // Field 1 is written whether or not it was set, so a blank instance still encodes as
            // 08 00, the key followed by the enum's default value 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.UnEquipOwnerType);
            // Set fields follow as key then varint: HeroID 300 encodes as 10 AC 02, and an unset
            // HeroID contributes no bytes.
            if(instance.has_HeroID)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroID);
            }
            if(instance.has_CardGuid)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
            }
        }
        public static byte[] SerializeToBytes(CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_UNEQUIP instance)
        {
            // The body is encoded first so its exact length can precede it; a blank instance gives
            // body 08 00 and writes 02 08 00.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// True only once the setter has run, whether called directly or by a decode; nothing here
        /// clears it.
        /// </summary>
        public bool has_UnEquipOwnerType{
            get{ return m_isHave_UnEquipOwnerType;}
        }
        
        public global::ProtobufPacket.OrnamentEffectOwnerType UnEquipOwnerType
        {
            get
            {
                return m_UnEquipOwnerType;
            }
            set
            {
                m_UnEquipOwnerType = value;
                m_isHave_UnEquipOwnerType = true;
            }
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
                // Assigning any value, 0 included, marks HeroID present, so Serialize then writes
                // it even as 10 00.
                m_HeroID = value;
                m_isHave_HeroID = true;
            }
        }
        
        public bool has_CardGuid{
            get{ return m_isHave_CardGuid;}
        }
        
        public ulong CardGuid
        {
            get
            {
                return m_CardGuid;
            }
            set
            {
                // Same rule as HeroID: once set, CardGuid is written under key 24 even when the
                // value is 0.
                m_CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
