/*
 * Reads and writes three integer fields, issue, level and mode, as protobuf varints through the
 * SilentOrbit ProtocolParser. The factory overloads create an instance and pass it to one of three
 * decoding loops. The loops share the same key handling and differ only in where they stop: at end
 * of stream, at a length prefix read from the stream, or after a length the caller gives.
 * Serialize writes issue and level every time but writes mode only when its flag is set, and
 * SerializeToBytes and SerializeLengthDelimited build on Serialize. Every setter raises the
 * matching has_ flag, and the decoders go through the setters for each field they read.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_REQ_TOWER_COPY_SCENE_FIGHT {
    public CG_REQ_TOWER_COPY_SCENE_FIGHT() {}
    
    /// <summary>
    /// Serialize does not look at this flag or the level flag; only has_mode decides whether a
    /// field is left out.
    /// </summary>
    private bool m_isHave_issue;
    private int m_issue;
    private bool m_isHave_level;
    private int m_level;
    private bool m_isHave_mode;
    private int m_mode;
    
    public static CG_REQ_TOWER_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream)
    {
        CG_REQ_TOWER_COPY_SCENE_FIGHT instance = new CG_REQ_TOWER_COPY_SCENE_FIGHT();
        Deserialize(stream, instance);
        return instance;
    }

    public static CG_REQ_TOWER_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream)
    {
        CG_REQ_TOWER_COPY_SCENE_FIGHT instance = new CG_REQ_TOWER_COPY_SCENE_FIGHT();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_REQ_TOWER_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length)
    {
        CG_REQ_TOWER_COPY_SCENE_FIGHT instance = new CG_REQ_TOWER_COPY_SCENE_FIGHT();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static CG_REQ_TOWER_COPY_SCENE_FIGHT Deserialize(byte[] buffer)
    {
        CG_REQ_TOWER_COPY_SCENE_FIGHT instance = new CG_REQ_TOWER_COPY_SCENE_FIGHT();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Decoding into an existing instance overwrites only the fields present in the buffer, so
    /// fields that are absent keep their earlier values and flags.
    /// </summary>
    public static CG_REQ_TOWER_COPY_SCENE_FIGHT Deserialize(byte[] buffer, CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Reads to the end of the stream, so the stream must contain only this message; there is no
    /// length check.
    /// </summary>
    public static CG_REQ_TOWER_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream, CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                // Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). The key is
                // matched as a single byte because field numbers up to 15 fit in one key byte.
                case 8:
                    // The 64-bit varint is cut down to int in an unchecked context. This restores
                    // negatives that were written sign-extended: -1 is sent as ten bytes and comes
                    // back as -1.
                    instance.issue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.mode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Unknown keys, including ones whose varint runs past one byte, are finished
                    // by ReadKey and their values skipped by SkipKey.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    // Field number 0 never occurs in valid protobuf, so it means the stream is
                    // corrupt or misaligned.
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static CG_REQ_TOWER_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
        // The prefix is the byte count that follows it. Adding the current Position turns it into
        // an absolute end: prefix 4 read with Position then at 1 gives a limit of 5.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int num = stream.ReadByte();
            // Inside a bounded read, the end of the stream means the data was cut short before the
            // declared length.
            if (num == -1)
                throw new System.IO.EndOfStreamException();
            switch (num)
            {
                case 8:
                    instance.issue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.mode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        // A field that ran past the declared length leaves Position beyond the limit, and that is
        // reported here.
        if (stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit");
        return instance;

    }

    public static CG_REQ_TOWER_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length, CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
        // The caller gives the byte count directly; no prefix is read from the stream.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int num = stream.ReadByte();
            if (num == -1)
                throw new System.IO.EndOfStreamException();
            switch (num)
            {
                case 8:
                    instance.issue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.mode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit");
        return instance;

    }
    
    /// <summary>
    /// issue and level are written whether or not they were set, so an unset one goes out as 0 (for
    /// issue, the bytes 8 and 0). mode is left out unless has_mode is true.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
            stream.WriteByte(8);
        // Casting a negative int to ulong sign-extends it, so a negative issue takes ten varint
        // bytes.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.issue);
            stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
        if(instance.has_mode)
        {
                stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.mode);
        }
    }
    
    public static byte[] SerializeToBytes(CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
        using (var ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_TOWER_COPY_SCENE_FIGHT instance)
    {
        // With issue 1, level 2 and no mode, Serialize produces 8, 1, 16, 2. This method writes
        // the prefix 4 and then those four bytes.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_issue{
        get{ return m_isHave_issue;}
    }
    /// <summary>
    /// The setter is the only thing that raises has_issue, and every decoder goes through it.
    /// </summary>
    public int issue {
        get {
            return m_issue;}
        set {
            m_issue = value;
            m_isHave_issue=true;
        }
    }
    
    public bool has_level{
        get{ return m_isHave_level;}
    }
    public int level {
        get {
            return m_level;}
        set {
            m_level = value;
            m_isHave_level=true;
        }
    }
    
    public bool has_mode{
        get{ return m_isHave_mode;}
    }
    /// <summary>
    /// Setting mode is what makes Serialize include field 3.
    /// </summary>
    public int mode {
        get {
            return m_mode;}
        set {
            m_mode = value;
            m_isHave_mode=true;
        }
    }
  }
  
}
