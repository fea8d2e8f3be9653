/*
 * Reads and writes a protocol-buffer message with two optional integer fields: StepMin is field 1
 * and StepMax is field 2, both varint-encoded. Each property setter also sets a presence flag, and
 * Serialize writes only the flagged fields, so a field set to zero is still sent while a field
 * never set is left out. The Deserialize overloads lead into three loops that differ only in where
 * they stop: at end of stream, at a length read from a varint prefix, or at a length the caller
 * passes.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
[System.Serializable]
public class CG_RICHMAN_DICE
{

    /// <summary>
    /// Any assignment, including one made by a Deserialize loop, marks the field present; nothing
    /// in this class clears the flag again.
    /// </summary>
    public int StepMin
    {
        get{ return m_StepMin;}
        set{ m_StepMin = value; m_isHave_StepMin = true;
            
             }
    }

    private bool m_isHave_StepMin = false;
    public bool has_StepMin { get{ return  m_isHave_StepMin;}}
    private int m_StepMin = default (int);

    public int StepMax
    {
        get{ return m_StepMax;}
        set{ m_StepMax = value; m_isHave_StepMax = true;
             }
    }

    private bool m_isHave_StepMax = false;
    public bool has_StepMax { get{ return  m_isHave_StepMax;}}
    private int m_StepMax = default (int);

    public static CG_RICHMAN_DICE Deserialize(Stream stream)
    {
        CG_RICHMAN_DICE instance = new CG_RICHMAN_DICE();
        Deserialize(stream, instance);
        return instance;
    }

    public static CG_RICHMAN_DICE DeserializeLengthDelimited(Stream stream)
    {
        CG_RICHMAN_DICE instance = new CG_RICHMAN_DICE();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_RICHMAN_DICE DeserializeLength(Stream stream, int length)
    {
        CG_RICHMAN_DICE instance = new CG_RICHMAN_DICE();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_RICHMAN_DICE Deserialize(byte[] buffer)
    {
        CG_RICHMAN_DICE instance = new CG_RICHMAN_DICE();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static CG_RICHMAN_DICE Deserialize(byte[] buffer, CG_RICHMAN_DICE instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads key bytes until ReadByte returns -1, so the message must fill the rest of the stream;
    /// trailing data would be parsed as more fields. When merging into an existing instance, fields
    /// absent from the stream keep their earlier values and flags, and a field that appears twice
    /// keeps its last value.
    /// </summary>
    public static CG_RICHMAN_DICE Deserialize(Stream stream, CG_RICHMAN_DICE instance)
    {
        while(true)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                break;
            
            switch(keyByte)
            {
                // Key byte 8 is (1 << 3) | 0, field 1 with wire type 0 (varint); byte 16 is field
                // 2 with the same wire type.
                case 8:
                {
                    
                    // The varint is read as 64 bits and cast to int, which keeps the low 32 bits
                    // and so restores a negative value that Serialize wrote sign-extended.
                    instance.StepMin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
                case 16:
                {
                    
                    instance.StepMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
            
                // Any other key, including field 1 or 2 sent with a different wire type, is passed
                // to ReadKey along with the byte already consumed, so a multi-byte key can still
                // be decoded, and its payload is skipped; field 0 is not valid and stops parsing.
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
    /// Turns the varint length prefix into an absolute end position, so the stream must support
    /// Position. Example: bytes 4, 8, 3, 16, 6 give a length of 4 and leave StepMin 3 and StepMax
    /// 6. Running out of bytes before the end throws EndOfStreamException.
    /// </summary>
    public static CG_RICHMAN_DICE DeserializeLengthDelimited(Stream stream, CG_RICHMAN_DICE instance)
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
                    instance.StepMin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 16:
                    instance.StepMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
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
        // A value that crosses the end position leaves Position beyond it, and that is rejected
        // here rather than accepted along with bytes of the next message.
        if(stream.Position != length)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Uses the same bounded loop, but the caller supplies the byte count and no prefix is read; a
    /// length of 0 returns the instance unchanged.
    /// </summary>
    public static CG_RICHMAN_DICE DeserializeLength(Stream stream, int length, CG_RICHMAN_DICE instance)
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
                    instance.StepMin = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 16:
                    instance.StepMax = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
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
    /// Writes the fields in field-number order, each as a one-byte key followed by a varint; a
    /// negative int cast to ulong is sign-extended and takes ten varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_RICHMAN_DICE instance)
    {
        if(instance.m_isHave_StepMin)
        {
            stream.WriteByte((byte) 8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.StepMin);
        }
        if(instance.m_isHave_StepMax)
        {
            stream.WriteByte((byte) 16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.StepMax);
        }
    }
    public static byte[] SerializeToBytes(CG_RICHMAN_DICE instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    /// <summary>
    /// Serializes into a temporary array first because the length prefix has to come before the
    /// body; StepMin 3 with StepMax 6 produces 4, 8, 3, 16, 6.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_RICHMAN_DICE instance)
    {
        var data = SerializeToBytes(instance);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
    }
}

}
