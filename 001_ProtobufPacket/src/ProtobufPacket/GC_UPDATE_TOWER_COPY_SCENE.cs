/*
 * Wraps a single nested message, towerLastPass of type _DBTowerCopySceneInfo, for protobuf
 * encoding through the SilentOrbit ProtocolParser. Decoding reads field 1 and hands its bytes to
 * the length-delimited decoder of _DBTowerCopySceneInfo. Encoding serializes the nested object
 * into a scratch stream and then writes its length and bytes. The factory overloads create an
 * instance and pass it to one of three loops, which stop at end of stream, at a length prefix read
 * from the stream, or after a length the caller gives. The field is required when encoding.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_UPDATE_TOWER_COPY_SCENE {
    public GC_UPDATE_TOWER_COPY_SCENE() {}
    
    /// <summary>
    /// Raised by the towerLastPass setter, which the decoders call only the first time the field
    /// appears.
    /// </summary>
    private bool m_isHave_towerLastPass;
    private _DBTowerCopySceneInfo m_towerLastPass;
    
    public static GC_UPDATE_TOWER_COPY_SCENE Deserialize(System.IO.Stream stream)
    {
        GC_UPDATE_TOWER_COPY_SCENE instance = new GC_UPDATE_TOWER_COPY_SCENE();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_UPDATE_TOWER_COPY_SCENE DeserializeLengthDelimited(System.IO.Stream stream)
    {
        GC_UPDATE_TOWER_COPY_SCENE instance = new GC_UPDATE_TOWER_COPY_SCENE();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_UPDATE_TOWER_COPY_SCENE DeserializeLength(System.IO.Stream stream, int length)
    {
        GC_UPDATE_TOWER_COPY_SCENE instance = new GC_UPDATE_TOWER_COPY_SCENE();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static GC_UPDATE_TOWER_COPY_SCENE Deserialize(byte[] buffer)
    {
        GC_UPDATE_TOWER_COPY_SCENE instance = new GC_UPDATE_TOWER_COPY_SCENE();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// A towerLastPass already held by the instance is decoded into, not replaced, when the buffer
    /// contains field 1.
    /// </summary>
    public static GC_UPDATE_TOWER_COPY_SCENE Deserialize(byte[] buffer, GC_UPDATE_TOWER_COPY_SCENE instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this message.
    /// </summary>
    public static GC_UPDATE_TOWER_COPY_SCENE Deserialize(System.IO.Stream stream, GC_UPDATE_TOWER_COPY_SCENE instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
                break;
            switch (num)
            {
                // Key 10 is field 1, length-delimited. The first occurrence creates the nested
                // object. A later one decodes into that same object, so fields present in the
                // later bytes overwrite and the rest keep their earlier values.
                case 10:
                    if (instance.towerLastPass == null)
                        instance.towerLastPass = _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream);
                    else
                        _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream, instance.towerLastPass);
                    continue;
                default:
                    // Unknown keys are completed and skipped, and field number 0 is rejected as
                    // corrupt input.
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

    public static GC_UPDATE_TOWER_COPY_SCENE DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_TOWER_COPY_SCENE instance)
    {
        // The prefix is the byte count of the body. Added to Position it becomes the absolute stop
        // point for the loop.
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
                    if (instance.towerLastPass == null)
                        instance.towerLastPass = _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream);
                    else
                        _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream, instance.towerLastPass);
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
        // Raised when the nested message ran beyond the declared length.
        if (stream.Position != limit)
            throw new System.InvalidOperationException("Read past max limit");
        return instance;

    }

    public static GC_UPDATE_TOWER_COPY_SCENE DeserializeLength(System.IO.Stream stream, int length, GC_UPDATE_TOWER_COPY_SCENE instance)
    {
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
                    if (instance.towerLastPass == null)
                        instance.towerLastPass = _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream);
                    else
                        _DBTowerCopySceneInfo.DeserializeLengthDelimited(stream, instance.towerLastPass);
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
    
    public static void Serialize(System.IO.Stream stream, GC_UPDATE_TOWER_COPY_SCENE instance)
    {
        // Treated as required: a null value throws before any byte is written, so the stream is
        // left untouched.
        if (instance.towerLastPass == null)
            throw new System.ArgumentNullException("towerLastPass", "Required by proto specification.");
            stream.WriteByte(10);
        // The nested object is written into a scratch stream first because its length has to come
        // before its bytes.
        using (var ms = new System.IO.MemoryStream())
        {
            _DBTowerCopySceneInfo.Serialize(ms, instance.towerLastPass);
            uint msLength = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
            // GetBuffer can return more bytes than were written, so the copy is limited to
            // msLength.
            stream.Write(ms.GetBuffer(), 0, (int)msLength);
        }
    }
    
    public static byte[] SerializeToBytes(GC_UPDATE_TOWER_COPY_SCENE instance)
    {
        using (var ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_TOWER_COPY_SCENE instance)
    {
        // If the nested object serializes to 3 bytes, Serialize produces 10, 3 and those 3 bytes.
        // This method then writes the prefix 5 in front of them.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_towerLastPass{
        get{ return m_isHave_towerLastPass;}
    }
    /// <summary>
    /// Assigning null still marks the field present, and Serialize then throws because the field is
    /// required.
    /// </summary>
    public _DBTowerCopySceneInfo towerLastPass {
        get {
            return m_towerLastPass;}
        set {
            m_towerLastPass = value;
            m_isHave_towerLastPass=true;
        }
    }
  }
  
}
