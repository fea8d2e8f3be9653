/*
 * Reads and writes a protocol-buffer message whose only field, RichmanData, is a nested
 * _RichmanData message carried as field 1 with wire type 2, which means a varint length followed
 * by that many bytes. Parsing hands the nested bytes to _RichmanData.DeserializeLengthDelimited,
 * which reads its own length prefix. Writing goes the other way: the nested message is serialized
 * into a scratch stream so that its size can be written before its bytes. As in the other
 * messages, reading can stop at end of stream, at a prefixed length, or at a caller-given length.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
[System.Serializable]
public class GC_RICHMAN_SYNC
{

    /// <summary>
    /// The setter sets the presence flag even when it is given null, but Serialize checks the value
    /// for null rather than checking this flag.
    /// </summary>
    public _RichmanData RichmanData
    {
        get{ return m_RichmanData;}
        set{ m_RichmanData = value; m_isHave_RichmanData = true;
            
            }
    }

    private bool m_isHave_RichmanData = false;
    public bool has_RichmanData { get{ return  m_isHave_RichmanData;}}
    private _RichmanData m_RichmanData = default (_RichmanData);

    public static GC_RICHMAN_SYNC Deserialize(Stream stream)
    {
        GC_RICHMAN_SYNC instance = new GC_RICHMAN_SYNC();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_RICHMAN_SYNC DeserializeLengthDelimited(Stream stream)
    {
        GC_RICHMAN_SYNC instance = new GC_RICHMAN_SYNC();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_RICHMAN_SYNC DeserializeLength(Stream stream, int length)
    {
        GC_RICHMAN_SYNC instance = new GC_RICHMAN_SYNC();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_RICHMAN_SYNC Deserialize(byte[] buffer)
    {
        GC_RICHMAN_SYNC instance = new GC_RICHMAN_SYNC();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GC_RICHMAN_SYNC Deserialize(byte[] buffer, GC_RICHMAN_SYNC instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must fill the rest of the stream. Each
    /// nested occurrence is read up to its own prefix, so the loop picks up again at the next key.
    /// </summary>
    public static GC_RICHMAN_SYNC Deserialize(Stream stream, GC_RICHMAN_SYNC instance)
    {
        while(true)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                break;
            
            switch(keyByte)
            {
                // Key byte 10 is (1 << 3) | 2, field 1 length-delimited. A null RichmanData gets a
                // new object; otherwise a repeated field 1 is merged into the existing object
                // instead of replacing it.
                case 10:
                    if(instance.RichmanData==null)
                        instance.RichmanData = _RichmanData.DeserializeLengthDelimited(stream);
                    else
                        _RichmanData.DeserializeLengthDelimited(stream, instance.RichmanData);
                    continue;
            
                default:
                {
                    // Unknown keys are decoded by ReadKey from the byte already read and then
                    // skipped; field 0 throws because valid data never contains it.
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if(key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        return instance;
    }

    /// <summary>
    /// Turns the outer varint prefix into an absolute end position, so the stream must support
    /// Position. The nested message's prefix is read separately, inside the call to _RichmanData.
    /// </summary>
    public static GC_RICHMAN_SYNC DeserializeLengthDelimited(Stream stream, GC_RICHMAN_SYNC instance)
    {
        long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        length += stream.Position;
        while(stream.Position < length)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                throw new EndOfStreamException();
            switch(keyByte)
            {
                case 10:
                    if(instance.RichmanData==null)
                        instance.RichmanData = _RichmanData.DeserializeLengthDelimited(stream);
                    else
                        _RichmanData.DeserializeLengthDelimited(stream, instance.RichmanData);
                    continue;
            
                default:
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if(key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        // Rejects the message if reading the nested data carried Position past the outer end.
        if(stream.Position != length)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Uses the same bounded loop, but the caller supplies the outer length and no prefix is read.
    /// </summary>
    public static GC_RICHMAN_SYNC DeserializeLength(Stream stream, int length, GC_RICHMAN_SYNC instance)
    {
        long limit = stream.Position + length;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                throw new EndOfStreamException();
            switch(keyByte)
            {
                case 10:
                    if(instance.RichmanData==null)
                        instance.RichmanData = _RichmanData.DeserializeLengthDelimited(stream);
                    else
                        _RichmanData.DeserializeLengthDelimited(stream, instance.RichmanData);
                    continue;
            
                default:
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if(key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }
        if(stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Writes field 1 only when RichmanData is not null. The nested body goes into a scratch
    /// MemoryStream first because its byte count has to come before it.
    /// </summary>
    public static void Serialize(Stream stream, GC_RICHMAN_SYNC instance)
    {
        if(instance.RichmanData != null)
        {
            stream.WriteByte((byte) 10);
            using (var ms = new MemoryStream())
            {
                _RichmanData.Serialize(ms, instance.RichmanData);
            // The count comes from Length because GetBuffer can return an internal array larger
            // than the data written, and the bytes beyond Length are not part of the message.
            uint size = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                stream.Write(ms.GetBuffer(), 0, (int)size);
            }
        }
    }
    public static byte[] SerializeToBytes(GC_RICHMAN_SYNC instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    /// <summary>
    /// Builds the outer body first so that its total length, nested prefix included, can be written
    /// as the varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_SYNC instance)
    {
        var data = SerializeToBytes(instance);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
    }
}

}
