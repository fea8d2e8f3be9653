/*
 * Reads and writes a protocol-buffer message with one optional integer field, MapId, stored as
 * field 1 with varint encoding. The setter sets a presence flag that Serialize checks, so an
 * assigned zero is written and an unassigned MapId is omitted. Reading can stop at end of stream,
 * at a varint length prefix, or at a caller-supplied length.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
[System.Serializable]
public class GC_RICHMAN_NEWMAP
{

    /// <summary>
    /// Assigning the property, including from a Deserialize loop, sets the flag that has_MapId
    /// returns.
    /// </summary>
    public int MapId
    {
        get{ return m_MapId;}
        set{ m_MapId = value; m_isHave_MapId = true;
            
             }
    }

    private bool m_isHave_MapId = false;
    public bool has_MapId { get{ return  m_isHave_MapId;}}
    private int m_MapId = default (int);

    public static GC_RICHMAN_NEWMAP Deserialize(Stream stream)
    {
        GC_RICHMAN_NEWMAP instance = new GC_RICHMAN_NEWMAP();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_RICHMAN_NEWMAP DeserializeLengthDelimited(Stream stream)
    {
        GC_RICHMAN_NEWMAP instance = new GC_RICHMAN_NEWMAP();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_RICHMAN_NEWMAP DeserializeLength(Stream stream, int length)
    {
        GC_RICHMAN_NEWMAP instance = new GC_RICHMAN_NEWMAP();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_RICHMAN_NEWMAP Deserialize(byte[] buffer)
    {
        GC_RICHMAN_NEWMAP instance = new GC_RICHMAN_NEWMAP();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GC_RICHMAN_NEWMAP Deserialize(byte[] buffer, GC_RICHMAN_NEWMAP instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the message must fill the rest of the stream. When
    /// merging, an absent MapId keeps the instance's earlier value, and a repeated one keeps the
    /// last value.
    /// </summary>
    public static GC_RICHMAN_NEWMAP Deserialize(Stream stream, GC_RICHMAN_NEWMAP instance)
    {
        while(true)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                break;
            
            switch(keyByte)
            {
                // Key byte 8 is (1 << 3) | 0, field 1 as a varint; the value is read as 64 bits
                // and cast to int, which keeps the low 32 bits.
                case 8:
                {
                    
                    instance.MapId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
            
                // Any other key is finished by ReadKey from the byte already consumed and then
                // skipped, so unknown fields are ignored; field 0 throws because it cannot occur
                // in valid data.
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
        return instance;
    }

    /// <summary>
    /// Turns the varint prefix into an absolute end position, so the stream must support Position.
    /// Example: bytes 2, 8, 7 give a length of 2 and MapId 7. Running out of bytes earlier throws
    /// EndOfStreamException.
    /// </summary>
    public static GC_RICHMAN_NEWMAP DeserializeLengthDelimited(Stream stream, GC_RICHMAN_NEWMAP instance)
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
                case 8:
                    instance.MapId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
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
        // A value that overran the end leaves Position past it, and the message is rejected.
        if(stream.Position != length)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Uses the same bounded loop, but the caller passes the byte count and no prefix is read.
    /// </summary>
    public static GC_RICHMAN_NEWMAP DeserializeLength(Stream stream, int length, GC_RICHMAN_NEWMAP instance)
    {
        long limit = stream.Position + length;
        while(stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                throw new EndOfStreamException();
            switch(keyByte)
            {
                case 8:
                    instance.MapId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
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
    /// Writes nothing when MapId was never assigned; otherwise writes key 8 and the varint, and a
    /// negative MapId is sign-extended to ten bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_RICHMAN_NEWMAP instance)
    {
        if(instance.m_isHave_MapId)
        {
            stream.WriteByte((byte) 8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.MapId);
        }
    }
    public static byte[] SerializeToBytes(GC_RICHMAN_NEWMAP instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    /// <summary>
    /// Builds the body first so its length can be written as the varint prefix; MapId 7 becomes 2,
    /// 8, 7.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_NEWMAP instance)
    {
        var data = SerializeToBytes(instance);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
    }
}

}
