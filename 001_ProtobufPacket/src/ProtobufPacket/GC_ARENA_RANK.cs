/*
 * Reads and writes a ranking list of _ArenaRankItem entries and one integer, MyRankPos, in
 * protobuf wire format using the SilentOrbit ProtocolParser. Each entry is a nested message.
 * Decoding passes it to _ArenaRankItem.DeserializeLengthDelimited and appends the result, while
 * encoding serializes it into a scratch stream to learn its size before writing its length prefix.
 * The three decoding loops differ only in where they stop, and the factory overloads wrap them
 * with a fresh instance. The list grows with each repeated occurrence, while MyRankPos keeps the
 * last value read.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_ARENA_RANK {
    public GC_ARENA_RANK() {}
    
    /// <summary>
    /// Raised only by assigning the ArenaRank property. Adding to the list, which is what the
    /// decoders do, leaves this flag false.
    /// </summary>
    private bool m_isHave_ArenaRank;
    private bool m_isHave_MyRankPos;
    /// <summary>
    /// Created together with the instance so decoders can append right away. The property can still
    /// be set to null, which the decoders and Serialize check for.
    /// </summary>
    private System.Collections.Generic.List<_ArenaRankItem> m_ArenaRank = new System.Collections.Generic.List<_ArenaRankItem>();
    
    public static GC_ARENA_RANK Deserialize(System.IO.Stream stream)
    {
        GC_ARENA_RANK instance = new GC_ARENA_RANK();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_ARENA_RANK DeserializeLengthDelimited(System.IO.Stream stream)
    {
        GC_ARENA_RANK instance = new GC_ARENA_RANK();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_ARENA_RANK DeserializeLength(System.IO.Stream stream, int length)
    {
        GC_ARENA_RANK instance = new GC_ARENA_RANK();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static GC_ARENA_RANK Deserialize(byte[] buffer)
    {
        GC_ARENA_RANK instance = new GC_ARENA_RANK();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Decoding into an existing instance adds to its list instead of replacing it, so reusing an
    /// instance builds up entries from every buffer.
    /// </summary>
    public static GC_ARENA_RANK Deserialize(byte[] buffer, GC_ARENA_RANK instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    public static GC_ARENA_RANK Deserialize(System.IO.Stream stream, GC_ARENA_RANK instance)
    {
        // Puts back an empty list if ArenaRank was set to null. This goes through the setter, so
        // has_ArenaRank becomes true in that case.
        if(instance.ArenaRank == null)
            instance.ArenaRank = new System.Collections.Generic.List<_ArenaRankItem>();
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                // Key 10 is field 1, length-delimited. Each occurrence is one whole entry, so
                // three occurrences add three items in stream order.
                case 10:
                    instance.ArenaRank.Add(_ArenaRankItem.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    // Key 16 is field 2 as a varint, cut down to int. A repeated occurrence
                    // overwrites the earlier value.
                    instance.MyRankPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Any other key is completed by ReadKey and its value skipped, after the check
                    // below rejects field number 0 as corrupt input.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static GC_ARENA_RANK DeserializeLengthDelimited(System.IO.Stream stream, GC_ARENA_RANK instance)
    {
        if(instance.ArenaRank == null)
            instance.ArenaRank = new System.Collections.Generic.List<_ArenaRankItem>();
        // The length prefix covers the whole message. Adding Position gives the absolute end
        // position, which the loop and the check after it compare against.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int num = stream.ReadByte();
            // Running out of stream before the limit means the message was cut short.
            if (num == -1)
                throw new System.IO.EndOfStreamException();
            switch (num)
            {
                case 10:
                    instance.ArenaRank.Add(_ArenaRankItem.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.MyRankPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        // Reports an entry or value that ran beyond the declared length.
        if (stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit");
        return instance;

    }

    public static GC_ARENA_RANK DeserializeLength(System.IO.Stream stream, int length, GC_ARENA_RANK instance)
    {
        if(instance.ArenaRank == null)
            instance.ArenaRank = new System.Collections.Generic.List<_ArenaRankItem>();
        // The caller gives the byte count, so no prefix is read from the stream.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int num = stream.ReadByte();
            if (num == -1)
                throw new System.IO.EndOfStreamException();
            switch (num)
            {
                case 10:
                    instance.ArenaRank.Add(_ArenaRankItem.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.MyRankPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(System.IO.Stream stream, GC_ARENA_RANK instance)
    {
        // A null list writes no entries, and so does an empty one. A reader then sees no field 1
        // and ends up with an empty list.
        if (instance.ArenaRank != null)
        {
            foreach (_ArenaRankItem element in instance.ArenaRank)
            {
                    stream.WriteByte(10);
                // A fresh scratch stream for each element gives that element's exact size, which
                // has to be written before its bytes.
                using (var ms = new System.IO.MemoryStream())
                {
                    _ArenaRankItem.Serialize(ms, element);
                    uint msLength = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                    // GetBuffer returns the stream's internal array, which can be longer than what
                    // was written, so only msLength bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)msLength);
                }
            }
        }
            // MyRankPos is written even if it was never set, as 16 followed by 0.
            stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MyRankPos);
    }
    
    public static byte[] SerializeToBytes(GC_ARENA_RANK instance)
    {
        using (var ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ARENA_RANK instance)
    {
        // The whole message is built in memory first so its total length can come before it.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_ArenaRank{
        get{ return m_isHave_ArenaRank;}
    }
    /// <summary>
    /// Assigning this property replaces the list object and marks it present. Decoders append to
    /// the existing list instead.
    /// </summary>
    public System.Collections.Generic.List<_ArenaRankItem> ArenaRank {
        get {
            return m_ArenaRank;}
        set {
            m_ArenaRank = value;
            m_isHave_ArenaRank=true;
        }
    }
    
    public bool has_MyRankPos{
        get{ return m_isHave_MyRankPos;}
    }
    private int m_MyRankPos;
    public int MyRankPos {
        get {
            return m_MyRankPos;}
        set {
            m_MyRankPos = value;
            m_isHave_MyRankPos=true;
        }
    }
  }
  
}
