/*
 * Reads and writes a message with one string field, name, in protobuf wire format using the
 * SilentOrbit ProtocolParser helpers. The factory overloads create a fresh instance and pass it to
 * an instance-taking Deserialize overload. Those overloads share the same key handling and differ
 * only in where reading stops: at end of stream, at a length prefix read from the stream, or after
 * a byte count the caller gives. Serialize writes the field, SerializeToBytes captures that output
 * in memory, and SerializeLengthDelimited puts a length in front of it. The name setter also
 * raises has_name, so decoding records whether the field arrived.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_REQ_CHANGENAME {
    public CG_REQ_CHANGENAME() {}
    
    /// <summary>
    /// Becomes true the first time name is assigned, including when a decoder assigns it; no shown
    /// code sets it back to false.
    /// </summary>
    private bool m_isHave_name;
    private string m_name;
    
    public static CG_REQ_CHANGENAME Deserialize(System.IO.Stream stream)
    {
        CG_REQ_CHANGENAME instance = new CG_REQ_CHANGENAME();
        Deserialize(stream, instance);
        return instance;
    }

    public static CG_REQ_CHANGENAME DeserializeLengthDelimited(System.IO.Stream stream)
    {
        CG_REQ_CHANGENAME instance = new CG_REQ_CHANGENAME();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_REQ_CHANGENAME DeserializeLength(System.IO.Stream stream, int length)
    {
        CG_REQ_CHANGENAME instance = new CG_REQ_CHANGENAME();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static CG_REQ_CHANGENAME Deserialize(byte[] buffer)
    {
        CG_REQ_CHANGENAME instance = new CG_REQ_CHANGENAME();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Merges into an existing instance: a name in the buffer replaces the old one, and when the
    /// buffer has none the old value and flag stay as they were.
    /// </summary>
    public static CG_REQ_CHANGENAME Deserialize(byte[] buffer, CG_REQ_CHANGENAME instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this message. Here ReadByte
    /// returning -1 is the normal exit, while in the bounded variants it means the data was cut
    /// short.
    /// </summary>
    public static CG_REQ_CHANGENAME Deserialize(System.IO.Stream stream, CG_REQ_CHANGENAME instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed UTF-8
                // string. If the field appears more than once, the last value wins.
                case 10:
                    instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                default:
                    // Any other byte begins a key this message does not know. ReadKey completes
                    // the key from that first byte, and SkipKey steps over its value, so unknown
                    // fields are passed over instead of rejected.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    // Protobuf never uses field number 0, so seeing it means the reader is
                    // misaligned or the input is corrupt.
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static CG_REQ_CHANGENAME DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHANGENAME instance)
    {
        // The limit is an absolute stream position. If the prefix is 4 and Position is 3 after
        // reading it, the limit is 7. This needs a stream that supports Position, such as
        // MemoryStream.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int num = stream.ReadByte();
            if (num == -1)
                throw new System.IO.EndOfStreamException();
            switch (num)
            {
                case 10:
                    instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        // Position ends up past the limit when the last field's value ran beyond the length that
        // was declared.
        if (stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit");
        return instance;

    }

    public static CG_REQ_CHANGENAME DeserializeLength(System.IO.Stream stream, int length, CG_REQ_CHANGENAME instance)
    {
        // No prefix is read here; the caller supplies the byte count. Length 6 starting from
        // Position 10 stops at 16.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int num = stream.ReadByte();
            if (num == -1)
                throw new System.IO.EndOfStreamException();
            switch (num)
            {
                case 10:
                    instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
    
    public static void Serialize(System.IO.Stream stream, CG_REQ_CHANGENAME instance)
    {
        // name is the only field and is treated as required. A null name throws before any byte is
        // written.
        if (instance.name == null)
            throw new System.ArgumentNullException("name", "Required by proto specification.");
            stream.WriteByte(10);
        // WriteBytes writes the byte count as a varint and then the bytes, so name "ab" is written
        // as 10, 2, 97, 98.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
    }
    
    public static byte[] SerializeToBytes(CG_REQ_CHANGENAME instance)
    {
        using (var ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_CHANGENAME instance)
    {
        // The message is serialized first because its length has to be written before it.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_name{
        get{ return m_isHave_name;}
    }
    public string name {
        get {
            return m_name;}
        set {
            m_name = value;
            m_isHave_name=true;
        }
    }
  }
  
}
