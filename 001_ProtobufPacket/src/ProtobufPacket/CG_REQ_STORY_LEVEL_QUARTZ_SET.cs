/*
 * Encodes and decodes a message with one optional embedded field, field 1, which holds a
 * _DBStoryCopySceneQuartzSet, using the SilentOrbit protocol buffers wire format. Every
 * Deserialize overload ends in one of three loops, and they differ only in where they stop: at the
 * end of the stream, at a varint length prefix read from the stream, or at a length the caller
 * passes in. Each loop decodes the nested message on key 10 and skips any other field. Serialize
 * writes field 1 only when the nested object is non-null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[System.Serializable]
public class CG_REQ_STORY_LEVEL_QUARTZ_SET {

    /// <summary>
    /// Becomes true on any assignment, null included, and is never reset; Serialize checks the
    /// value for null rather than this flag.
    /// </summary>
    private bool 					m_isHave_QuartzSetData;
    private _DBStoryCopySceneQuartzSet 					m_QuartzSetData;
    public bool 					has_QuartzSetData {
        get {return m_isHave_QuartzSetData;}
    }
    public _DBStoryCopySceneQuartzSet 					QuartzSetData {
        get {return m_QuartzSetData;}
        set {
            m_QuartzSetData = value;
            m_isHave_QuartzSetData = true;
        }
    }
    public CG_REQ_STORY_LEVEL_QUARTZ_SET()
    {
    }
    /// <summary>
    /// Reads until the stream runs out, so the stream must hold exactly one message body and
    /// nothing after it.
    /// </summary>
    public static CG_REQ_STORY_LEVEL_QUARTZ_SET Deserialize(Stream stream)
    {
        CG_REQ_STORY_LEVEL_QUARTZ_SET instance = new CG_REQ_STORY_LEVEL_QUARTZ_SET();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static CG_REQ_STORY_LEVEL_QUARTZ_SET DeserializeLengthDelimited(Stream stream)
    {
        CG_REQ_STORY_LEVEL_QUARTZ_SET instance = new CG_REQ_STORY_LEVEL_QUARTZ_SET();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_REQ_STORY_LEVEL_QUARTZ_SET DeserializeLength(Stream stream, int length)
    {
        CG_REQ_STORY_LEVEL_QUARTZ_SET instance = new CG_REQ_STORY_LEVEL_QUARTZ_SET();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The whole array is treated as one message body without a length prefix.
    /// </summary>
    public static CG_REQ_STORY_LEVEL_QUARTZ_SET Deserialize(byte[] buffer)
    {
        CG_REQ_STORY_LEVEL_QUARTZ_SET instance = new CG_REQ_STORY_LEVEL_QUARTZ_SET();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Fills the given instance, so fields absent from the buffer keep their current values.
    /// </summary>
    public static CG_REQ_STORY_LEVEL_QUARTZ_SET Deserialize(byte[] buffer, CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static CG_REQ_STORY_LEVEL_QUARTZ_SET Deserialize(Stream stream, CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        while (true)
        {
            // Here end of stream is the normal exit; the bounded loops below throw instead.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed nested
                // message.
                case 10:
                    // A second occurrence of field 1 merges into the existing nested object
                    // instead of replacing it.
                    if (instance.QuartzSetData == null)
                        instance.QuartzSetData = _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream);
                    else
                        _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream, instance.QuartzSetData);
                    continue;
                default:
                    // ReadKey gets the first byte, already consumed, so it can finish a multi-byte
                    // varint key.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        // Protobuf field numbers start at 1, so field 0 means the reader is
                        // misaligned or the input is corrupt.
                        case 0:
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    // Unknown fields are skipped according to their wire type, so extra fields
                    // from a sender do not stop decoding.
                    ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static CG_REQ_STORY_LEVEL_QUARTZ_SET
    DeserializeLengthDelimited(Stream stream, CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        // The prefix is the body length, and adding Position turns it into an absolute end offset.
        // For example, a prefix of 5 read when Position reaches 3 gives a limit of 8. The stream
        // must support Position.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
            // Landing exactly on the limit ends the body. Going past it means a field read crossed
            // into the following data.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // Running out of data before the limit means the input was cut short.
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            switch (keyByte)
            {
            case 10:
                if (instance.QuartzSetData == null)
                    instance.QuartzSetData = _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream);
                else
                    _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream, instance.QuartzSetData);
                continue;
            default:
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                case 0:
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
        return instance;
    }

    public static CG_REQ_STORY_LEVEL_QUARTZ_SET
    DeserializeLength(Stream stream, int length, CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        // The caller supplies the body length, so no prefix is read.
        long limit = stream.Position + length;
        while (true)
        {
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            switch (keyByte)
            {
            case 10:
                if (instance.QuartzSetData == null)
                    instance.QuartzSetData = _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream);
                else
                    _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream, instance.QuartzSetData);
                continue;
            default:
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                case 0:
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
        }
        return instance;
    }

    public static void Serialize(Stream stream, CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        // An explicitly assigned null writes nothing, so the result is an empty message.
        if (instance.QuartzSetData != null)
        {
            stream.WriteByte(10);
            // The nested message is encoded into a scratch stream first because its varint length
            // has to be written ahead of its bytes.
            using (var msInner = new MemoryStream())
            {
                _DBStoryCopySceneQuartzSet.Serialize(msInner, instance.QuartzSetData);
                uint lengthInner = (uint)msInner.Length;
                ProtocolParser.WriteUInt32(stream, lengthInner);
                // GetBuffer returns the internal array, which may be longer than the data, so only
                // lengthInner bytes are copied.
                stream.Write(msInner.GetBuffer(), 0, (int)lengthInner);
            }
        }
    }
    
    public static byte[] SerializeToBytes(CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_REQ_STORY_LEVEL_QUARTZ_SET instance)
    {
        // Encoding to an array first gives the exact length for the prefix that
        // DeserializeLengthDelimited reads back.
        byte[] buffer = CG_REQ_STORY_LEVEL_QUARTZ_SET.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(buffer, 0, buffer.Length);
    }
}
}
