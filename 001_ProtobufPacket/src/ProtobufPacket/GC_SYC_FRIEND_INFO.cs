/*
 * Encodes and decodes a protobuf message with two fields: a bool State as field 6, and a nested
 * _DBRelation message, info, as field 9. The Deserialize overloads lead into two loops, one that
 * reads to the end of the stream and one that stops at a byte limit. Both hand field 9 to
 * _DBRelation's length-delimited reader. Serialize writes State when its presence flag is set and
 * info when it is non-null, encoding the nested message into a scratch stream first so its length
 * can go before it.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_SYC_FRIEND_INFO {

    public static GC_SYC_FRIEND_INFO Deserialize(global::System.IO.Stream stream)  {
        GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
        GC_SYC_FRIEND_INFO.Deserialize(stream, instance);
        return instance;
    }
    
    public static GC_SYC_FRIEND_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)  {
        GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
        GC_SYC_FRIEND_INFO.DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static GC_SYC_FRIEND_INFO DeserializeLength(global::System.IO.Stream stream, int length)  {
        GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
        GC_SYC_FRIEND_INFO.DeserializeLength(stream, length, instance);
        return instance;
    }


    public static GC_SYC_FRIEND_INFO Deserialize(byte[] buffer)  {
        GC_SYC_FRIEND_INFO instance = new GC_SYC_FRIEND_INFO();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            GC_SYC_FRIEND_INFO.Deserialize(ms, instance);
        return instance;
    }

    public static GC_SYC_FRIEND_INFO Deserialize(byte[] buffer, GC_SYC_FRIEND_INFO instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            GC_SYC_FRIEND_INFO.Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads until the stream ends; values already in instance are kept unless the stream carries
    /// that field again.
    /// </summary>
    public static GC_SYC_FRIEND_INFO Deserialize(global::System.IO.Stream stream, GC_SYC_FRIEND_INFO instance)  {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;

            switch (keyByte)
            {
                // 48 is 6<<3|0, a varint bool; 74 is 9<<3|2, a length-delimited nested message.
                case 48:
                    instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                case 74:
                    // When info already exists, that same object is handed to _DBRelation to be
                    // filled instead of being replaced by a new one.
                    if(instance.info == null)
                        instance.info = _DBRelation.DeserializeLengthDelimited(stream);
                    else
                        _DBRelation.DeserializeLengthDelimited(stream, instance.info);
                    continue;
            }
            
            // Keys not matched above are decoded in full and their values skipped by wire type, so
            // unknown fields do not stop the read.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }

    public static GC_SYC_FRIEND_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FRIEND_INFO instance)  {
        long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        return DeserializeLength(stream, (int)length, instance);
    }
            
    public static GC_SYC_FRIEND_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_SYC_FRIEND_INFO instance)  {
        // The loop ends only when Position lands exactly on the limit; if a field read overshoots
        // it, the check at the top of the next pass throws.
        long limit = stream.Position + length;
        while (true)
        {
            if (stream.Position >= limit)
            {
            	if (stream.Position == limit)
	                break;
	           	else
	           		throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // Reaching the end of the data before the limit means the message was cut short.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();

            switch (keyByte)
            {
                case 48:
                    instance.State = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    continue;
                case 74:
                    if(instance.info == null)
                        instance.info = _DBRelation.DeserializeLengthDelimited(stream);
                    else
                        _DBRelation.DeserializeLengthDelimited(stream, instance.info);
                    continue;
            }
            
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }

        return instance;
    }

    
    public static void Serialize(global::System.IO.Stream stream, GC_SYC_FRIEND_INFO instance)
    {
        if(instance.has_State)
        {
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.State);
        }
        if (instance.info != null)
        {
            stream.WriteByte(74);
            // The outer stream needs the nested message's byte count before its bytes, so the
            // nested message is encoded into this scratch stream first.
            using (var msg_stream = new global::System.IO.MemoryStream())
            {
                _DBRelation.Serialize(msg_stream, instance.info);
                uint length = (uint)msg_stream.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the backing array, which can be longer than what was written,
                // so only the first length bytes are copied out.
                stream.Write(msg_stream.GetBuffer(), 0, (int)length);
            }
        }
    }
    
    
    public static byte[] SerializeToBytes(GC_SYC_FRIEND_INFO instance)  {
        using (var ms = new global::System.IO.MemoryStream())
        {
            GC_SYC_FRIEND_INFO.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYC_FRIEND_INFO instance)
    {
        // The whole body is buffered first so its length can be written as a varint prefix.
        byte[] data = GC_SYC_FRIEND_INFO.SerializeToBytes(instance);

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
    }

    public GC_SYC_FRIEND_INFO() {
    }

    private bool m_isHave_State = false;
    private bool m_State = default(bool);
    public bool has_State
    {
		get { return m_isHave_State; }
    }
    public bool State
    {
        get { return m_State; }
        set { m_State = value;m_isHave_State = true; }
    }

    /// <summary>
    /// has_info becomes true on any assignment, even of null, while Serialize decides on info being
    /// non-null.
    /// </summary>
    private bool m_isHave_info = false;
    private _DBRelation m_info = null;
    public bool has_info
    {
		get { return m_isHave_info; }
    }
    public _DBRelation info
    {
        get { return m_info; }
        set { m_info = value;m_isHave_info = true; }
    }
  }
}
