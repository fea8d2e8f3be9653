/*
 * Holds one ornament-effect equip message and converts it to and from the protocol buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Every Deserialize overload fills an
 * instance the same way: it reads one key byte, dispatches on it, and stores the value through the
 * property setters. The overloads differ only in where reading stops, which is the end of the
 * stream, a varint length prefix, or a length the caller supplies. Each setter also raises a
 * presence flag, and Serialize checks those flags to decide whether to write the four optional
 * fields. SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ORNAMENTEFFECT_EQUIP
    {
        /// <summary>
        /// Each m_isHave_ flag starts false and becomes true only when the matching property setter
        /// runs, whether caller code or a deserializer calls it. No code in the class sets a flag
        /// back to false.
        /// </summary>
        private bool m_isHave_EquipOwnerType;
        private OrnamentEffectOwnerType m_EquipOwnerType;
        private bool m_isHave_EquipOrnamentEffectID;
        private int m_EquipOrnamentEffectID;
        private bool m_isHave_EquipHeroID;
        private int m_EquipHeroID;
        private bool m_isHave_EquipCardGuid;
        private ulong m_EquipCardGuid;
        private bool m_isHave_ReplaceOwnerType;
        private OrnamentEffectOwnerType m_ReplaceOwnerType;
        private bool m_isHave_ReplaceHeroID;
        private int m_ReplaceHeroID;
        private bool m_isHave_ReplaceCardGuid;
        private ulong m_ReplaceCardGuid;
        /// <summary>
        /// Leaves every value at zero and every flag false. A fresh instance still serializes the
        /// owner types and effect id, as zeros, because Serialize writes those three fields
        /// unconditionally.
        /// </summary>
        public CG_ORNAMENTEFFECT_EQUIP () {}
        
        /// <summary>
        /// Reads until the stream reports end of data, so everything left in the stream must belong
        /// to this one message.
        /// </summary>
        public static CG_ORNAMENTEFFECT_EQUIP Deserialize(global::System.IO.Stream stream)
        {
            CG_ORNAMENTEFFECT_EQUIP instance = new CG_ORNAMENTEFFECT_EQUIP();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the body; the two-argument overload below keeps
        /// reading within that count.
        /// </summary>
        public static CG_ORNAMENTEFFECT_EQUIP DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ORNAMENTEFFECT_EQUIP instance = new CG_ORNAMENTEFFECT_EQUIP();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// For framing where the body size is already known to the caller instead of being prefixed
        /// in the stream.
        /// </summary>
        public static CG_ORNAMENTEFFECT_EQUIP DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ORNAMENTEFFECT_EQUIP instance = new CG_ORNAMENTEFFECT_EQUIP();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream, so the entire array is parsed as one message
        /// without a length prefix.
        /// </summary>
        public static CG_ORNAMENTEFFECT_EQUIP Deserialize(byte[] buffer)
        {
            CG_ORNAMENTEFFECT_EQUIP instance = new CG_ORNAMENTEFFECT_EQUIP();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills an existing instance: fields found in the buffer overwrite its values and set
        /// their flags, and fields absent from the buffer keep whatever the instance already held.
        /// </summary>
        public static CG_ORNAMENTEFFECT_EQUIP Deserialize(byte[] buffer, CG_ORNAMENTEFFECT_EQUIP instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ORNAMENTEFFECT_EQUIP Deserialize(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_EQUIP instance)
        {
            while (true)
            {
                // A tag byte is (field number << 3) | wire type. All seven fields here are varints
                // (wire type 0), so field 1 has tag 8, field 2 has tag 16, and so on up to field 7
                // with tag 56.
                int num = stream.ReadByte();
                switch (num)
                {
                    // End of stream is the normal exit for this overload. An empty stream returns
                    // the instance unchanged.
                    case -1:
                        return instance;
                    case 8:
                        // If the same field appears twice, the later value wins, because each case
                        // simply calls the setter again.
                        instance.EquipOwnerType = (OrnamentEffectOwnerType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and the int cast keeps the low 32. A
                        // negative id that was written sign-extended to ten bytes therefore reads
                        // back as the same negative number.
                        instance.EquipOrnamentEffectID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.EquipHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // Card guids are stored as the full 64-bit value with no narrowing cast.
                        instance.EquipCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.ReplaceOwnerType = (OrnamentEffectOwnerType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.ReplaceHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.ReplaceCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte goes to ReadKey, which decodes the complete key
                        // starting from that byte. This covers larger field numbers and also known
                        // fields that arrive with a different wire type, since their tag byte no
                        // longer matches a case.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 never occurs in valid protocol buffers data, so it
                        // signals a corrupt or misaligned stream rather than an unknown field.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Unknown fields are skipped according to their wire type, so a message
                        // carrying extra fields can still be read.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static CG_ORNAMENTEFFECT_EQUIP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_EQUIP instance)
        {
            // The prefix is a varint count of body bytes, and adding the position after the prefix
            // gives the absolute end. For example, a prefix of 5 read from position 0 leaves the
            // position at 1, so the limit is 6. The stream must support the Position property.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        // Running out of data before the limit throws here, unlike the unframed
                        // overload, because the prefix promised more bytes.
                        throw new global::System.IO.EndOfStreamException();
                    case 8:
                        instance.EquipOwnerType = (OrnamentEffectOwnerType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipOrnamentEffectID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.EquipHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.EquipCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.ReplaceOwnerType = (OrnamentEffectOwnerType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.ReplaceHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.ReplaceCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that runs across the limit leaves the position past it. Ending anywhere
            // other than exactly on the limit means the prefix and the body disagree.
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_ORNAMENTEFFECT_EQUIP DeserializeLength(global::System.IO.Stream stream, int length, CG_ORNAMENTEFFECT_EQUIP instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte
            // count instead of it being read from the stream. A length of 0 reads nothing and
            // returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                switch (num)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();
                    case 8:
                        instance.EquipOwnerType = (OrnamentEffectOwnerType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipOrnamentEffectID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.EquipHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.EquipCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.ReplaceOwnerType = (OrnamentEffectOwnerType) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.ReplaceHeroID = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.ReplaceCardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes fields in number order. Fields 1, 2 and 5 are always written, as zeros if never
        /// set, without checking their flags; fields 3, 4, 6 and 7 are written only when their
        /// flags are set. For example, an equip owner type with numeric value 2, an effect id of
        /// 300 and a replace owner type of 0, with nothing else set, produces the bytes 08 02 10 AC
        /// 02 28 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_EQUIP instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.EquipOwnerType);
            stream.WriteByte(16);
            // Casting an int to ulong sign-extends it, so a negative id is written as a ten-byte
            // varint; the reader's int cast recovers it.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.EquipOrnamentEffectID);
            // Hero ids and card guids are optional: assigning one, even to 0, is what makes its
            // tag appear in the output.
            if(instance.has_EquipHeroID)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.EquipHeroID);
            }
            if(instance.has_EquipCardGuid)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.EquipCardGuid);
            }
            // Field 5 is unconditional like fields 1 and 2, so the replace owner type is always
            // sent.
            stream.WriteByte(40);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ReplaceOwnerType);
            if(instance.has_ReplaceHeroID)
            {
                stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ReplaceHeroID);
            }
            if(instance.has_ReplaceCardGuid)
            {
                stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ReplaceCardGuid);
            }
        }
        
        /// <summary>
        /// ToArray copies only the bytes written, so the result is exactly the message body with no
        /// length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ORNAMENTEFFECT_EQUIP instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in full first because its byte count must be written as a varint
        /// before it. DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static  void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ORNAMENTEFFECT_EQUIP instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        /// <summary>
        /// True once EquipOwnerType has been assigned, even if the value assigned was zero.
        /// </summary>
        public bool has_EquipOwnerType
        {
            get { return this.m_isHave_EquipOwnerType; }
        }

        public OrnamentEffectOwnerType EquipOwnerType
        {
            get { return m_EquipOwnerType; }
            set
            {
                this.m_EquipOwnerType = value;
                this.m_isHave_EquipOwnerType = true;
            }
        }

        public bool has_EquipOrnamentEffectID
        {
            get { return this.m_isHave_EquipOrnamentEffectID; }
        }

        public int EquipOrnamentEffectID
        {
            get { return m_EquipOrnamentEffectID; }
            set
            {
                this.m_EquipOrnamentEffectID = value;
                this.m_isHave_EquipOrnamentEffectID = true;
            }
        }

        /// <summary>
        /// Serialize reads this flag to decide whether field 3 is written.
        /// </summary>
        public bool has_EquipHeroID
        {
            get { return this.m_isHave_EquipHeroID; }
        }

        public int EquipHeroID
        {
            get { return m_EquipHeroID; }
            set
            {
                this.m_EquipHeroID = value;
                this.m_isHave_EquipHeroID = true;
            }
        }

        /// <summary>
        /// Serialize reads this flag to decide whether field 4 is written.
        /// </summary>
        public bool has_EquipCardGuid
        {
            get { return this.m_isHave_EquipCardGuid; }
        }

        public ulong EquipCardGuid
        {
            get { return m_EquipCardGuid; }
            set
            {
                this.m_EquipCardGuid = value;
                this.m_isHave_EquipCardGuid = true;
            }
        }

        public bool has_ReplaceOwnerType
        {
            get { return this.m_isHave_ReplaceOwnerType; }
        }

        public OrnamentEffectOwnerType ReplaceOwnerType
        {
            get { return m_ReplaceOwnerType; }
            set
            {
                this.m_ReplaceOwnerType = value;
                this.m_isHave_ReplaceOwnerType = true;
            }
        }

        /// <summary>
        /// Serialize reads this flag to decide whether field 6 is written.
        /// </summary>
        public bool has_ReplaceHeroID
        {
            get { return this.m_isHave_ReplaceHeroID; }
        }

        public int ReplaceHeroID
        {
            get { return m_ReplaceHeroID; }
            set
            {
                this.m_ReplaceHeroID = value;
                this.m_isHave_ReplaceHeroID = true;
            }
        }

        /// <summary>
        /// Serialize reads this flag to decide whether field 7 is written.
        /// </summary>
        public bool has_ReplaceCardGuid
        {
            get { return this.m_isHave_ReplaceCardGuid; }
        }

        public ulong ReplaceCardGuid
        {
            get { return m_ReplaceCardGuid; }
            set
            {
                this.m_ReplaceCardGuid = value;
                this.m_isHave_ReplaceCardGuid = true;
            }
        }
    }
}
