/*
 * Encodes and decodes a five-field message in protocol buffer wire format, using SilentOrbit's
 * ProtocolParser for varints, strings and keys. Every Deserialize and DeserializeLength overload
 * ends in one of two field loops that dispatch on a key byte: one reads until the stream ends, the
 * other stops after a given byte count. Serialize writes the fields in field-number order and
 * throws if any reference field is null, while the Icon number is always written. The nested
 * Location message is encoded by _GuildLoc and framed with a varint length prefix. Setters record
 * presence in has_ flags that the codec itself never reads.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Marked Serializable so .NET runtime serializers can also copy the private fields, flags
    /// included; that path is separate from the protobuf encoding below.
    /// </summary>
    [System.Serializable]
    public class CG_CREATE_GUILD
    {
        /// <summary>
        /// Each presence flag starts false and becomes true on any assignment through its property,
        /// even an assignment of null, and nothing here clears it again.
        /// </summary>
        private bool m_isHave_Name = false;
        private string m_Name;
        private bool m_isHave_Announcement = false;
        private string m_Announcement;
        private bool m_isHave_Icon = false;
        /// <summary>
        /// Field 3 is sent as a varint, so small values are short: Icon = 300 encodes as key 24
        /// followed by the two bytes 0xAC 0x02.
        /// </summary>
        private ulong m_Icon;
        private bool m_isHave_Slogen = false;
        private string m_Slogen;
        private bool m_isHave_Location = false;
        /// <summary>
        /// Field 5 is a nested message; decoding merges into an existing object here rather than
        /// replacing it.
        /// </summary>
        private global::ProtobufPacket._GuildLoc m_Location;
        
        public CG_CREATE_GUILD()
        {
        }
        
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold only this
        /// message; fields absent from the input stay at their defaults with has_ flags false.
        /// </summary>
        public static CG_CREATE_GUILD Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.CG_CREATE_GUILD instance = new global::ProtobufPacket.CG_CREATE_GUILD();
            global::ProtobufPacket.CG_CREATE_GUILD.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count first, then exactly that many bytes of message, as written
        /// by SerializeLengthDelimited.
        /// </summary>
        public static CG_CREATE_GUILD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.CG_CREATE_GUILD instance = new global::ProtobufPacket.CG_CREATE_GUILD();
            global::ProtobufPacket.CG_CREATE_GUILD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position and leaves the stream just after
        /// them, so other data may follow.
        /// </summary>
        public static CG_CREATE_GUILD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.CG_CREATE_GUILD instance = new global::ProtobufPacket.CG_CREATE_GUILD();
            global::ProtobufPacket.CG_CREATE_GUILD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        
        /// <summary>
        /// The whole array is taken as one message.
        /// </summary>
        public static CG_CREATE_GUILD Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.CG_CREATE_GUILD instance = new global::ProtobufPacket.CG_CREATE_GUILD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.CG_CREATE_GUILD.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance: fields present in the data overwrite, absent fields
        /// keep their earlier values and flags.
        /// </summary>
        public static global::ProtobufPacket.CG_CREATE_GUILD Deserialize(byte[] buffer, global::ProtobufPacket.CG_CREATE_GUILD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.CG_CREATE_GUILD.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The known cases are single-byte keys equal to field number times eight plus wire type,
        /// e.g. 10 = field 1 with wire type 2 (length-delimited) and 24 = field 3 with wire type 0
        /// (varint). A -1 from ReadByte at a key boundary is the normal end of the message.
        /// </summary>
        public static global::ProtobufPacket.CG_CREATE_GUILD Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_CREATE_GUILD instance)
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
                        // A string is a varint length then UTF-8 bytes; if field 1 appears twice,
                        // the last value wins.
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.Announcement = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 34:
                    {
                        instance.Slogen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 42:
                    {
                        // Repeated occurrences of field 5 merge into the Location already present,
                        // following protobuf's rule for embedded messages.
                        if (instance.Location == null)
                            instance.Location = global::ProtobufPacket._GuildLoc.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
                        continue;
                    }
                
                    default:
                    {
                        // Any other byte starts a key this class does not expect, either an
                        // unknown field or a known field with another wire type; ReadKey continues
                        // from that byte to decode the full key.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 never appears in valid protobuf data, so it signals
                        // corrupt or misaligned input.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        // Skips the value according to its wire type, so data carrying extra
                        // fields still decodes.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;
        }
        
        public static CG_CREATE_GUILD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CREATE_GUILD instance)
        {
            // The prefix is read as an unsigned 32-bit varint and narrowed to int for the bounded
            // read.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return global::ProtobufPacket.CG_CREATE_GUILD.DeserializeLength(stream, (int)length, instance);
        }
        
        public static CG_CREATE_GUILD DeserializeLength(global::System.IO.Stream stream, int length, CG_CREATE_GUILD instance)
        {
            // The bound is an absolute stream position: Position 10 with length 6 gives
            // endPosition 16. The stream's Position must be readable.
            long endPosition = stream.Position + length;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    // Landing exactly on the end is success; going past it means a value straddled
                    // the boundary, so the data does not match the stated length.
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                int num = stream.ReadByte();
                // Unlike the unbounded loop, running out of stream here is an error because the
                // declared length has not been consumed.
                if (num == -1)
                	throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 10:
                    {
                        instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.Announcement = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.Icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 34:
                    {
                        instance.Slogen = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 42:
                    {
                        if (instance.Location == null)
                            instance.Location = global::ProtobufPacket._GuildLoc.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._GuildLoc.DeserializeLengthDelimited(stream, instance.Location);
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
        
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_CREATE_GUILD instance)
        {
            // Name, Announcement, Slogen and Location are required; a null one throws after the
            // earlier fields are already in the stream, so SerializeToBytes avoids leaving a
            // partial message in a shared stream.
            if (instance.Name == null)
                throw new global::System.ArgumentNullException("Name", "Required by proto specification.");
            stream.WriteByte(10);
            // Encodes the string as UTF-8 with a varint length prefix; an empty string writes
            // length 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Name));
            if (instance.Announcement == null)
                throw new global::System.ArgumentNullException("Announcement", "Required by proto specification.");
            stream.WriteByte(18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Announcement));
            {
                // Icon has no presence check, so it is always sent, as 0 when never set.
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Icon);
            }
            if (instance.Slogen == null)
                throw new global::System.ArgumentNullException("Slogen", "Required by proto specification.");
            stream.WriteByte(34);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Slogen));
            if (instance.Location == null)
                throw new global::System.ArgumentNullException("Location", "Required by proto specification.");
            stream.WriteByte(42);
            // The nested message is written to a scratch buffer first because its length prefix
            // must precede its bytes.
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._GuildLoc.Serialize(ms, instance.Location);
                uint packedSize = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, packedSize);
                // GetBuffer returns the backing array, which can be longer than the data, so only
                // packedSize bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)packedSize);
            }
        }
        
        public static byte[] SerializeToBytes(global::ProtobufPacket.CG_CREATE_GUILD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket.CG_CREATE_GUILD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built first so its length is known; a 40-byte body is written as the byte 40
        /// then the 40 bytes, while 200 bytes needs a two-byte prefix.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_CREATE_GUILD instance)
        {
            byte[] data = global::ProtobufPacket.CG_CREATE_GUILD.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// True once Name has been assigned, by a caller or by a decode that saw field 1; Serialize
        /// does not consult it.
        /// </summary>
        public bool has_Name
        {
            get{ return m_isHave_Name; }
        }
        public string Name
        {
            get{ return m_Name; }
            set
            {
                m_Name = value;
                m_isHave_Name = true;
            }
        }
        
        public bool has_Announcement
        {
            get{ return m_isHave_Announcement; }
        }
        public string Announcement
        {
            get{ return m_Announcement; }
            set
            {
                m_Announcement = value;
                m_isHave_Announcement = true;
            }
        }
        
        public bool has_Icon
        {
            get{ return m_isHave_Icon; }
        }
        public ulong Icon
        {
            get{ return m_Icon; }
            set
            {
                m_Icon = value;
                m_isHave_Icon = true;
            }
        }
        
        public bool has_Slogen
        {
            get{ return m_isHave_Slogen; }
        }
        public string Slogen
        {
            get{ return m_Slogen; }
            set
            {
                m_Slogen = value;
                m_isHave_Slogen = true;
            }
        }
        
        public bool has_Location
        {
            get{ return m_isHave_Location; }
        }
        /// <summary>
        /// Assigning null still sets has_Location, yet Serialize throws on a null Location.
        /// </summary>
        public global::ProtobufPacket._GuildLoc Location
        {
            get{ return m_Location; }
            set
            {
                m_Location = value;
                m_isHave_Location = true;
            }
        }
    }
}
