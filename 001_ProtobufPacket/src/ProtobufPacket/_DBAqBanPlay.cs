/*
 * Encodes and decodes a record of three optional fields in the SilentOrbit protocol buffers
 * format: field 1 bantype and field 2 banTime as varints, and field 3 banContent as a UTF-8
 * string. Each setter records presence in a has_ flag. Serialize writes the two numbers only when
 * their flag is set and writes the string only when it is non-null. The Deserialize overloads
 * share one key dispatch, run inside three loops that stop at end of stream, at a varint length
 * prefix, or at a caller-supplied length. Unknown fields are skipped and field 0 is rejected.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[System.Serializable]
public class _DBAqBanPlay {

    /// <summary>
    /// Serialize uses this flag, not the value, to decide whether to write bantype, so an explicit
    /// 0 is still sent.
    /// </summary>
    private bool 					m_isHave_bantype;
    private int 					m_bantype;
    public bool 					has_bantype {
        get {return m_isHave_bantype;}
    }
    public int 					bantype {
        get {return m_bantype;}
        set {
            m_bantype = value;
            m_isHave_bantype = true;
        }
    }
    /// <summary>
    /// Tracks whether banTime was assigned, so a value of 0 can be told apart from an absent field.
    /// </summary>
    private bool 					m_isHave_banTime;
    private long 					m_banTime;
    public bool 					has_banTime {
        get {return m_isHave_banTime;}
    }
    public long 					banTime {
        get {return m_banTime;}
        set {
            m_banTime = value;
            m_isHave_banTime = true;
        }
    }
    /// <summary>
    /// Set on any assignment, null included, but Serialize tests banContent for null instead of
    /// reading this flag.
    /// </summary>
    private bool 			m_isHave_banContent;
    private string 			m_banContent;
    public bool 			has_banContent {
        get {return m_isHave_banContent;}
    }
    public string 			banContent {
        get {return m_banContent;}
        set {
            m_banContent = value;
            m_isHave_banContent = true;
        }
    }
    public _DBAqBanPlay()
    {
    }
    public static _DBAqBanPlay Deserialize(Stream stream)
    {
        _DBAqBanPlay instance = new _DBAqBanPlay();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static _DBAqBanPlay DeserializeLengthDelimited(Stream stream)
    {
        _DBAqBanPlay instance = new _DBAqBanPlay();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _DBAqBanPlay DeserializeLength(Stream stream, int length)
    {
        _DBAqBanPlay instance = new _DBAqBanPlay();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static _DBAqBanPlay Deserialize(byte[] buffer)
    {
        _DBAqBanPlay instance = new _DBAqBanPlay();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _DBAqBanPlay Deserialize(byte[] buffer, _DBAqBanPlay instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Unbounded: returns when ReadByte reports end of stream.
    /// </summary>
    public static _DBAqBanPlay Deserialize(Stream stream, _DBAqBanPlay instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                // Keys 8, 16 and 26 are fields 1, 2 and 3. The low three bits give wire type 0
                // (varint) for the first two and wire type 2 (length-delimited) for the string.
                case 8:
                    // The varint is decoded as 64 bits and cast to int, which keeps the low 32
                    // bits. A negative bantype therefore round-trips after Serialize sign-extends
                    // it.
                    instance.bantype = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.banTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    // Assigning through the property also sets has_banContent.
                    instance.banContent = ProtocolParser.ReadString(stream);
                    continue;
                default:
                    // The first key byte is already consumed and is passed in so multi-byte keys
                    // still decode.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        // Field numbers start at 1, so 0 signals misaligned or corrupt input.
                        case 0:
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    // Unrecognised fields are skipped by wire type instead of failing.
                    ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static _DBAqBanPlay
    DeserializeLengthDelimited(Stream stream, _DBAqBanPlay instance)
    {
        // The varint prefix plus the current Position gives the absolute end of the body. For
        // example, a prefix of 7 with Position then 2 gives a limit of 9.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
            if (stream.Position >= limit)
            {
                // Stopping exactly at the limit is success, and passing it means a field read
                // overran the body.
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // End of stream before the limit means the input was truncated.
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            switch (keyByte)
            {
            case 8:
                instance.bantype = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.banTime = (long)ProtocolParser.ReadUInt64(stream);
                continue;
            case 26:
                instance.banContent = ProtocolParser.ReadString(stream);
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

    public static _DBAqBanPlay
    DeserializeLength(Stream stream, int length, _DBAqBanPlay instance)
    {
        // No prefix is read; the caller's length sets the end.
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
            case 8:
                instance.bantype = (int)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.banTime = (long)ProtocolParser.ReadUInt64(stream);
                continue;
            case 26:
                instance.banContent = ProtocolParser.ReadString(stream);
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

    public static void Serialize(Stream stream, _DBAqBanPlay instance)
    {
        if (instance.has_bantype)
        {
            stream.WriteByte(8);
            // Casting a negative int to ulong sign-extends it. For example, -1 becomes
            // 0xFFFFFFFFFFFFFFFF and is written as a 10-byte varint, and reading it back with the
            // int cast gives -1.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.bantype);
        }
        if (instance.has_banTime)
        {
            stream.WriteByte(16);
            // A negative banTime reinterprets as a large ulong and also takes 10 bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.banTime);
        }
        if (instance.banContent != null)
        {
            stream.WriteByte(26);
            // The length written is the UTF-8 byte count, not the character count, so non-ASCII
            // text takes more bytes than characters.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(instance.banContent);
            ProtocolParser.WriteBytes(stream, bytes);
        }
    }
    
    public static byte[] SerializeToBytes(_DBAqBanPlay instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, _DBAqBanPlay instance)
    {
        // Encoding to an array first gives the exact body size needed for the varint prefix.
        byte[] buffer = _DBAqBanPlay.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(buffer, 0, buffer.Length);
    }
}
}
