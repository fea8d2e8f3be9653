/*
 * Reads and writes a message that wraps one nested _WorldBoss message as field 1, carried as a
 * length-prefixed block in protocol buffer wire format. Parsing hands the bytes after key 10 to
 * _WorldBoss's own length-delimited reader, which reads the inner prefix and stops at its own
 * limit inside the outer message. Writing serializes the nested message into a scratch stream so
 * its length can be written before its bytes. The outer entry points mirror one another:
 * open-ended, length-delimited and fixed-length readers, plus plain, byte-array and
 * length-prefixed writers.
 */
namespace ProtobufPacket {











[global::System.Serializable]
public class GC_WORLDBOSS_SHARE {
  
    /// <summary>
    /// Becomes true on any assignment to WorldBoss, null included, and is not what Serialize
    /// checks.
    /// </summary>
    private bool m_isHave_WorldBoss;
    private global::ProtobufPacket._WorldBoss m_WorldBoss;
    public GC_WORLDBOSS_SHARE() {}

    public static GC_WORLDBOSS_SHARE Deserialize(global::System.IO.Stream stream) {
        GC_WORLDBOSS_SHARE instance = new GC_WORLDBOSS_SHARE();
        GC_WORLDBOSS_SHARE.Deserialize(stream, instance);
        return instance;
    }
	
    public static GC_WORLDBOSS_SHARE DeserializeLengthDelimited(global::System.IO.Stream stream) {
        GC_WORLDBOSS_SHARE instance = new GC_WORLDBOSS_SHARE();
        GC_WORLDBOSS_SHARE.DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_WORLDBOSS_SHARE DeserializeLength(global::System.IO.Stream stream, int length) {
        GC_WORLDBOSS_SHARE instance = new GC_WORLDBOSS_SHARE();
        GC_WORLDBOSS_SHARE.DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The plain Deserialize overload treats the whole array as one message and stops at its end.
    /// </summary>
    public static GC_WORLDBOSS_SHARE Deserialize(byte[] buffer) {
        GC_WORLDBOSS_SHARE instance = new GC_WORLDBOSS_SHARE();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            GC_WORLDBOSS_SHARE.Deserialize(ms, instance);
        return instance;
    }

    public static GC_WORLDBOSS_SHARE Deserialize(byte[] buffer, GC_WORLDBOSS_SHARE instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            GC_WORLDBOSS_SHARE.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Loops until ReadByte returns -1, so the stream must hold only this message.
    /// </summary>
    public static GC_WORLDBOSS_SHARE Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_SHARE instance) {
        while (true)
        { 
            int num = stream.ReadByte();
            switch(num)
            {
                case -1:
                    return instance;
                // 10 is the key for field 1 with wire type 2, that is 1 << 3 | 2: a length prefix
                // followed by the nested message bytes.
                case 10:
                {
                    // With no WorldBoss yet, a new one is read; if one exists, for example from a
                    // repeated field or a caller-supplied instance, it is passed to the overload
                    // that fills a given object instead of the reference being replaced.
                    if (instance.WorldBoss == null) {
                        instance.WorldBoss = global::ProtobufPacket._WorldBoss.DeserializeLengthDelimited(stream);
                    } else {
                        global::ProtobufPacket._WorldBoss.DeserializeLengthDelimited(stream, instance.WorldBoss);
                    }
                    continue;
                }
                default:
                    // Other bytes begin a key of one or more bytes; field 0 aborts the parse and
                    // unknown fields are skipped.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    
                    switch (key.Field) {
                        case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
    }
    
    
    public static GC_WORLDBOSS_SHARE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_SHARE instance) {
        // The outer prefix bounds the whole message, including the nested one; for 03 0A 01 08 the
        // limit is 1 + 3 = 4, and the nested reader consumes 01 08 ending at 4.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit) 
        { 
            int num = stream.ReadByte();
            // Premature end of stream inside the declared length is an error here, not a normal
            // end.
            if (num == -1)
            {
                throw new global::System.IO.EndOfStreamException();
            }
            switch(num)
            {
                case 10:
                {
                    if (instance.WorldBoss == null) {
                        instance.WorldBoss = global::ProtobufPacket._WorldBoss.DeserializeLengthDelimited(stream);
                    } else {
                        global::ProtobufPacket._WorldBoss.DeserializeLengthDelimited(stream, instance.WorldBoss);
                    }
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
        
        // A nested block whose own prefix reached beyond the outer limit leaves the position past
        // it and fails here.
        if (stream.Position != limit) throw new global::System.InvalidOperationException("Read past max limit");
        

        return instance;
    }

    public static GC_WORLDBOSS_SHARE DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_SHARE instance) {
        // The limit comes from the caller's length instead of from a prefix.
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
                case 10:
                {
                    if (instance.WorldBoss == null) {
                        instance.WorldBoss = global::ProtobufPacket._WorldBoss.DeserializeLengthDelimited(stream);
                    } else {
                        global::ProtobufPacket._WorldBoss.DeserializeLengthDelimited(stream, instance.WorldBoss);
                    }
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
    /// Checks the reference, not has_WorldBoss, so a WorldBoss set to null writes nothing.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_SHARE instance) {
        if (instance.WorldBoss != null)
        {
            stream.WriteByte(0x0A);
            // The nested message goes to a scratch stream first because its byte length must be
            // written before its bytes.
            using (var instanceStream = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket._WorldBoss.Serialize(instanceStream, instance.WorldBoss);
                global::System.UInt32 instanceWorldBossBytesLength = (global::System.UInt32)instanceStream.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instanceWorldBossBytesLength);
                // GetBuffer returns the stream's whole internal array, which can be larger than
                // what was written, so only Length bytes are copied.
                stream.Write(instanceStream.GetBuffer(), 0, (int)instanceWorldBossBytesLength);
            }
        }
    }
    
    public static byte[] SerializeToBytes(GC_WORLDBOSS_SHARE instance) {
        using (var ms = new global::System.IO.MemoryStream())
        {
            GC_WORLDBOSS_SHARE.Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// The outer message is also built into an array first, then its length prefix and bytes are
    /// written.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_SHARE instance) {
        byte[] protobuf = GC_WORLDBOSS_SHARE.SerializeToBytes(instance);
        //Write the length/size of the Protocol Buffers binary data
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
        stream.Write(protobuf, 0, protobuf.Length);
    }


    // message fields
    public bool has_WorldBoss {
      get {
        return m_isHave_WorldBoss;
      }
    }
    /// <summary>
    /// The setter does not check for null; it always marks the field present.
    /// </summary>
    public global::ProtobufPacket._WorldBoss WorldBoss {
        
        get {
            return m_WorldBoss;
        }
        set {
            this.m_WorldBoss = value;
            m_isHave_WorldBoss = true;
        }
    }


}
}
