/*
 * Carries a reply holding a usage enum, a repeated list of _GuildBrief entries, a page number and
 * a manual flag, and converts it to and from protocol-buffer wire format. The three decoding loops
 * share one field switch and differ only in where they stop. Each list entry is a nested message
 * that _GuildBrief decodes from its own length prefix. Serialize mirrors this by encoding every
 * entry into a scratch MemoryStream to learn its size before writing the prefix and bytes. Decoded
 * values go through property setters, which raise the has_ flags that Serialize checks for Page
 * and Manual.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_GUILD_BRIEF_LIST
    {
        private bool m_isHave_Usage;
        private GuildBriefUsage m_Usage;
        /// <summary>
        /// The list starts empty and is handed out by reference through the List property.
        /// Serialize and the decoders work on it directly, and neither checks has_List.
        /// </summary>
        private System.Collections.Generic.List<_GuildBrief> m_List = new System.Collections.Generic.List<_GuildBrief>();
        private bool m_isHave_List;
        private bool m_isHave_Page;
        private int m_Page;
        private bool m_isHave_Manual;
        private bool m_Manual;
        public GC_GUILD_BRIEF_LIST() {}
        public static GC_GUILD_BRIEF_LIST Deserialize(System.IO.Stream stream) { GC_GUILD_BRIEF_LIST instance = new GC_GUILD_BRIEF_LIST(); Deserialize(stream, instance); return instance;  }
        public static GC_GUILD_BRIEF_LIST DeserializeLengthDelimited(System.IO.Stream stream){ GC_GUILD_BRIEF_LIST instance = new GC_GUILD_BRIEF_LIST(); DeserializeLengthDelimited(stream, instance); return instance;  }
        public static GC_GUILD_BRIEF_LIST DeserializeLength(System.IO.Stream stream, int length){ GC_GUILD_BRIEF_LIST instance = new GC_GUILD_BRIEF_LIST(); DeserializeLength(stream, length, instance); return instance; }
        public static GC_GUILD_BRIEF_LIST Deserialize(byte[] buffer) { GC_GUILD_BRIEF_LIST instance = new GC_GUILD_BRIEF_LIST(); using (System.IO.MemoryStream m = new System.IO.MemoryStream(buffer)) { Deserialize(m, instance);  } return instance; }
        /// <summary>
        /// Decoding into an existing instance appends to its current List instead of clearing it,
        /// so reusing an instance accumulates entries from each input.
        /// </summary>
        public static GC_GUILD_BRIEF_LIST Deserialize(byte[] buffer, GC_GUILD_BRIEF_LIST instance) { using(System.IO.MemoryStream m = new System.IO.MemoryStream(buffer)) { Deserialize(m, instance); } return instance; }
        
        /// <summary>
        /// A List that was set to null through the property is replaced before reading, which also
        /// raises has_List. Bytes 8, 24 and 32 are varint fields 1, 3 and 4. Byte 18 is
        /// length-delimited field 2, and each occurrence adds one entry in the order received.
        /// </summary>
        public static GC_GUILD_BRIEF_LIST Deserialize(System.IO.Stream stream, GC_GUILD_BRIEF_LIST instance)
        {
            if (instance.List == null)
                instance.List = new System.Collections.Generic.List<_GuildBrief>();
            while(true)
            {
                int num = stream.ReadByte();
                switch(num)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // _GuildBrief reads its own length prefix and stops at the end of it, so
                        // the outer loop resumes at the next tag.
                        instance.List.Add(_GuildBrief.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Page = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Manual = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:

                        {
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
        /// Bounds the loop to the varint-prefixed window. Nested entries are read inside that
        /// window, and an entry whose own length runs past the window's end is caught by the final
        /// Position check rather than during the read.
        /// </summary>
        public static GC_GUILD_BRIEF_LIST DeserializeLengthDelimited(System.IO.Stream stream, GC_GUILD_BRIEF_LIST instance)
        {
            if (instance.List == null)
                instance.List = new System.Collections.Generic.List<_GuildBrief>();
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
                        instance.List.Add(_GuildBrief.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Page = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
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
        /// Works like the prefixed variant, but takes the window size from length. A length of 0
        /// returns the instance untouched apart from the null-list replacement.
        /// </summary>
        public static GC_GUILD_BRIEF_LIST DeserializeLength(System.IO.Stream stream, int length, GC_GUILD_BRIEF_LIST instance)
        {
            if (instance.List == null)
                instance.List = new System.Collections.Generic.List<_GuildBrief>();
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
                        instance.List.Add(_GuildBrief.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.Page = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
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
        /// Usage is emitted unconditionally. List is emitted as one tag-18 record per entry, so an
        /// empty or null list writes nothing and decodes back as an empty list. Page and Manual
        /// follow only when their has_ flags are set.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_GUILD_BRIEF_LIST instance)
        {
            stream.WriteByte(8);



                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)((int)instance.Usage));
                

                    
            if (instance.List != null)
            {
                foreach(_GuildBrief i in instance.List)
                {
                    stream.WriteByte(18);



                    // Each entry is encoded into its own scratch stream because its length prefix
                    // must be written before its bytes.
                    using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                      _GuildBrief.Serialize(ms, i);
                      uint _size = (uint)ms.Length;
                      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
                      // GetBuffer exposes the stream's internal array, which can be longer than
                      // the data written, so only the first _size bytes are copied.
                      stream.Write(ms.GetBuffer(), 0, (int)_size);
                    }
                }
            }

            if (instance.has_Page)
            {
                stream.WriteByte(24);





                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Page);
            }

            if (instance.has_Manual)
            {
                stream.WriteByte(32);





                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Manual);
            }

        }
        /// <summary>
        /// Returns an array holding exactly the bytes Serialize wrote.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_BRIEF_LIST instance) { using(System.IO.MemoryStream m = new System.IO.MemoryStream()) { Serialize(m, instance); return m.ToArray(); } }
        /// <summary>
        /// The whole message is buffered to measure it, then written as a varint length followed by
        /// the body, the form DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GUILD_BRIEF_LIST instance) { byte[] buffer = SerializeToBytes(instance); SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length); stream.Write(buffer, 0, buffer.Length); }
        public bool has_Usage{get { return m_isHave_Usage;}}
        public GuildBriefUsage Usage{get{return m_Usage; } set{ m_Usage = value; m_isHave_Usage=true; } }
        public bool has_List{get { return m_isHave_List;}}
        /// <summary>
        /// Assigning List, even to null, raises has_List. The getter returns the live list, so
        /// callers who add to it change what Serialize writes.
        /// </summary>
        public System.Collections.Generic.List<_GuildBrief> List{get { return m_List;} set {m_isHave_List = true; m_List = value; }}
        public bool has_Page{get { return m_isHave_Page;}}
        public int Page{get{return m_Page; } set{ m_Page = value; m_isHave_Page=true; } }
        public bool has_Manual{get { return m_isHave_Manual;}}
        public bool Manual{get{return m_Manual; } set{ m_Manual = value; m_isHave_Manual=true; } }

    }
}
