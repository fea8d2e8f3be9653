/*
 * Reads and writes a message carrying one integer, Id, in protocol buffer wire format as field 2
 * with varint encoding. Every entry point ends in one of three parsing loops: the byte-array and
 * plain stream forms use the open-ended loop, and the other two stop at a known byte count. Each
 * loop matches the key byte 16 and fills the Id property, whose setter also marks the field as
 * present. Writing goes the other way: Serialize emits the key and value, and the byte-array and
 * length-prefixed forms wrap it.
 */
namespace ProtobufPacket {





[global::System.Serializable]
public class CG_MENTOR_TASK_ACHIEVEMENT_AWARD {
  
    /// <summary>
    /// Set only through the Id setter, including when a parse reads the field; nothing in the class
    /// clears it again.
    /// </summary>
    private bool m_isHave_Id;
    private int m_Id;
    public CG_MENTOR_TASK_ACHIEVEMENT_AWARD() {}

    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD Deserialize(global::System.IO.Stream stream) {
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance = new CG_MENTOR_TASK_ACHIEVEMENT_AWARD();
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD.Deserialize(stream, instance);
        return instance;
    }
	
    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream) {
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance = new CG_MENTOR_TASK_ACHIEVEMENT_AWARD();
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD DeserializeLength(global::System.IO.Stream stream, int length) {
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance = new CG_MENTOR_TASK_ACHIEVEMENT_AWARD();
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD.DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The MemoryStream ends where the array ends, so the open-ended loop stops there; an empty
    /// array yields an instance with has_Id still false.
    /// </summary>
    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD Deserialize(byte[] buffer) {
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance = new CG_MENTOR_TASK_ACHIEVEMENT_AWARD();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            CG_MENTOR_TASK_ACHIEVEMENT_AWARD.Deserialize(ms, instance);
        return instance;
    }

    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD Deserialize(byte[] buffer, CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            CG_MENTOR_TASK_ACHIEVEMENT_AWARD.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Consumes bytes until ReadByte returns -1, so the message must be the last thing in the
    /// stream; a repeated Id key simply overwrites the earlier value.
    /// </summary>
    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD Deserialize(global::System.IO.Stream stream, CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        while (true)
        { 
            int num = stream.ReadByte();
            switch(num)
            {
                case -1:
                    return instance;
                // 16 is the one-byte key for field 2 with wire type 0, that is 2 << 3 | 0.
                case 16:
                {
                    // The varint is read as 64 bits and cast to int, which keeps only the low 32
                    // bits in an unchecked context, so a value sent as 4294967297 arrives as 1.
                    instance.Id = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    // Any other byte is taken as the first byte of a key that may span more bytes;
                    // field number 0 cannot come from a valid key and stops parsing, while other
                    // unknown fields are skipped according to their wire type.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
    }
    
    
    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        // The prefix is a varint byte count, and adding the position after it gives the absolute
        // end: bytes 02 10 07 read from position 0 give limit 1 + 2 = 3, and the loop sets Id to 7
        // and stops at 3.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit) 
        { 
            int num = stream.ReadByte();
            // Inside a bounded message, running out of bytes is an error, unlike the open-ended
            // loop where -1 means the message is complete.
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num)
            {
                case 16:
                {
                    instance.Id = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        // A field that starts before the limit but whose value runs past it leaves the position
        // beyond the limit, and that case is reported here.
        if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
        

        return instance;
    }

    public static CG_MENTOR_TASK_ACHIEVEMENT_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        // Same loop as the length-delimited form, but the caller supplies the byte count instead
        // of it being read from the stream.
        long limit = stream.Position + length;
        while (stream.Position < limit) 
        { 
            int num = stream.ReadByte();
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num)
            {
                case 16:
                {
                    instance.Id = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        
        if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
        

        return instance;
    }
	
    /// <summary>
    /// Writes the Id key and value whether or not has_Id is set, so an unset Id goes out as 0
    /// (bytes 10 00); a negative Id is widened to a 64-bit value and takes ten varint bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        stream.WriteByte(0x10);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
    }
    
    public static byte[] SerializeToBytes(CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        using (var ms = new global::System.IO.MemoryStream())
        {
            CG_MENTOR_TASK_ACHIEVEMENT_AWARD.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// The message is built into an array first so its length is known for the prefix that must
    /// come before it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MENTOR_TASK_ACHIEVEMENT_AWARD instance) {
        byte[] protobuf = CG_MENTOR_TASK_ACHIEVEMENT_AWARD.SerializeToBytes(instance);
        //Write the length/size of the Protocol Buffers binary data
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
        stream.Write(protobuf, 0, protobuf.Length);
    }

    public bool has_Id {
      get {
        return m_isHave_Id;
      }
    }
    /// <summary>
    /// Assigning any value, 0 included, marks the field present.
    /// </summary>
    public int Id {
        
        get {
            return m_Id;
        }
        set {
            this.m_Id = value;
            m_isHave_Id = true;
        }
    }
}
}
