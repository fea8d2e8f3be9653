/*
 * Reads and writes a protocol-buffer message with seven optional fields, numbered 1 to 7 in
 * declaration order: CellId, NewMapId, IsPrisonEscape, RemainGift, IsShowStep, IsForward and
 * DiceNum. The four ints travel as varints cast through 64 bits, and the three bools are written
 * with WriteBool and read with ReadBool, also under wire type 0. Each setter sets a presence flag,
 * and Serialize checks that flag field by field, so only the values that were assigned are
 * written. Parsing can stop at end of stream, at a prefixed length, or at a length the caller
 * gives, and the byte[] and no-instance overloads are thin wrappers around these three.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
[System.Serializable]
public class GC_RICHMAN_DICE
{

    /// <summary>
    /// Assigning the property, whether from user code or from a Deserialize loop, sets the matching
    /// flag, and the has_ property exposes that flag.
    /// </summary>
    public int CellId
    {
        get{ return m_CellId;}
        set{ m_CellId = value; m_isHave_CellId = true;
            
             }
    }

    private bool m_isHave_CellId = false;
    public bool has_CellId { get{ return  m_isHave_CellId;}}
    private int m_CellId = default (int);

    public int NewMapId
    {
        get{ return m_NewMapId;}
        set{ m_NewMapId = value; m_isHave_NewMapId = true;
             }
    }

    private bool m_isHave_NewMapId = false;
    public bool has_NewMapId { get{ return  m_isHave_NewMapId;}}
    private int m_NewMapId = default (int);

    /// <summary>
    /// A bool that was assigned false still counts as present and is serialized as key 24 followed
    /// by 0; an unassigned one is not written at all.
    /// </summary>
    public bool IsPrisonEscape
    {
        get{ return m_IsPrisonEscape;}
        set{ m_IsPrisonEscape = value; m_isHave_IsPrisonEscape = true;
             }
    }

    private bool m_isHave_IsPrisonEscape = false;
    public bool has_IsPrisonEscape { get{ return  m_isHave_IsPrisonEscape;}}
    private bool m_IsPrisonEscape = default (bool);

    public int RemainGift
    {
        get{ return m_RemainGift;}
        set{ m_RemainGift = value; m_isHave_RemainGift = true;
             }
    }

    private bool m_isHave_RemainGift = false;
    public bool has_RemainGift { get{ return  m_isHave_RemainGift;}}
    private int m_RemainGift = default (int);

    public bool IsShowStep
    {
        get{ return m_IsShowStep;}
        set{ m_IsShowStep = value; m_isHave_IsShowStep = true;
             }
    }

    private bool m_isHave_IsShowStep = false;
    public bool has_IsShowStep { get{ return  m_isHave_IsShowStep;}}
    private bool m_IsShowStep = default (bool);

    public bool IsForward
    {
        get{ return m_IsForward;}
        set{ m_IsForward = value; m_isHave_IsForward = true;
             }
    }

    private bool m_isHave_IsForward = false;
    public bool has_IsForward { get{ return  m_isHave_IsForward;}}
    private bool m_IsForward = default (bool);

    public int DiceNum
    {
        get{ return m_DiceNum;}
        set{ m_DiceNum = value; m_isHave_DiceNum = true;
             }
    }

    private bool m_isHave_DiceNum = false;
    public bool has_DiceNum { get{ return  m_isHave_DiceNum;}}
    private int m_DiceNum = default (int);

    /// <summary>
    /// A fresh instance starts with every flag false, so after parsing, the has_ properties report
    /// exactly which fields the stream contained.
    /// </summary>
    public static GC_RICHMAN_DICE Deserialize(Stream stream)
    {
        GC_RICHMAN_DICE instance = new GC_RICHMAN_DICE();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_RICHMAN_DICE DeserializeLengthDelimited(Stream stream)
    {
        GC_RICHMAN_DICE instance = new GC_RICHMAN_DICE();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_RICHMAN_DICE DeserializeLength(Stream stream, int length)
    {
        GC_RICHMAN_DICE instance = new GC_RICHMAN_DICE();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// Wraps the whole buffer in a MemoryStream, so every byte of the buffer must belong to this
    /// message.
    /// </summary>
    public static GC_RICHMAN_DICE Deserialize(byte[] buffer)
    {
        GC_RICHMAN_DICE instance = new GC_RICHMAN_DICE();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Parses into the caller's instance, so fields missing from the buffer keep whatever values
    /// and flags that instance already had.
    /// </summary>
    public static GC_RICHMAN_DICE Deserialize(byte[] buffer, GC_RICHMAN_DICE instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Loops until ReadByte returns -1, so the message must occupy the rest of the stream. If a
    /// field repeats, the last value wins.
    /// </summary>
    public static GC_RICHMAN_DICE Deserialize(Stream stream, GC_RICHMAN_DICE instance)
    {
        while(true)
        {
            int keyByte = stream.ReadByte();
            if(keyByte == -1)
                break;
            
            switch(keyByte)
            {
                // Each case byte is (field << 3) | 0: 8 is field 1 and 16 is field 2, and so on up
                // to 56 for field 7. All seven fit in one key byte.
                case 8:
                {
                    
                    // Reads a 64-bit varint and keeps its low 32 bits, which turns a sign-extended
                    // negative int back into its original value.
                    instance.CellId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
                case 16:
                {
                    
                    instance.NewMapId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
                case 24:
                {
                    
                    // The boolean field shares wire type 0 with the ints, so only the key byte 24
                    // separates it from them.
                    instance.IsPrisonEscape = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
                }
                case 32:
                {
                    
                    instance.RemainGift = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
                case 40:
                {
                    
                    instance.IsShowStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
                }
                case 48:
                {
                    
                    instance.IsForward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
                }
                case 56:
                {
                    
                    instance.DiceNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
                }
            
                // A key that matches no case, such as a known field number with an unexpected wire
                // type, is fully decoded by ReadKey starting from the byte already read, and its
                // payload is skipped; field 0 raises an exception because valid data never uses
                // it.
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
    /// Converts the varint prefix into an absolute end position, so the stream must support
    /// Position. Example: CellId 5 and IsForward true are encoded as 4, 8, 5, 48, 1; the prefix 4
    /// bounds the loop to the next four bytes. A stream that ends sooner throws
    /// EndOfStreamException.
    /// </summary>
    public static GC_RICHMAN_DICE DeserializeLengthDelimited(Stream stream, GC_RICHMAN_DICE instance)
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
                    instance.CellId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 16:
                    instance.NewMapId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 24:
                    instance.IsPrisonEscape = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
            
                case 32:
                    instance.RemainGift = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 40:
                    instance.IsShowStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
            
                case 48:
                    instance.IsForward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
            
                case 56:
                    instance.DiceNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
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
        // If the last value ran past the end position, this rejects the message instead of
        // silently consuming bytes that follow it.
        if(stream.Position != length)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Uses the same bounded loop as the length-delimited reader, but the length comes from the
    /// caller and no prefix is read; a length of 0 reads nothing.
    /// </summary>
    public static GC_RICHMAN_DICE DeserializeLength(Stream stream, int length, GC_RICHMAN_DICE instance)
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
                    instance.CellId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 16:
                    instance.NewMapId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 24:
                    instance.IsPrisonEscape = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
            
                case 32:
                    instance.RemainGift = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
                    continue;
            
                case 40:
                    instance.IsShowStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
            
                case 48:
                    instance.IsForward = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                    
                    continue;
            
                case 56:
                    instance.DiceNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    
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
    /// Each flagged field is emitted in field-number order as its one-byte key followed by its
    /// value. A negative int is cast to ulong with sign extension, so it takes ten varint bytes.
    /// </summary>
    public static void Serialize(Stream stream, GC_RICHMAN_DICE instance)
    {
        if(instance.m_isHave_CellId)
        {
            stream.WriteByte((byte) 8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CellId);
        }
        if(instance.m_isHave_NewMapId)
        {
            stream.WriteByte((byte) 16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.NewMapId);
        }
        if(instance.m_isHave_IsPrisonEscape)
        {
            stream.WriteByte((byte) 24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsPrisonEscape);
        }
        if(instance.m_isHave_RemainGift)
        {
            stream.WriteByte((byte) 32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.RemainGift);
        }
        if(instance.m_isHave_IsShowStep)
        {
            stream.WriteByte((byte) 40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsShowStep);
        }
        if(instance.m_isHave_IsForward)
        {
            stream.WriteByte((byte) 48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsForward);
        }
        if(instance.m_isHave_DiceNum)
        {
            stream.WriteByte((byte) 56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.DiceNum);
        }
    }
    /// <summary>
    /// Returns the body without a length prefix; an instance with no flags set gives an empty
    /// array.
    /// </summary>
    public static byte[] SerializeToBytes(GC_RICHMAN_DICE instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    /// <summary>
    /// The body is built first so that its byte count is known before the varint prefix is written.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_DICE instance)
    {
        var data = SerializeToBytes(instance);
        
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
    }
}

}
