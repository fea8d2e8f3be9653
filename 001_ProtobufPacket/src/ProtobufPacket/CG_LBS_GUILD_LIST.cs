/*
 * Holds a request with six optional fields (Usage, Province, NameFilter, NameFilterEnable, Page,
 * Manual) and converts it to and from protocol-buffer wire format using the SilentOrbit
 * ProtocolParser helpers. Every public entry point funnels into one of three decoding loops, which
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a byte
 * count the caller gives. Each decoded value is stored through its property setter, which also
 * raises the matching has_ flag. Serialize reads those flags, or null checks for the two strings,
 * to decide which fields to emit. SerializeLengthDelimited builds the whole message in memory
 * first so it can write its length ahead of it.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_LBS_GUILD_LIST
    {
        /// <summary>
        /// Each value field is paired with an m_isHave_ flag. Only the property setters turn a flag
        /// on and nothing here turns one off, so a flag stays true once set, even if the value is
        /// later set back to its default.
        /// </summary>
        private bool m_isHave_Usage;
        private GuildBriefUsage m_Usage;
        private bool m_isHave_Province;
        private string m_Province;
        private bool m_isHave_NameFilter;
        private string m_NameFilter;
        private bool m_isHave_NameFilterEnable;
        private bool m_NameFilterEnable;
        private bool m_isHave_Page;
        private int m_Page;
        private bool m_isHave_Manual;
        private bool m_Manual;
        public CG_LBS_GUILD_LIST() {}
        public static CG_LBS_GUILD_LIST Deserialize(System.IO.Stream stream) { CG_LBS_GUILD_LIST instance = new CG_LBS_GUILD_LIST(); Deserialize(stream, instance); return instance;  }
        public static CG_LBS_GUILD_LIST DeserializeLengthDelimited(System.IO.Stream stream){ CG_LBS_GUILD_LIST instance = new CG_LBS_GUILD_LIST(); DeserializeLengthDelimited(stream, instance); return instance;  }
        public static CG_LBS_GUILD_LIST DeserializeLength(System.IO.Stream stream, int length){ CG_LBS_GUILD_LIST instance = new CG_LBS_GUILD_LIST(); DeserializeLength(stream, length, instance); return instance; }
        public static CG_LBS_GUILD_LIST Deserialize(byte[] buffer) { CG_LBS_GUILD_LIST instance = new CG_LBS_GUILD_LIST(); using (System.IO.MemoryStream m = new System.IO.MemoryStream(buffer)) { Deserialize(m, instance);  } return instance; }
        /// <summary>
        /// Decodes into an instance the caller supplies. Fields absent from the buffer keep
        /// whatever the instance already held, and fields present overwrite it, with the last
        /// occurrence winning.
        /// </summary>
        public static CG_LBS_GUILD_LIST Deserialize(byte[] buffer, CG_LBS_GUILD_LIST instance) { using(System.IO.MemoryStream m = new System.IO.MemoryStream(buffer)) { Deserialize(m, instance); } return instance; }
        
        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, so the whole rest of the stream is treated as
        /// one message; use a bounded variant when more data follows. Each known tag is a
        /// single-byte protobuf key (field number &lt;&lt; 3 | wire type). 8, 32, 40 and 48 are
        /// varint fields 1, 4, 5 and 6, and 18 and 26 are length-delimited fields 2 and 3. Example:
        /// bytes {8, 2, 40, 3} give Usage = (GuildBriefUsage)2 and Page = 3, with only has_Usage
        /// and has_Page set.
        /// </summary>
        public static CG_LBS_GUILD_LIST Deserialize(System.IO.Stream stream, CG_LBS_GUILD_LIST instance)
        {
            while(true)
            {
                int num = stream.ReadByte();
                switch(num)
                {
                    case -1:
                        return instance;
                    case 8:
                        // The varint is narrowed to int before the enum cast, so a number that
                        // matches no declared member is stored as it is rather than rejected.
                        instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.NameFilter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.NameFilterEnable = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        // The (int) cast on a 64-bit value keeps only the low 32 bits under C#'s
                        // default unchecked arithmetic. For example, 4294967297 becomes 1.
                        instance.Page = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Manual = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:

                        {
                        // Any other byte is a key for a field this class does not handle, or the
                        // first byte of a multi-byte key, and ReadKey completes it from the
                        // stream. Field 0 is never valid in protobuf, so it aborts decoding.
                        // Anything else is skipped by wire type; for example, byte 56 (field 7,
                        // varint) skips one varint.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);

                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                        }
                }
            }
            
        }
        /// <summary>
        /// Reads a varint length prefix and decodes only that many following bytes, so the stream
        /// must support Position. Example: at position 10 with prefix byte 5, reading the prefix
        /// leaves Position at 11 and the loop stops at 16. Running out of bytes inside the window
        /// throws EndOfStreamException instead of returning a partial message.
        /// </summary>
        public static CG_LBS_GUILD_LIST DeserializeLengthDelimited(System.IO.Stream stream, CG_LBS_GUILD_LIST instance)
        {
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while(stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch(num2)
                {
                    case 8:
                        instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.NameFilter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.NameFilterEnable = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.Page = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Manual = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:

                        {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);

                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                        }
                }
            }
                
            // A field whose payload crosses the end of the window leaves Position beyond num. This
            // check turns that into an exception instead of silently consuming part of whatever
            // follows.
            if(stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the
        /// caller, so no prefix is read. A length of 0 returns the instance unchanged.
        /// </summary>
        public static CG_LBS_GUILD_LIST DeserializeLength(System.IO.Stream stream, int length, CG_LBS_GUILD_LIST instance)
        {
            long num = stream.Position + (long)length;
            while(stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch(num2)
                {
                    case 8:
                        instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Province = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.NameFilter = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.NameFilterEnable = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.Page = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.Manual = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:

                        {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);

                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                        }
                }
            }
                
            if(stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// Usage is written on every call, even when has_Usage is false, in which case its zero
        /// enum value goes out. Province and NameFilter are gated on null rather than on their has_
        /// flags, so setting one to null skips it. The remaining three fields are written only when
        /// their has_ flag is set. Fields go out in ascending field-number order.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_LBS_GUILD_LIST instance)
        {
            stream.WriteByte(8);



                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)((int)instance.Usage));
                

            if (instance.Province != null)
            {
                stream.WriteByte(18);



                // Strings are encoded as UTF-8 to match ReadString on the decoding side.
                byte[] bytes_Province = System.Text.Encoding.UTF8.GetBytes(instance.Province);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_Province);
            }

                    
            if (instance.NameFilter != null)
            {
                stream.WriteByte(26);



                byte[] bytes_NameFilter = System.Text.Encoding.UTF8.GetBytes(instance.NameFilter);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes_NameFilter);
            }



            
            if (instance.has_NameFilterEnable)
            {
                stream.WriteByte(32);





                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.NameFilterEnable);
            }

            if (instance.has_Page)
            {
                stream.WriteByte(40);





                    // Page is converted straight to ulong, so a negative value is sign-extended to
                    // a large 64-bit number and written as a long varint.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Page);
            }

            if (instance.has_Manual)
            {
                stream.WriteByte(48);





                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Manual);
            }

        }
        /// <summary>
        /// Builds the message in a MemoryStream and returns an array sized to exactly the bytes
        /// written.
        /// </summary>
        public static byte[] SerializeToBytes(CG_LBS_GUILD_LIST instance) { using(System.IO.MemoryStream m = new System.IO.MemoryStream()) { Serialize(m, instance); return m.ToArray(); } }
        /// <summary>
        /// Serializes to an array first because the length prefix must come before the body. The
        /// prefix is a varint of buffer.Length, the form DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_LBS_GUILD_LIST instance) { byte[] buffer = SerializeToBytes(instance); SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length); stream.Write(buffer, 0, buffer.Length); }
        /// <summary>
        /// The has_ accessors only report the flags. The setters below are the only place the flags
        /// are raised, which is why the decoders assign through properties rather than the backing
        /// fields.
        /// </summary>
        public bool has_Usage{get { return m_isHave_Usage;}}
        public GuildBriefUsage Usage{get{return m_Usage; } set{ m_Usage = value; m_isHave_Usage=true; } }
        public bool has_Province{get { return m_isHave_Province;}}
        public string Province{get{return m_Province; } set{ m_Province = value; m_isHave_Province=true; } }
        public bool has_NameFilter{get { return m_isHave_NameFilter;}}
        public string NameFilter{get{return m_NameFilter; } set{ m_NameFilter = value; m_isHave_NameFilter=true; } }
        public bool has_NameFilterEnable{get { return m_isHave_NameFilterEnable;}}
        public bool NameFilterEnable{get{return m_NameFilterEnable; } set{ m_NameFilterEnable = value; m_isHave_NameFilterEnable=true; } }
        public bool has_Page{get { return m_isHave_Page;}}
        public int Page{get{return m_Page; } set{ m_Page = value; m_isHave_Page=true; } }
        public bool has_Manual{get { return m_isHave_Manual;}}
        public bool Manual{get{return m_Manual; } set{ m_Manual = value; m_isHave_Manual=true; } }

    }
}
