/*
 * Reads and writes a message with one integer, count, stored as field 1 with varint encoding in
 * protocol buffer wire format. The byte-array and plain stream entry points end in an open-ended
 * parsing loop, and the length-delimited and fixed-length forms end in bounded loops. Each loop
 * matches key byte 8 and assigns count through its setter, which also records presence. Serialize
 * writes the field only when that presence flag is set, and the byte-array and length-prefixed
 * writers build on Serialize.
 */
namespace ProtobufPacket {





[global::System.Serializable]
public class GC_SYNC_BE_NEWBEE_TIEMS {
  
    /// <summary>
    /// Becomes true on the first assignment to count, whether from a caller or from a parse, and
    /// stays true.
    /// </summary>
    private bool m_isHave_count;
    private int m_count;
    public GC_SYNC_BE_NEWBEE_TIEMS() {}

    public static GC_SYNC_BE_NEWBEE_TIEMS Deserialize(global::System.IO.Stream stream) {
        GC_SYNC_BE_NEWBEE_TIEMS instance = new GC_SYNC_BE_NEWBEE_TIEMS();
        GC_SYNC_BE_NEWBEE_TIEMS.Deserialize(stream, instance);
        return instance;
    }
	
    public static GC_SYNC_BE_NEWBEE_TIEMS DeserializeLengthDelimited(global::System.IO.Stream stream) {
        GC_SYNC_BE_NEWBEE_TIEMS instance = new GC_SYNC_BE_NEWBEE_TIEMS();
        GC_SYNC_BE_NEWBEE_TIEMS.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_SYNC_BE_NEWBEE_TIEMS DeserializeLength(global::System.IO.Stream stream, int length) {
        GC_SYNC_BE_NEWBEE_TIEMS instance = new GC_SYNC_BE_NEWBEE_TIEMS();
        GC_SYNC_BE_NEWBEE_TIEMS.DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// An empty array parses to an instance with has_count false and count 0.
    /// </summary>
    public static GC_SYNC_BE_NEWBEE_TIEMS Deserialize(byte[] buffer) {
        GC_SYNC_BE_NEWBEE_TIEMS instance = new GC_SYNC_BE_NEWBEE_TIEMS();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            GC_SYNC_BE_NEWBEE_TIEMS.Deserialize(ms, instance);
        return instance;
    }

    public static GC_SYNC_BE_NEWBEE_TIEMS Deserialize(byte[] buffer, GC_SYNC_BE_NEWBEE_TIEMS instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            GC_SYNC_BE_NEWBEE_TIEMS.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads until the stream reports end with -1, so it cannot be used for a message followed by
    /// other data; if field 1 appears twice, the last value wins.
    /// </summary>
    public static GC_SYNC_BE_NEWBEE_TIEMS Deserialize(global::System.IO.Stream stream, GC_SYNC_BE_NEWBEE_TIEMS instance) {
        while (true)
        { 
            int num = stream.ReadByte();
            switch(num)
            {
                case -1:
                    return instance;
                // 8 is the one-byte key for field 1 with wire type 0, that is 1 << 3 | 0.
                case 8:
                {
                    // The 64-bit varint is truncated to int by the cast, so only its low 32 bits
                    // survive.
                    instance.count = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                default:
                    // An unmatched byte starts a possibly longer key; field 0 is rejected as
                    // corrupt input and any other unknown field is skipped so newer senders can
                    // add fields.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
    }
    
    
    public static GC_SYNC_BE_NEWBEE_TIEMS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_BE_NEWBEE_TIEMS instance) {
        // For input 02 08 05 the prefix 2 is read, the position is then 1, and the limit becomes
        // 3; the loop reads key 8 and value 5 and ends exactly at 3.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit) 
        { 
            int num = stream.ReadByte();
            // Hitting the end of the stream before the limit means the prefix promised more bytes
            // than were sent.
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num)
            {
                case 8:
                {
                    instance.count = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        // Raised when the last value read ended past the limit, for example a prefix of 1 followed
        // by the two bytes 08 05.
        if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
        

        return instance;
    }

    public static GC_SYNC_BE_NEWBEE_TIEMS DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_BE_NEWBEE_TIEMS instance) {
        // Bounded by a caller-given length rather than by a prefix read from the stream.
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
                case 8:
                {
                    instance.count = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes nothing unless has_count is set, so a fresh instance serializes to zero bytes and its
    /// length-delimited form is the single byte 00; setting count to 0 still writes 08 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_BE_NEWBEE_TIEMS instance) {
        if (instance.has_count) {
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
        }
    }
    
    public static byte[] SerializeToBytes(GC_SYNC_BE_NEWBEE_TIEMS instance) {
        using (var ms = new global::System.IO.MemoryStream())
        {
            GC_SYNC_BE_NEWBEE_TIEMS.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// The body is serialized into an array first so its byte length can be written ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_BE_NEWBEE_TIEMS instance) {
        byte[] protobuf = GC_SYNC_BE_NEWBEE_TIEMS.SerializeToBytes(instance);
        //Write the length/size of the Protocol Buffers binary data
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
        stream.Write(protobuf, 0, protobuf.Length);
    }

    public bool has_count {
      get {
        return m_isHave_count;
      }
    }
    /// <summary>
    /// Any assignment, 0 included, turns has_count on, which is what makes Serialize emit the
    /// field.
    /// </summary>
    public int count {
        
        get {
            return m_count;
        }
        set {
            this.m_count = value;
            m_isHave_count = true;
        }
    }
}
}
