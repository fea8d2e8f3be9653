/*
 * Encodes and decodes a message with one optional embedded field, field 1, which carries a
 * _DBStoryCopySceneQuartzSet, in the SilentOrbit protocol buffers format. The static Deserialize
 * overloads create or fill an instance through three loops. One stops at end of stream, one stops
 * at a varint length prefix read first, and one stops at a caller-given byte count. Key 10 decodes
 * or merges the nested message, other fields are skipped, and field 0 is rejected. Serialize emits
 * field 1 only for a non-null value.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[System.Serializable]
public class GC_RET_STORY_LEVEL_QUARTZ_SET {

    /// <summary>
    /// Set by every QuartzSetData assignment, including null. Serialize looks at the value itself,
    /// not at this flag.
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
    public GC_RET_STORY_LEVEL_QUARTZ_SET()
    {
    }
    /// <summary>
    /// Consumes the stream to its end, so anything after the message would be parsed as more
    /// fields.
    /// </summary>
    public static GC_RET_STORY_LEVEL_QUARTZ_SET Deserialize(Stream stream)
    {
        GC_RET_STORY_LEVEL_QUARTZ_SET instance = new GC_RET_STORY_LEVEL_QUARTZ_SET();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static GC_RET_STORY_LEVEL_QUARTZ_SET DeserializeLengthDelimited(Stream stream)
    {
        GC_RET_STORY_LEVEL_QUARTZ_SET instance = new GC_RET_STORY_LEVEL_QUARTZ_SET();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_RET_STORY_LEVEL_QUARTZ_SET DeserializeLength(Stream stream, int length)
    {
        GC_RET_STORY_LEVEL_QUARTZ_SET instance = new GC_RET_STORY_LEVEL_QUARTZ_SET();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_RET_STORY_LEVEL_QUARTZ_SET Deserialize(byte[] buffer)
    {
        GC_RET_STORY_LEVEL_QUARTZ_SET instance = new GC_RET_STORY_LEVEL_QUARTZ_SET();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Decodes into a caller-owned instance; values not present in the buffer stay as they were.
    /// </summary>
    public static GC_RET_STORY_LEVEL_QUARTZ_SET Deserialize(byte[] buffer, GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GC_RET_STORY_LEVEL_QUARTZ_SET Deserialize(Stream stream, GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        while (true)
        {
            // A -1 from ReadByte is the only way out of this loop apart from an exception.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                // Key 10 decodes as field number 1 (10 >> 3) with wire type 2 (10 & 7), the
                // length-delimited type.
                case 10:
                    // If the nested object already exists, the new bytes are merged into it,
                    // following protobuf's rule for repeated embedded messages.
                    if (instance.QuartzSetData == null)
                        instance.QuartzSetData = _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream);
                    else
                        _DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream, instance.QuartzSetData);
                    continue;
                default:
                    // The key byte already read is handed to ReadKey so that keys longer than one
                    // byte still decode.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        // A field number of 0 never appears in valid protobuf, so it is treated as
                        // a corrupt stream.
                        case 0:
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    // Skipping by wire type keeps unrecognised fields from breaking the parse.
                    ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static GC_RET_STORY_LEVEL_QUARTZ_SET
    DeserializeLengthDelimited(Stream stream, GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        // The prefix counts body bytes, and Position is added to make an end offset. For example,
        // a prefix of 12 with Position then 4 gives a limit of 16. The stream must support
        // Position.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
            // Ending exactly on the limit is success. Overshooting means some field consumed bytes
            // past the body.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // Reaching end of stream inside a bounded body means truncated input.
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

    public static GC_RET_STORY_LEVEL_QUARTZ_SET
    DeserializeLength(Stream stream, int length, GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        // Same bounded loop, but the length comes from the caller instead of a prefix in the
        // stream.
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

    public static void Serialize(Stream stream, GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        // When the value is null the field is omitted, so the output can be zero bytes long.
        if (instance.QuartzSetData != null)
        {
            stream.WriteByte(10);
            // A scratch stream is used so the nested length is known before the prefix is written.
            using (var msInner = new MemoryStream())
            {
                _DBStoryCopySceneQuartzSet.Serialize(msInner, instance.QuartzSetData);
                uint lengthInner = (uint)msInner.Length;
                ProtocolParser.WriteUInt32(stream, lengthInner);
                // Only lengthInner bytes are written, because GetBuffer's array can have unused
                // capacity past the data.
                stream.Write(msInner.GetBuffer(), 0, (int)lengthInner);
            }
        }
    }
    
    public static byte[] SerializeToBytes(GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_RET_STORY_LEVEL_QUARTZ_SET instance)
    {
        // The body is built as an array first so its exact size can go into the varint prefix.
        byte[] buffer = GC_RET_STORY_LEVEL_QUARTZ_SET.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(buffer, 0, buffer.Length);
    }
}
}
