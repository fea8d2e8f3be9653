/*
 * Converts four small game messages to and from the protocol buffers wire format: a kick request,
 * a teleport notice, a teleport request and a location record. Each class pairs private values
 * with presence flags that only its property setters raise, and decoding assigns through those
 * setters, so a decoded field reads as present. The three stream-reading Deserialize variants scan
 * tag bytes, send known single-byte tags to ProtocolParser or BinaryReader readers and skip the
 * rest, differing only in where they stop. Serialize writes tag then value per field, and
 * SerializeLengthDelimited prefixes that output with its varint byte count.
 */
namespace ProtobufPacket 
{
    /// <summary>
    /// Kick message with field 1 PlayerGuid as a varint and field 2 account as a length-delimited
    /// UTF-8 string. Nothing ever clears a presence flag once a setter has raised it.
    /// </summary>
    [System.Serializable]
    public class CG_DRAWCARD_ROOM_KICK
        {
            /// <summary>
            /// Raised by the PlayerGuid setter; Serialize does not consult it, so field 1 is
            /// written whether or not PlayerGuid was ever assigned.
            /// </summary>
            private bool m_isHave_PlayerGuid;
        private ulong m_PlayerGuid;
            /// <summary>
            /// Raised by the account setter even when null is assigned; Serialize tests the string
            /// for null instead of this flag.
            /// </summary>
            private bool m_isHave_account;
        private string m_account;
       
        /// <summary>
        /// Reads tags until the stream reports end of data, so the stream must hold exactly one
        /// message with nothing after it; messages packed back to back need
        /// DeserializeLengthDelimited.
        /// </summary>
        public static CG_DRAWCARD_ROOM_KICK Deserialize(System.IO.Stream stream)
        {
            CG_DRAWCARD_ROOM_KICK instance = new CG_DRAWCARD_ROOM_KICK();
            Deserialize(stream, instance);
            return instance;
        }
    
