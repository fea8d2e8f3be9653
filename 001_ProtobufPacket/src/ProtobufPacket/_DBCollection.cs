/*
 * Encodes and decodes a seven-field protobuf message made of six nested messages and one bool.
 * Every field is optional: Serialize skips null nested messages and writes the bool only when its
 * presence flag is set, so a new, untouched instance serializes to zero bytes. Decoding creates
 * each nested object on its first occurrence and merges later occurrences into it. As in the other
 * messages, one loop reads to the end of the stream and another stops after a declared byte count,
 * and unknown fields are skipped.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Fields 1 to 7 in order: card, talisman, quartz, AlreadyReceivedGroup, intimacy,
    /// bAlreadyShare, legends; only the bAlreadyShare flag affects encoding.
    /// </summary>
    [System.Serializable]
    public class _DBCollection
    {
        private bool m_isHave_card = false;
        private global::ProtobufPacket._DBPlayerCollection m_card;
        private bool m_isHave_talisman = false;
        private global::ProtobufPacket._DBPlayerCollection m_talisman;
        private bool m_isHave_quartz = false;
        private global::ProtobufPacket._DBPlayerCollection m_quartz;
        private bool m_isHave_AlreadyReceivedGroup = false;
        private global::ProtobufPacket._CollectionGroupFinishList m_AlreadyReceivedGroup;
        private bool m_isHave_intimacy = false;
        private global::ProtobufPacket._DBPlayerCollection m_intimacy;
        private bool m_isHave_bAlreadyShare = false;
        /// <summary>
        /// A bool has no null state, so its flag is the only way Serialize can tell false from not
        /// set.
        /// </summary>
        private bool m_bAlreadyShare;
        private bool m_isHave_legends = false;
        private global::ProtobufPacket._CollectionLegends m_legends;
        
        public _DBCollection()
        {
        }
        
        /// <summary>
        /// Reads until end of stream; an empty stream gives an instance with every field null or
        /// false and every flag false.
        /// </summary>
        public static _DBCollection Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket._DBCollection instance = new global::ProtobufPacket._DBCollection();
            global::ProtobufPacket._DBCollection.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count, then that many bytes, leaving any later data in the stream.
        /// </summary>
        public static _DBCollection DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket._DBCollection instance = new global::ProtobufPacket._DBCollection();
            global::ProtobufPacket._DBCollection.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Bounded by length from the current position; a length of 0 returns the instance
        /// untouched.
        /// </summary>
        public static _DBCollection DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket._DBCollection instance = new global::ProtobufPacket._DBCollection();
            global::ProtobufPacket._DBCollection.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        public static _DBCollection Deserialize(byte[] buffer)
        {
            global::ProtobufPacket._DBCollection instance = new global::ProtobufPacket._DBCollection();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket._DBCollection.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Nested messages present in both the instance and the data are merged by their own
        /// decoders; the bool is overwritten.
        /// </summary>
        public static global::ProtobufPacket._DBCollection Deserialize(byte[] buffer, global::ProtobufPacket._DBCollection instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket._DBCollection.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Every field number is below 16, so each key fits one byte: 58 = 7*8+2 is field 7,
        /// length-delimited, and 48 = 6*8+0 is field 6, varint.
        /// </summary>
        public static global::ProtobufPacket._DBCollection Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._DBCollection instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                	break;
                }
                switch (num)
                {
                    case 10:
                    {
                        // A first occurrence creates the nested object; later occurrences of the
                        // same field merge into it, so partial updates accumulate.
                        if (instance.card == null)
                            instance.card = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.card);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.talisman == null)
                            instance.talisman = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.talisman);
                        continue;
                    }
                    case 26:
                    {
                        if (instance.quartz == null)
                            instance.quartz = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.quartz);
                        continue;
                    }
                    case 34:
                    {
                        if (instance.AlreadyReceivedGroup == null)
                            instance.AlreadyReceivedGroup = global::ProtobufPacket._CollectionGroupFinishList.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CollectionGroupFinishList.DeserializeLengthDelimited(stream, instance.AlreadyReceivedGroup);
                        continue;
                    }
                    case 42:
                    {
                        if (instance.intimacy == null)
                            instance.intimacy = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.intimacy);
                        continue;
                    }
                    case 48:
                    {
                        // The bool is a varint; if field 6 appears twice, the last value wins.
                        instance.bAlreadyShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 58:
                    {
                        if (instance.legends == null)
                            instance.legends = global::ProtobufPacket._CollectionLegends.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CollectionLegends.DeserializeLengthDelimited(stream, instance.legends);
                        continue;
                    }
                
                    default:
                    {
                        // An unexpected byte starts an unknown field or a known field with another
                        // wire type; ReadKey decodes the full key so SkipKey can pass over the
                        // value.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 is never valid, so it marks corrupt or misaligned input.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        public static _DBCollection DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCollection instance)
        {
            // The prefix is read as an unsigned 32-bit varint and narrowed to int.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return global::ProtobufPacket._DBCollection.DeserializeLength(stream, (int)length, instance);
        }
        
        public static _DBCollection DeserializeLength(global::System.IO.Stream stream, int length, _DBCollection instance)
        {
            // endPosition is absolute: Position 100 and length 20 give 120. Nested reads advance
            // Position by their own prefixed lengths, so a nested length that runs past 120 trips
            // the overrun check.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    // Stopping exactly at the end is success; overshooting means the declared
                    // length disagrees with the fields inside it.
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                // Reaching the end of the stream here means it is shorter than the declared
                // length.
                if (num == -1)
                	throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 10:
                    {
                        if (instance.card == null)
                            instance.card = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.card);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.talisman == null)
                            instance.talisman = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.talisman);
                        continue;
                    }
                    case 26:
                    {
                        if (instance.quartz == null)
                            instance.quartz = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.quartz);
                        continue;
                    }
                    case 34:
                    {
                        if (instance.AlreadyReceivedGroup == null)
                            instance.AlreadyReceivedGroup = global::ProtobufPacket._CollectionGroupFinishList.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CollectionGroupFinishList.DeserializeLengthDelimited(stream, instance.AlreadyReceivedGroup);
                        continue;
                    }
                    case 42:
                    {
                        if (instance.intimacy == null)
                            instance.intimacy = global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBPlayerCollection.DeserializeLengthDelimited(stream, instance.intimacy);
                        continue;
                    }
                    case 48:
                    {
                        instance.bAlreadyShare = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 58:
                    {
                        if (instance.legends == null)
                            instance.legends = global::ProtobufPacket._CollectionLegends.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CollectionLegends.DeserializeLengthDelimited(stream, instance.legends);
                        continue;
                    }
                
                    default:
                    {
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Output follows field numbers 1 to 7, and each block is independent, so any subset of
        /// fields may appear.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._DBCollection instance)
        {
            // Presence is decided by null, not by has_card: assigning null sets the flag but
            // writes nothing.
            if (instance.card != null)
            {
                stream.WriteByte(10);
                // The scratch buffer gives the nested length before any bytes are written: a
                // 5-byte card body goes out as 10, 5, then the 5 bytes.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._DBPlayerCollection.Serialize(ms, instance.card);
                    uint packedSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                    // Only the first packedSize bytes of the backing array hold data.
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
            
            if (instance.talisman != null)
            {
                stream.WriteByte(18);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._DBPlayerCollection.Serialize(ms, instance.talisman);
                    uint packedSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
            
            if (instance.quartz != null)
            {
                stream.WriteByte(26);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._DBPlayerCollection.Serialize(ms, instance.quartz);
                    uint packedSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
            
            if (instance.AlreadyReceivedGroup != null)
            {
                stream.WriteByte(34);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._CollectionGroupFinishList.Serialize(ms, instance.AlreadyReceivedGroup);
                    uint packedSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
            
            if (instance.intimacy != null)
            {
                stream.WriteByte(42);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._DBPlayerCollection.Serialize(ms, instance.intimacy);
                    uint packedSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
            
            // The bool is written whenever its flag is set, even for false: bAlreadyShare = false
            // gives 48, 0, while a value that was never assigned writes nothing for field 6.
            if (instance.has_bAlreadyShare)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bAlreadyShare);
            }
            
            if (instance.legends != null)
            {
                stream.WriteByte(58);
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._CollectionLegends.Serialize(ms, instance.legends);
                    uint packedSize = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                    stream.Write(ms.GetBuffer(), 0, (int)packedSize);
                }
            }
        }
        
        /// <summary>
        /// An untouched instance yields an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(global::ProtobufPacket._DBCollection instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._DBCollection.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built first to learn its length; an instance with only bAlreadyShare = true
        /// writes 2, 48, 1.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._DBCollection instance)
        {
            byte[] data = global::ProtobufPacket._DBCollection.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Serialize checks card for null and does not read this flag.
        /// </summary>
        public bool has_card
        {
            get{ return m_isHave_card; }
        }
        public global::ProtobufPacket._DBPlayerCollection card
        {
            get{ return m_card; }
            set
            {
                m_card = value;
                m_isHave_card = true;
            }
        }
        
        public bool has_talisman
        {
            get{ return m_isHave_talisman; }
        }
        public global::ProtobufPacket._DBPlayerCollection talisman
        {
            get{ return m_talisman; }
            set
            {
                m_talisman = value;
                m_isHave_talisman = true;
            }
        }
        
        public bool has_quartz
        {
            get{ return m_isHave_quartz; }
        }
        public global::ProtobufPacket._DBPlayerCollection quartz
        {
            get{ return m_quartz; }
            set
            {
                m_quartz = value;
                m_isHave_quartz = true;
            }
        }
        
        public bool has_AlreadyReceivedGroup
        {
            get{ return m_isHave_AlreadyReceivedGroup; }
        }
        public global::ProtobufPacket._CollectionGroupFinishList AlreadyReceivedGroup
        {
            get{ return m_AlreadyReceivedGroup; }
            set
            {
                m_AlreadyReceivedGroup = value;
                m_isHave_AlreadyReceivedGroup = true;
            }
        }
        
        public bool has_intimacy
        {
            get{ return m_isHave_intimacy; }
        }
        public global::ProtobufPacket._DBPlayerCollection intimacy
        {
            get{ return m_intimacy; }
            set
            {
                m_intimacy = value;
                m_isHave_intimacy = true;
            }
        }
        
        /// <summary>
        /// Unlike the other has_ flags, this one decides whether Serialize emits field 6.
        /// </summary>
        public bool has_bAlreadyShare
        {
            get{ return m_isHave_bAlreadyShare; }
        }
        public bool bAlreadyShare
        {
            get{ return m_bAlreadyShare; }
            set
            {
                m_bAlreadyShare = value;
                m_isHave_bAlreadyShare = true;
            }
        }
        
        public bool has_legends
        {
            get{ return m_isHave_legends; }
        }
        public global::ProtobufPacket._CollectionLegends legends
        {
            get{ return m_legends; }
            set
            {
                m_legends = value;
                m_isHave_legends = true;
            }
        }
    }
}
