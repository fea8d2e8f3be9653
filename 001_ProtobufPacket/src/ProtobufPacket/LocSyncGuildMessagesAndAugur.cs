/*
 * Converts four message types to and from the protocol buffer wire format, using a byte switch on
 * each key plus the varint and string helpers of SilentOrbit's ProtocolParser. Serialize writes
 * one key byte followed by each value; SerializeToBytes and SerializeLengthDelimited are built on
 * it. The Deserialize, DeserializeLengthDelimited and DeserializeLength readers run the same field
 * switch and differ only in where they stop: at end of stream, at a varint length read first, or
 * at a length the caller passes. A nested message is first written to a scratch MemoryStream so
 * its length can go in front of it, and it is read back through the nested type's
 * DeserializeLengthDelimited. Every property setter also raises a has_ flag, and the readers
 * assign through those setters.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Location record with two fixed 64-bit fields (key bytes 0x09 and 0x11) and five UTF-8 string
    /// fields numbered 3 to 7.
    /// </summary>
    [System.Serializable]
    public class _LOC_INFO
    {
        /// <summary>
        /// Each m_isHave_ flag turns true the first time its setter runs, including when a reader
        /// assigns it. Nothing in this class resets it.
        /// </summary>
        private bool m_isHave_lat;
        private    double m_lat;
        private bool m_isHave_lng;
        private    double m_lng;
        private bool m_isHave_country;
        private    string m_country;
        private bool m_isHave_province;
        private    string m_province;
        private bool m_isHave_city;
        private    string m_city;
        private bool m_isHave_district;
        private    string m_district;
        private bool m_isHave_street;
        private    string m_street;

        #region Propotype

        /// <summary>
        /// Writes lat and lng on every call, even when has_lat or has_lng is false, so an unset
        /// coordinate goes out as 0.0. The string fields are written only when non-null. Each key
        /// byte is (field number &lt;&lt; 3) | wire type. For example, 0x1a is (3 &lt;&lt; 3) | 2,
        /// which is field 3, length-delimited.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _LOC_INFO instance)
        {
            // BinaryWriter writes a double as 8 little-endian bytes, which is the fixed64 layout
            // of wire type 1. The writer is not disposed, so the caller's stream stays open.
            var bw = new System.IO.BinaryWriter(stream);
            // 0x09 is field 1 with wire type 1, so exactly 8 value bytes follow.
            stream.WriteByte((byte)0x09);
            bw.Write(instance.lat);
            stream.WriteByte((byte)0x11);
            bw.Write(instance.lng);
            // A null string leaves out both the key and the value. A reader then keeps whatever
            // that field held before.
            if (instance.country != null) {
                stream.WriteByte((byte)0x1a);
                // WriteBytes puts a varint byte count before the data. The count is UTF-8 bytes,
                // not characters, so "é" is written as length 2.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.country));
            }
            if (instance.province != null) {
                stream.WriteByte((byte)0x22);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.province));
            }
            if (instance.city != null) {
                stream.WriteByte((byte)0x2a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.city));
            }
            if (instance.district != null) {
                stream.WriteByte((byte)0x32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.district));
            }
            if (instance.street != null) {
                stream.WriteByte((byte)0x3a);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.street));
            }
        }

        /// <summary>
        /// ToArray returns only the bytes written, not the MemoryStream's whole internal buffer.
        /// </summary>
        public static byte[] SerializeToBytes(_LOC_INFO instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                    Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Puts a varint byte count in front of the body so the message can sit next to others in
        /// one stream. With only lat and lng set, the body is 1+8+1+8 = 18 bytes and the prefix is
        /// the single byte 0x12.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _LOC_INFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reads until the stream ends, so this suits only a stream that holds one whole message
        /// and nothing after it.
        /// </summary>
        public static _LOC_INFO Deserialize(System.IO.Stream stream)
        {
            var instance = new _LOC_INFO();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads the varint length prefix that SerializeLengthDelimited writes, then exactly that
        /// many bytes.
        /// </summary>
        public static _LOC_INFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new _LOC_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller gives the body length here because no prefix is read from the stream.
        /// </summary>
        public static _LOC_INFO DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new _LOC_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole buffer is treated as one message, since the inner reader stops at the end of
        /// the MemoryStream.
        /// </summary>
        public static _LOC_INFO Deserialize(byte[] buffer)
        {
            var instance = new _LOC_INFO();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields found in the buffer overwrite, and fields not
        /// found keep their current values.
        /// </summary>
        public static _LOC_INFO Deserialize(byte[] buffer, _LOC_INFO instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Loops key by key until ReadByte returns -1, so the rest of the stream is consumed. If a
        /// field appears twice, the later value wins through the setter.
        /// </summary>
        public static _LOC_INFO Deserialize(System.IO.Stream stream, _LOC_INFO instance)
        {
            // BinaryReader is used only for the fixed 8-byte doubles. It is not disposed, which
            // keeps the stream open for the caller.
            var br = new System.IO.BinaryReader(stream);
            while (true)
            {
                // Every known key here fits in one byte because all field numbers are below 16.
                // That lets the switch match the raw byte before any varint decoding.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    default:
                        // ReadKey finishes decoding a key that may be a multi-byte varint starting
                        // with this byte. Field 0 is not a valid protobuf field number, so it is
                        // rejected.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey moves past the value according to its wire type, so unknown
                        // fields are dropped instead of breaking the parse.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    
                        break;
                    case 0x9:
                        // Reads 8 little-endian bytes, which mirrors BinaryWriter.Write(double) in
                        // Serialize.
                        instance.lat = br.ReadDouble();
                        
                        break;
                    case 0x11:
                        instance.lng = br.ReadDouble();
                        
                        break;
                    case 0x1a:
                        // ReadString reads a varint length followed by that many bytes, decoded as
                        // a string.
                        instance.country = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        break;
                    case 0x22:
                        instance.province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        break;
                    case 0x2a:
                        instance.city = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        break;
                    case 0x32:
                        instance.district = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        break;
                    case 0x3a:
                        instance.street = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        
                        break;
                }
                
            }
            
            return instance;
        }

        /// <summary>
        /// The limit is an absolute stream position. If the prefix 0x12 is read at position 0,
        /// Position becomes 1 and the limit is 1 + 18 = 19. The stream must support Position.
        /// </summary>
        public static _LOC_INFO DeserializeLengthDelimited(System.IO.Stream stream, _LOC_INFO instance)
        {
            var br = new System.IO.BinaryReader(stream);
             long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message cleanly. Being past it means a
                // field ran over the declared length, so parsing stops with an exception rather
                // than eating the next message's bytes.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // The stream ended before reaching the declared limit, which means the message is
                // truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0x9:
                        instance.lat = br.ReadDouble();
                        break;
                    case 0x11:
                        instance.lng = br.ReadDouble();
                        break;
                    case 0x1a:
                        instance.country = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x22:
                        instance.province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x2a:
                        instance.city = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x32:
                        instance.district = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x3a:
                        instance.street = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                }
                
            }
            

            return instance;
        }

        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, except the limit comes from the
        /// caller's length and the current Position instead of from a prefix.
        /// </summary>
        public static _LOC_INFO DeserializeLength(System.IO.Stream stream, int length, _LOC_INFO instance)
        {
            var br = new System.IO.BinaryReader(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0x9:
                        instance.lat = br.ReadDouble();
                        break;
                    case 0x11:
                        instance.lng = br.ReadDouble();
                        break;
                    case 0x1a:
                        instance.country = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x22:
                        instance.province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x2a:
                        instance.city = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x32:
                        instance.district = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                    case 0x3a:
                        instance.street = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        break;
                }
                
            }
            

            return instance;
        }
    #endregion
    #region Property
        /// <summary>
        /// True once lat has been assigned, whether by code or by a reader. Serialize does not
        /// check it.
        /// </summary>
        public bool has_lat
        {
            get{ return this.m_isHave_lat;}
        }
        public double lat
        {
            get{ return this.m_lat;}
            set
            {
                this.m_lat = value;
                m_isHave_lat = true;
            }
        }

        public bool has_lng
        {
            get{ return this.m_isHave_lng;}
        }
        public double lng
        {
            get{ return this.m_lng;}
            set
            {
                this.m_lng = value;
                m_isHave_lng = true;
            }
        }

        public bool has_country
        {
            get{ return this.m_isHave_country;}
        }
        /// <summary>
        /// Assigning null still sets has_country to true, while Serialize leaves a null country
        /// out. has_country can therefore be true for a field that never reaches the wire.
        /// </summary>
        public string country
        {
            get{ return this.m_country;}
            set
            {
                this.m_country = value;
                m_isHave_country = true;
            }
        }

        public bool has_province
        {
            get{ return this.m_isHave_province;}
        }
        public string province
        {
            get{ return this.m_province;}
            set
            {
                this.m_province = value;
                m_isHave_province = true;
            }
        }

        public bool has_city
        {
            get{ return this.m_isHave_city;}
        }
        public string city
        {
            get{ return this.m_city;}
            set
            {
                this.m_city = value;
                m_isHave_city = true;
            }
        }

        public bool has_district
        {
            get{ return this.m_isHave_district;}
        }
        public string district
        {
            get{ return this.m_district;}
            set
            {
                this.m_district = value;
                m_isHave_district = true;
            }
        }

        public bool has_street
        {
            get{ return this.m_isHave_street;}
        }
        public string street
        {
            get{ return this.m_street;}
            set
            {
                this.m_street = value;
                m_isHave_street = true;
            }
        }

    #endregion
    }

    /// <summary>
    /// Wraps a single location as field 1, a length-delimited nested message with key byte 0x0a.
    /// </summary>
    [System.Serializable]
    public class CG_SYNC_LOC
    {
        /// <summary>
        /// Raised by the loc setter, including when a reader creates loc through it.
        /// </summary>
        private bool m_isHave_loc;
        private    _LOC_INFO m_loc;

        #region Propotype

        /// <summary>
        /// Throws before writing anything when loc is null, so the target stream gets no partial
        /// key.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SYNC_LOC instance)
        {
            if (instance.loc == null) {
                throw new System.ArgumentNullException("loc", "Required by proto specification.");
            }
            // 0x0a is (1 << 3) | 2, which is field 1, length-delimited.
            stream.WriteByte((byte)0xa);
            // The nested body goes into a scratch stream first because its length has to be
            // written before it, and that length is only known once the body is written.
            using (var ms = new System.IO.MemoryStream()) {
                    _LOC_INFO.Serialize(ms, instance.loc);
                uint length1 = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length1);
                // GetBuffer returns the internal array, which may be longer than the data. Only
                // length1 bytes are copied, which also avoids the extra copy that ToArray makes.
                stream.Write(ms.GetBuffer(), 0, (int)length1);
            }
        }

        public static byte[] SerializeToBytes(CG_SYNC_LOC instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                    Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The outer prefix covers the 0x0a key, the inner length prefix and the location body
        /// together.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SYNC_LOC instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public static CG_SYNC_LOC Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_SYNC_LOC();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_SYNC_LOC DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new CG_SYNC_LOC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SYNC_LOC DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new CG_SYNC_LOC();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_SYNC_LOC Deserialize(byte[] buffer)
        {
            var instance = new CG_SYNC_LOC();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_SYNC_LOC Deserialize(byte[] buffer, CG_SYNC_LOC instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads to end of stream. Each 0x0a entry is handed to _LOC_INFO's own length-prefixed
        /// reader, so the nested message's bounds come from its prefix.
        /// </summary>
        public static CG_SYNC_LOC Deserialize(System.IO.Stream stream, CG_SYNC_LOC instance)
        {
            
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    
                        break;
                    case 0xa:
                        // A loc that already exists is merged into instead of replaced. If two
                        // 0x0a entries arrive, the second overwrites only the fields it carries,
                        // for example its city, and keeps the first entry's other fields.
                        if(instance.loc == null)
                            instance.loc = _LOC_INFO.DeserializeLengthDelimited(stream);
                        else
                            _LOC_INFO.DeserializeLengthDelimited(stream, instance.loc);
                        
                        break;
                }
                
            }
            
            return instance;
        }

        /// <summary>
        /// Same field switch as Deserialize, but bounded by the varint length read first. An inner
        /// message that runs past the outer limit is caught by the Position check on the next pass.
        /// </summary>
        public static CG_SYNC_LOC DeserializeLengthDelimited(System.IO.Stream stream, CG_SYNC_LOC instance)
        {
             long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0xa:
                        if(instance.loc == null)
                            instance.loc = _LOC_INFO.DeserializeLengthDelimited(stream);
                        else
                            _LOC_INFO.DeserializeLengthDelimited(stream, instance.loc);
                        break;
                }
                
            }
            

            return instance;
        }

        /// <summary>
        /// The caller's length sets the outer bound. The nested location is still bounded by its
        /// own prefix.
        /// </summary>
        public static CG_SYNC_LOC DeserializeLength(System.IO.Stream stream, int length, CG_SYNC_LOC instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0xa:
                        if(instance.loc == null)
                            instance.loc = _LOC_INFO.DeserializeLengthDelimited(stream);
                        else
                            _LOC_INFO.DeserializeLengthDelimited(stream, instance.loc);
                        break;
                }
                
            }
            

            return instance;
        }
    #endregion
    #region Property
        /// <summary>
        /// Turns true only through the loc setter, either directly or when a reader first creates
        /// loc.
        /// </summary>
        public bool has_loc
        {
            get{ return this.m_isHave_loc;}
        }
        public _LOC_INFO loc
        {
            get{ return this.m_loc;}
            set
            {
                this.m_loc = value;
                m_isHave_loc = true;
            }
        }

    #endregion
    }

    /// <summary>
    /// Holds a repeated field 1 in which every entry is a length-delimited _GuildMessage.
    /// </summary>
    [System.Serializable]
    public class _DBGuildMessages
    {
        /// <summary>
        /// The list starts out empty but non-null. has_messages stays false until the setter
        /// assigns a list; calling Add on it does not change the flag.
        /// </summary>
        private       System.Collections.Generic.List<_GuildMessage> m_messages = new System.Collections.Generic.List<_GuildMessage>();
        private bool m_isHave_messages;

        #region Propotype

        /// <summary>
        /// Writes one 0x0a key and length prefix per element, in list order. An empty or null list
        /// produces zero bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBGuildMessages instance)
        {
            
            if(instance.messages != null)
        {
                    foreach(_GuildMessage value1 in instance.messages)
        {
        stream.WriteByte((byte)0xa);
            // Each element gets a new scratch stream so its own length can be written in front of
            // it.
            using (var ms = new System.IO.MemoryStream()) {
                    _GuildMessage.Serialize(ms, value1);
                uint length2 = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length2);
                stream.Write(ms.GetBuffer(), 0, (int)length2);
            }
        }
        }
        }

        public static byte[] SerializeToBytes(_DBGuildMessages instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                    Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The outer length covers all element entries, each of which also carries its own inner
        /// length.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBGuildMessages instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public static _DBGuildMessages Deserialize(System.IO.Stream stream)
        {
            var instance = new _DBGuildMessages();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBGuildMessages DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new _DBGuildMessages();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBGuildMessages DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new _DBGuildMessages();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBGuildMessages Deserialize(byte[] buffer)
        {
            var instance = new _DBGuildMessages();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBGuildMessages Deserialize(byte[] buffer, _DBGuildMessages instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// The setter accepts null, so the list is recreated before any Add.
        /// </summary>
        public static _DBGuildMessages Deserialize(System.IO.Stream stream, _DBGuildMessages instance)
        {
            if(instance.messages == null)
                instance.messages = new System.Collections.Generic.List<_GuildMessage>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    
                        break;
                    case 0xa:
                        // Each 0x0a entry is appended. Reading into an instance that already has
                        // messages keeps the old ones and adds the new ones after them.
                        instance.messages.Add(_GuildMessage.DeserializeLengthDelimited(stream));
                        
                        break;
                }
                
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded by the varint prefix. Entries are appended one per 0x0a key until Position
        /// reaches the limit.
        /// </summary>
        public static _DBGuildMessages DeserializeLengthDelimited(System.IO.Stream stream, _DBGuildMessages instance)
        {
            if(instance.messages == null)
                instance.messages = new System.Collections.Generic.List<_GuildMessage>();
             long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0xa:
                        instance.messages.Add(_GuildMessage.DeserializeLengthDelimited(stream));
                        break;
                }
                
            }
            

            return instance;
        }

        /// <summary>
        /// Same as DeserializeLengthDelimited, but the bound comes from the caller's length.
        /// </summary>
        public static _DBGuildMessages DeserializeLength(System.IO.Stream stream, int length, _DBGuildMessages instance)
        {
            if(instance.messages == null)
                instance.messages = new System.Collections.Generic.List<_GuildMessage>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0xa:
                        instance.messages.Add(_GuildMessage.DeserializeLengthDelimited(stream));
                        break;
                }
                
            }
            

            return instance;
        }
    #endregion
    #region Property
        /// <summary>
        /// Stays false after a reader fills the list, because the readers only call Add.
        /// </summary>
        public bool has_messages
        {
            get{ return this.m_isHave_messages;}
        }
        public System.Collections.Generic.List<_GuildMessage> messages
        {
            get{ return this.m_messages;}
            set
            {
                this.m_messages = value;
                m_isHave_messages = true;
            }
        }

    #endregion
    }

    /// <summary>
    /// Record with varint fields id (1), createtime (2) and endtime (3), and recvmembers (4) as a
    /// repeated varint written one key per value.
    /// </summary>
    [System.Serializable]
    public class _DBGuildAugur
    {
        private bool m_isHave_id;
        private    int m_id;
        private bool m_isHave_createtime;
        private    long m_createtime;
        private bool m_isHave_endtime;
        private    long m_endtime;
        /// <summary>
        /// Starts empty and non-null. has_recvmembers turns true only when the setter assigns a
        /// list.
        /// </summary>
        private       System.Collections.Generic.List<ulong> m_recvmembers = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_recvmembers;

        #region Propotype

        /// <summary>
        /// Unlike _LOC_INFO, each scalar here is written only when its has_ flag is set, so an id
        /// that was never assigned does not go on the wire at all.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBGuildAugur instance)
        {
            
            if(instance.has_id)
            {
            stream.WriteByte((byte)0x8);
            // Casting an int to ulong sign-extends it. An id of 300 becomes the varint bytes 0xAC
            // 0x02, while -1 becomes 0xFFFFFFFFFFFFFFFF, a 10-byte varint.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
        }
        if(instance.has_createtime)
            {
            stream.WriteByte((byte)0x10);
            // The long-to-ulong cast keeps all 64 bits, so a negative time still reads back as the
            // same long.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.createtime);
        }
        if(instance.has_endtime)
            {
            stream.WriteByte((byte)0x18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.endtime);
        }
        if(instance.recvmembers != null)
        {
                    // Each member id gets its own 0x20 key and varint. Three members write three
                    // key/value pairs, and a null or empty list writes nothing.
                    foreach(ulong value1 in instance.recvmembers)
        {
        stream.WriteByte((byte)0x20);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value1);
        }
        }
        }

        public static byte[] SerializeToBytes(_DBGuildAugur instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                    Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix counts every key and varint byte, and varints vary in size, so the
        /// prefix is not a fixed multiple of the member count.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBGuildAugur instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public static _DBGuildAugur Deserialize(System.IO.Stream stream)
        {
            var instance = new _DBGuildAugur();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBGuildAugur DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new _DBGuildAugur();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBGuildAugur DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new _DBGuildAugur();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _DBGuildAugur Deserialize(byte[] buffer)
        {
            var instance = new _DBGuildAugur();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBGuildAugur Deserialize(byte[] buffer, _DBGuildAugur instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads to end of stream. Scalars overwrite through their setters and members are
        /// appended.
        /// </summary>
        public static _DBGuildAugur Deserialize(System.IO.Stream stream, _DBGuildAugur instance)
        {
            // Guards against a null list left by the setter before the 0x20 case calls Add.
            if(instance.recvmembers == null)
                instance.recvmembers = new System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0x8:
                        // The int cast keeps the low 32 bits, so the sign-extended
                        // 0xFFFFFFFFFFFFFFFF written for -1 comes back as -1.
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x10:
                        instance.createtime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x18:
                        instance.endtime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x20:
                        // Appends one member per 0x20 key. A packed form of field 4 (key byte
                        // 0x22) does not match this case and is skipped by the default branch.
                        instance.recvmembers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;
                }
                
            }
            
            return instance;
        }

        /// <summary>
        /// Bounded by the varint prefix. Repeated 0x20 keys keep appending until Position reaches
        /// the limit.
        /// </summary>
        public static _DBGuildAugur DeserializeLengthDelimited(System.IO.Stream stream, _DBGuildAugur instance)
        {
            if(instance.recvmembers == null)
                instance.recvmembers = new System.Collections.Generic.List<ulong>();
             long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0x8:
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x10:
                        instance.createtime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x18:
                        instance.endtime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x20:
                        instance.recvmembers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;
                }
                
            }
            

            return instance;
        }

        /// <summary>
        /// Bounded by the caller's length instead of a prefix. The field handling matches the other
        /// two readers.
        /// </summary>
        public static _DBGuildAugur DeserializeLength(System.IO.Stream stream, int length, _DBGuildAugur instance)
        {
            if(instance.recvmembers == null)
                instance.recvmembers = new System.Collections.Generic.List<ulong>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                    case 0x8:
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x10:
                        instance.createtime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x18:
                        instance.endtime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                    case 0x20:
                        instance.recvmembers.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        break;
                }
                
            }
            

            return instance;
        }
    #endregion
    #region Property
        /// <summary>
        /// Controls whether Serialize writes the id. The readers set it only when a 0x08 key is
        /// present.
        /// </summary>
        public bool has_id
        {
            get{ return this.m_isHave_id;}
        }
        public int id
        {
            get{ return this.m_id;}
            set
            {
                this.m_id = value;
                m_isHave_id = true;
            }
        }

        /// <summary>
        /// Controls whether createtime is written. An instance read from a stream without a 0x10
        /// key leaves it false.
        /// </summary>
        public bool has_createtime
        {
            get{ return this.m_isHave_createtime;}
        }
        public long createtime
        {
            get{ return this.m_createtime;}
            set
            {
                this.m_createtime = value;
                m_isHave_createtime = true;
            }
        }

        /// <summary>
        /// Controls whether endtime is written. A 0x18 key read from a stream sets it through the
        /// setter.
        /// </summary>
        public bool has_endtime
        {
            get{ return this.m_isHave_endtime;}
        }
        public long endtime
        {
            get{ return this.m_endtime;}
            set
            {
                this.m_endtime = value;
                m_isHave_endtime = true;
            }
        }

        /// <summary>
        /// Serialize does not check this flag; it writes recvmembers whenever the list is non-null.
        /// The readers only Add to the list, so the flag stays unchanged.
        /// </summary>
        public bool has_recvmembers
        {
            get{ return this.m_isHave_recvmembers;}
        }
        public System.Collections.Generic.List<ulong> recvmembers
        {
            get{ return this.m_recvmembers;}
            set
            {
                this.m_recvmembers = value;
                m_isHave_recvmembers = true;
            }
        }

    #endregion
    }

}