        /// <summary>
        /// Expects a varint byte count ahead of the body, the layout SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static CG_DRAWCARD_ROOM_KICK DeserializeLengthDelimited(System.IO.Stream stream)
        {
			CG_DRAWCARD_ROOM_KICK instance = new CG_DRAWCARD_ROOM_KICK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        /// <summary>
        /// For callers that already know the body size: no prefix is read, and reading stops after
        /// exactly length bytes from the current position.
        /// </summary>
        public static CG_DRAWCARD_ROOM_KICK DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_DRAWCARD_ROOM_KICK instance = new CG_DRAWCARD_ROOM_KICK();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        /// <summary>
        /// The whole array is wrapped in a MemoryStream, so every byte of buffer is treated as part
        /// of one message.
        /// </summary>
        public static CG_DRAWCARD_ROOM_KICK Deserialize(byte[] buffer)
        {
            CG_DRAWCARD_ROOM_KICK instance = new CG_DRAWCARD_ROOM_KICK();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        /// <summary>
        /// Decodes into an existing object: fields absent from buffer keep their earlier values and
        /// flags, fields present overwrite them, so calling this with two buffers merges both
        /// messages.
        /// </summary>
        public static CG_DRAWCARD_ROOM_KICK Deserialize(byte[] buffer, CG_DRAWCARD_ROOM_KICK instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
        }
    
        public static CG_DRAWCARD_ROOM_KICK Deserialize(System.IO.Stream stream, CG_DRAWCARD_ROOM_KICK instance)
        {
            
            while (true)
            {
                // ReadByte returning -1 at a tag boundary is the normal exit; running out in the
                // middle of a value is handled inside the ProtocolParser readers, not here.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A key byte is the field number shifted left three bits plus the wire type: 8 =
                // field 1 varint (1<<3|0), 18 = field 2 length-delimited (2<<3|2). A repeated
                // field overwrites the earlier value, so the last occurrence wins.
                switch (keyByte)
                {
                                        case 8:
                    // Varint decode, for example bytes AC 02 after the tag give 0x2C + (0x02 << 7)
                    // = 44 + 256 = 300.
                    instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                                        case 18:
                    // Reads a varint byte count and then that many UTF-8 bytes, the same layout
                    // Serialize produces through WriteBytes.
                    instance.account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    
                }
                // Reached for any byte not matched above, including a known field arriving with
                // another wire type (byte 9 is field 1 as fixed64) and fields 16 and higher whose
                // key needs more than one byte; ReadKey combines the byte already read with any
                // continuation bytes.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                // Key bytes 0 to 7 decode to field 0, which the wire format never uses, so this
                // signals misaligned or corrupt input such as a stray zero byte.
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Skips the unrecognised value according to its wire type, so decoding resumes at
                // the next tag and unknown fields do not abort the message.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static CG_DRAWCARD_ROOM_KICK DeserializeLengthDelimited(System.IO.Stream stream, CG_DRAWCARD_ROOM_KICK instance)
        {
            // The prefix is read as a 32-bit varint and widened to long to combine with Position;
            // Position requires a stream that supports it, and a non-seekable stream throws
            // NotSupportedException here.
            long length = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The limit is absolute: with Position 10 after the prefix and length 5, reading ends
            // when Position reaches 15.
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on the limit ends the message; overshooting means the last value
                // ran past the declared body, for example a string whose own length exceeds the
                // bytes left, and that is reported instead of eating into the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                // Inside the declared body, end of stream means the data was cut short, so unlike
                // the unbounded Deserialize this is an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                                        case 8:
                    instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                                        case 18:
                    instance.account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static CG_DRAWCARD_ROOM_KICK DeserializeLength(System.IO.Stream stream, int length, CG_DRAWCARD_ROOM_KICK instance)
        {
            // Same bounds logic as the length-delimited reader with the length supplied by the
            // caller; length 0 returns the instance unchanged without reading, and a negative
            // length throws the limit exception straight away.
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
                                        case 8:
                    instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                                        case 18:
                    instance.account = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        /// <summary>
        /// Field 1 is written unconditionally, so a fresh instance serializes to the two bytes 08
        /// 00 (tag, varint 0). Field 2 follows only when account is non-null; account "ab" appends
        /// 18, 2 and the two UTF-8 bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_DRAWCARD_ROOM_KICK instance)
        {
            stream.WriteByte((byte)8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
            if(instance.account != null)
            {
                stream.WriteByte((byte)18);
                // Encoding first lets WriteBytes emit the byte length, which differs from the
                // character count for non-ASCII text: "é" is one char but two UTF-8 bytes.
                byte[] accountbytes = System.Text.Encoding.UTF8.GetBytes(instance.account);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, accountbytes);
            }
        }
    
        public static byte[] SerializeToBytes(CG_DRAWCARD_ROOM_KICK instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
              Serialize(ms, instance);
              return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The body is buffered in full because the varint prefix must precede it; a fresh instance
        /// yields body 08 00 and output 02 08 00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_DRAWCARD_ROOM_KICK instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
            /// <summary>
            /// False on a new instance even though PlayerGuid then reads 0; it turns true on direct
            /// assignment or when a decoded message carries field 1.
            /// </summary>
            public bool has_PlayerGuid
            {
                get{ return m_isHave_PlayerGuid;}
            }
        
                        
        public ulong PlayerGuid
        {
            get{ return m_PlayerGuid; }
            // Assigning any value, including 0, marks the field present.
            set 
            {
                m_PlayerGuid = value;
                m_isHave_PlayerGuid = true;
            }
        }

            public bool has_account
            {
                get{ return m_isHave_account;}
            }
        
                        
        public string account
        {
            get{ return m_account; }
            // A null assignment also marks the field present, yet Serialize then writes no field
            // 2.
            set 
            {
                m_account = value;
                m_isHave_account = true;
            }
        }
        
    }
}
namespace ProtobufPacket 
{
    /// <summary>
    /// Teleport message: fields 1 scene and 4 EnvironmentType as varints, fields 2 posX and 3 posZ
    /// as 4-byte floats. Every field is written only when its flag is set, so an instance with
    /// nothing assigned serializes to zero bytes and decodes back with every flag false.
    /// </summary>
    [System.Serializable]
    public class GC_TELEPORT
        {
            /// <summary>
            /// Each m_isHave_ flag pairs with the value declared after it and is raised only by
            /// that value's setter.
            /// </summary>
            private bool m_isHave_scene;
        private int m_scene;
            private bool m_isHave_posX;
        private float m_posX;
            private bool m_isHave_posZ;
        private float m_posZ;
            private bool m_isHave_EnvironmentType;
        private int m_EnvironmentType;
       
        public static GC_TELEPORT Deserialize(System.IO.Stream stream)
        {
            GC_TELEPORT instance = new GC_TELEPORT();
            Deserialize(stream, instance);
            return instance;
        }
    
        public static GC_TELEPORT DeserializeLengthDelimited(System.IO.Stream stream)
        {
			GC_TELEPORT instance = new GC_TELEPORT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static GC_TELEPORT DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_TELEPORT instance = new GC_TELEPORT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static GC_TELEPORT Deserialize(byte[] buffer)
        {
            GC_TELEPORT instance = new GC_TELEPORT();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static GC_TELEPORT Deserialize(byte[] buffer, GC_TELEPORT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
        }
    
        public static GC_TELEPORT Deserialize(System.IO.Stream stream, GC_TELEPORT instance)
        {
            // The BinaryReader reads the fixed-width floats from the same stream ProtocolParser
            // reads; it is not disposed, since disposing a BinaryReader closes the underlying
            // stream the caller still owns.
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 8 = field 1 varint, 21 = field 2 fixed32 (2<<3|5), 29 = field 3 fixed32
                // (3<<3|5), 32 = field 4 varint (4<<3|0).
                switch (keyByte)
                {
                                        case 8:
                    // Read as 64 bits and truncated to int, which restores negatives written by
                    // Serialize: -1 goes out as ulong 0xFFFFFFFFFFFFFFFF in ten varint bytes and
                    // its low 32 bits cast back to -1.
                    instance.scene = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                                        case 21:
                    // ReadSingle consumes exactly four bytes in little-endian order, the byte
                    // order of fixed32; bytes 00 00 80 3F decode to 1.0f.
                    instance.posX = br.ReadSingle();
                    continue;
                                        case 29:
                    instance.posZ = br.ReadSingle();
                    continue;
                                        case 32:
                    // Same 64-to-32-bit truncation as scene.
                    instance.EnvironmentType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static GC_TELEPORT DeserializeLengthDelimited(System.IO.Stream stream, GC_TELEPORT instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            long length = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Absolute end of the body; the floats are read through br but still advance the same
            // stream Position checked against it.
            long limit = stream.Position + length;
            while (true)
            {
                // A float whose four bytes cross the declared end pushes Position past the limit
                // and lands in the throw below.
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
                                        case 8:
                    instance.scene = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                                        case 21:
                    instance.posX = br.ReadSingle();
                    continue;
                                        case 29:
                    instance.posZ = br.ReadSingle();
                    continue;
                                        case 32:
                    instance.EnvironmentType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static GC_TELEPORT DeserializeLength(System.IO.Stream stream, int length, GC_TELEPORT instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // The caller's length bounds the body exactly as a decoded prefix would.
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
                                        case 8:
                    instance.scene = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                                        case 21:
                    instance.posX = br.ReadSingle();
                    continue;
                                        case 29:
                    instance.posZ = br.ReadSingle();
                    continue;
                                        case 32:
                    instance.EnvironmentType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        /// <summary>
        /// Only flagged fields are written, in field-number order; scene 3 and posX 1.0f give 08 03
        /// 15 00 00 80 3F.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_TELEPORT instance)
        {
            // Each BinaryWriter.Write goes straight to the stream, so its bytes interleave in
            // order with the WriteByte calls; it is left undisposed so the caller's stream stays
            // open.
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            if(instance.has_scene)
            {
                stream.WriteByte((byte)8);
			    // The ulong cast sign-extends negatives, so a negative scene takes ten bytes; the
			    // reader's int cast undoes it.
			    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.scene);
            }
            if(instance.has_posX)
            {
                stream.WriteByte((byte)21);
                // Four little-endian bytes, the fixed32 layout that tag 21 announces.
                bw.Write(instance.posX);
            }
            if(instance.has_posZ)
            {
                stream.WriteByte((byte)29);
                bw.Write(instance.posZ);
            }
            if(instance.has_EnvironmentType)
            {
                stream.WriteByte((byte)32);
			    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnvironmentType);
            }
        }
    
        public static byte[] SerializeToBytes(GC_TELEPORT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
              Serialize(ms, instance);
              return ms.ToArray();
            }
        }
    
        /// <summary>
        /// An empty instance produces the single byte 00, which DeserializeLengthDelimited reads
        /// back as a message with no fields.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_TELEPORT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
            /// <summary>
            /// Serialize uses this to decide whether field 1 is written at all, so a scene
            /// explicitly set to 0 is still sent, while an unassigned one is omitted.
            /// </summary>
            public bool has_scene
            {
                get{ return m_isHave_scene;}
            }
        
                        
        public int scene
        {
            get{ return m_scene; }
            // Any assignment, including 0, marks scene present.
            set 
            {
                m_scene = value;
                m_isHave_scene = true;
            }
        }

            public bool has_posX
            {
                get{ return m_isHave_posX;}
            }
        
                        
        public float posX
        {
            get{ return m_posX; }
            set 
            {
                m_posX = value;
                m_isHave_posX = true;
            }
        }

            public bool has_posZ
            {
                get{ return m_isHave_posZ;}
            }
        
                        
        public float posZ
        {
            get{ return m_posZ; }
            set 
            {
                m_posZ = value;
                m_isHave_posZ = true;
            }
        }

            public bool has_EnvironmentType
            {
                get{ return m_isHave_EnvironmentType;}
            }
        
                        
        public int EnvironmentType
        {
            get{ return m_EnvironmentType; }
            set 
            {
                m_EnvironmentType = value;
                m_isHave_EnvironmentType = true;
            }
        }
        
    }
}
namespace ProtobufPacket 
{
    /// <summary>
    /// Single-field request: field 1 id as a varint. Serialize writes id whether or not has_id is
    /// set, so the smallest encoding is 08 00; decoding those bytes reports has_id true, while
    /// decoding an empty buffer leaves it false.
    /// </summary>
    [System.Serializable]
    public class CG_REQ_TELEPORT
        {
            private bool m_isHave_id;
        private int m_id;
       
        public static CG_REQ_TELEPORT Deserialize(System.IO.Stream stream)
        {
            CG_REQ_TELEPORT instance = new CG_REQ_TELEPORT();
            Deserialize(stream, instance);
            return instance;
        }
    
        public static CG_REQ_TELEPORT DeserializeLengthDelimited(System.IO.Stream stream)
        {
			CG_REQ_TELEPORT instance = new CG_REQ_TELEPORT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static CG_REQ_TELEPORT DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_REQ_TELEPORT instance = new CG_REQ_TELEPORT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static CG_REQ_TELEPORT Deserialize(byte[] buffer)
        {
            CG_REQ_TELEPORT instance = new CG_REQ_TELEPORT();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static CG_REQ_TELEPORT Deserialize(byte[] buffer, CG_REQ_TELEPORT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
        }
    
        /// <summary>
        /// Reads until end of stream; a buffer holding only unknown fields returns an instance with
        /// has_id still false.
        /// </summary>
        public static CG_REQ_TELEPORT Deserialize(System.IO.Stream stream, CG_REQ_TELEPORT instance)
        {
            
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                                        case 8:
                    // Truncation to int keeps the low 32 bits, so ten-byte encodings of negative
                    // ids decode back to the same negative value.
                    instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    
                }
                // Any tag other than 8, including field 1 with a wrong wire type, is skipped
                // rather than stored.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static CG_REQ_TELEPORT DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_TELEPORT instance)
        {
            // Reading the prefix advances Position past it, so the limit below counts only the
            // body.
            long length = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Exactly at the limit the message is complete; beyond it a value ran past the
                // declared body.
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
                                        case 8:
                    instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static CG_REQ_TELEPORT DeserializeLength(System.IO.Stream stream, int length, CG_REQ_TELEPORT instance)
        {
            // Limit counted from the current position; the stream must already sit at the first
            // tag byte.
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
                                        case 8:
                    instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        /// <summary>
        /// Written unconditionally: id 5 gives 08 05, id 300 gives 08 AC 02, id -1 gives 08
        /// followed by ten bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_REQ_TELEPORT instance)
        {
            stream.WriteByte((byte)8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
        }
    
        public static byte[] SerializeToBytes(CG_REQ_TELEPORT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
              Serialize(ms, instance);
              return ms.ToArray();
            }
        }
    
        /// <summary>
        /// For id 5 the body is two bytes, so the output is 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_TELEPORT instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
            /// <summary>
            /// Serialize ignores this flag; it only reports whether id was assigned or decoded.
            /// </summary>
            public bool has_id
            {
                get{ return m_isHave_id;}
            }
        
                        
        public int id
        {
            get{ return m_id; }
            set 
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
        
    }
}
namespace ProtobufPacket 
{
    /// <summary>
    /// Location record: field 1 Province as a length-delimited UTF-8 string, fields 2 Lat and 3 Lng
    /// as 8-byte doubles. Province is written whenever it is non-null, Lat and Lng only when their
    /// flags are set.
    /// </summary>
    [System.Serializable]
    public class _GuildLoc
        {
            private bool m_isHave_Province;
        private string m_Province;
            private bool m_isHave_Lat;
        private double m_Lat;
            private bool m_isHave_Lng;
        private double m_Lng;
       
        public static _GuildLoc Deserialize(System.IO.Stream stream)
        {
            _GuildLoc instance = new _GuildLoc();
            Deserialize(stream, instance);
            return instance;
        }
    
        public static _GuildLoc DeserializeLengthDelimited(System.IO.Stream stream)
        {
			_GuildLoc instance = new _GuildLoc();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
    
        public static _GuildLoc DeserializeLength(System.IO.Stream stream, int length)
        {
            _GuildLoc instance = new _GuildLoc();
            DeserializeLength(stream, length, instance);
            return instance;
        }
    
        public static _GuildLoc Deserialize(byte[] buffer)
        {
            _GuildLoc instance = new _GuildLoc();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
    
        public static _GuildLoc Deserialize(byte[] buffer, _GuildLoc instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
        }
    
        public static _GuildLoc Deserialize(System.IO.Stream stream, _GuildLoc instance)
        {
            // Reads the fixed-width doubles; left undisposed because disposing a BinaryReader
            // would close the caller's stream.
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 10 = field 1 length-delimited (1<<3|2), 17 = field 2 fixed64 (2<<3|1), 25 =
                // field 3 fixed64 (3<<3|1).
                switch (keyByte)
                {
                                        case 10:
                    // Decoded as a varint byte count followed by UTF-8 bytes, matching Serialize.
                    instance.Province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                                        case 17:
                    // ReadDouble consumes eight little-endian bytes; 00 00 00 00 00 00 F0 3F
                    // decodes to 1.0.
                    instance.Lat = br.ReadDouble();
                    continue;
                                        case 25:
                    instance.Lng = br.ReadDouble();
                    continue;
                    
                }
                // Unmatched tags, such as Lat arriving as a fixed32, are skipped by wire type
                // instead of being stored.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static _GuildLoc DeserializeLengthDelimited(System.IO.Stream stream, _GuildLoc instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            long length = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // With Position 4 after the prefix and length 12, the body ends at 16, room for one
            // tag and one double plus three more bytes.
            long limit = stream.Position + length;
            while (true)
            {
                // A double that starts within the body but ends past it leaves Position beyond the
                // limit and triggers the throw.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                // End of stream before the limit means the declared body was cut short.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                                        case 10:
                    instance.Province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                                        case 17:
                    instance.Lat = br.ReadDouble();
                    continue;
                                        case 25:
                    instance.Lng = br.ReadDouble();
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        public static _GuildLoc DeserializeLength(System.IO.Stream stream, int length, _GuildLoc instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // The caller's length is trusted as the body size; the prefix, if any, must already
            // have been consumed.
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
                                        case 10:
                    instance.Province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                                        case 17:
                    instance.Lat = br.ReadDouble();
                    continue;
                                        case 25:
                    instance.Lng = br.ReadDouble();
                    continue;
                    
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field_id = key.Field;
                if (field_id == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        /// <summary>
        /// Province "A" with Lat 1.0 produces 0A 01 41 11 00 00 00 00 00 00 F0 3F: tag, length, the
        /// UTF-8 byte, then tag 17 and eight little-endian bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _GuildLoc instance)
        {
            // Writes go straight to the stream, keeping the double bytes in order after their tag
            // bytes.
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            // Tests the string for null rather than has_Province, so a Province set to null is
            // omitted even though its flag is true.
            if(instance.Province != null)
            {
                stream.WriteByte((byte)10);
                // Length prefix counts UTF-8 bytes, not characters, so multi-byte text stays
                // aligned for the reader.
                byte[] Provincebytes = System.Text.Encoding.UTF8.GetBytes(instance.Province);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Provincebytes);
            }
            if(instance.has_Lat)
            {
                stream.WriteByte((byte)17);
                // Eight little-endian bytes, matching ReadDouble on the decoding side.
                bw.Write(instance.Lat);
            }
            if(instance.has_Lng)
            {
                stream.WriteByte((byte)25);
                bw.Write(instance.Lng);
            }
        }
    
        public static byte[] SerializeToBytes(_GuildLoc instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
              Serialize(ms, instance);
              return ms.ToArray();
            }
        }
    
        /// <summary>
        /// The full body is built first so its byte count can be written as the leading varint.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _GuildLoc instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
            /// <summary>
            /// True after any assignment, including null; Serialize does not consult it.
            /// </summary>
            public bool has_Province
            {
                get{ return m_isHave_Province;}
            }
        
                        
        public string Province
        {
            get{ return m_Province; }
            set 
            {
                m_Province = value;
                m_isHave_Province = true;
            }
        }

            public bool has_Lat
            {
                get{ return m_isHave_Lat;}
            }
        
                        
        /// <summary>
        /// Setting 0.0 still marks Lat present, so it is written as tag 17 plus eight zero bytes.
        /// </summary>
        public double Lat
        {
            get{ return m_Lat; }
            set 
            {
                m_Lat = value;
                m_isHave_Lat = true;
            }
        }

            public bool has_Lng
            {
                get{ return m_isHave_Lng;}
            }
        
                        
        public double Lng
        {
            get{ return m_Lng; }
            set 
            {
                m_Lng = value;
                m_isHave_Lng = true;
            }
        }
        
    }
}
