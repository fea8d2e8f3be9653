/*
 * Encodes and decodes a record of two optional varint fields, field 1 RefreshTime as a long and
 * field 2 JiSiShopID as an int, in the SilentOrbit protocol buffers format. Setters mark presence
 * in has_ flags, and Serialize writes a field only when its flag is set, so a field set to zero is
 * still emitted. The Deserialize overloads fill a new or given instance in three loops, which end
 * at end of stream, at a varint length prefix, or at a caller-given length. Unknown fields are
 * skipped and field 0 throws.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[System.Serializable]
public class _JiSiGift {

    /// <summary>
    /// Only the setter sets this flag, and nothing clears it, so reusing an instance keeps earlier
    /// presence.
    /// </summary>
    private bool 					m_isHave_RefreshTime;
    private long 					m_RefreshTime;
    public bool 					has_RefreshTime {
        get {return m_isHave_RefreshTime;}
    }
    public long 					RefreshTime {
        get {return m_RefreshTime;}
        set {
            m_RefreshTime = value;
            m_isHave_RefreshTime = true;
        }
    }
    /// <summary>
    /// Lets Serialize send JiSiShopID even when it is 0.
    /// </summary>
    private bool 					m_isHave_JiSiShopID;
    private int 					m_JiSiShopID;
    public bool 					has_JiSiShopID {
        get {return m_isHave_JiSiShopID;}
    }
    public int 					JiSiShopID {
        get {return m_JiSiShopID;}
        set {
            m_JiSiShopID = value;
            m_isHave_JiSiShopID = true;
        }
    }
    public _JiSiGift()
    {
    }
    public static _JiSiGift Deserialize(Stream stream)
    {
        _JiSiGift instance = new _JiSiGift();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static _JiSiGift DeserializeLengthDelimited(Stream stream)
    {
        _JiSiGift instance = new _JiSiGift();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _JiSiGift DeserializeLength(Stream stream, int length)
    {
        _JiSiGift instance = new _JiSiGift();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static _JiSiGift Deserialize(byte[] buffer)
    {
        _JiSiGift instance = new _JiSiGift();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _JiSiGift Deserialize(byte[] buffer, _JiSiGift instance)
    {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Reads to end of stream, so the stream must contain this message alone.
    /// </summary>
    public static _JiSiGift Deserialize(Stream stream, _JiSiGift instance)
    {
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                // Key 8 is field 1 with wire type 0 (varint), and key 16 is field 2 with the same
                // wire type.
                case 8:
                    // The cast from ulong to long keeps every bit, so negative times written by
                    // Serialize come back unchanged.
                    instance.RefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    // Casting to int keeps the low 32 bits of the decoded varint.
                    instance.JiSiShopID = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // ReadKey completes keys whose varint runs past the first byte.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        // Field 0 cannot occur in valid protobuf, so the stream is treated as
                        // broken.
                        case 0:
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                    // Any field other than 1 and 2 is skipped by wire type.
                    ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    public static _JiSiGift
    DeserializeLengthDelimited(Stream stream, _JiSiGift instance)
    {
        // Prefix length plus current Position is the absolute end offset. For example, a prefix of
        // 4 at Position 10 gives a limit of 14.
        long limit = ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
            if (stream.Position >= limit)
            {
                // Exact arrival at the limit finishes the body, and going beyond it throws.
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            // A bounded body that ends early means truncated input.
            if (keyByte == -1)
                throw new System.IO.EndOfStreamException();
            switch (keyByte)
            {
            case 8:
                instance.RefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.JiSiShopID = (int)ProtocolParser.ReadUInt64(stream);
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

    public static _JiSiGift
    DeserializeLength(Stream stream, int length, _JiSiGift instance)
    {
        // The caller supplies the length, and no prefix is consumed.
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
                instance.RefreshTime = (long)ProtocolParser.ReadUInt64(stream);
                continue;
            case 16:
                instance.JiSiShopID = (int)ProtocolParser.ReadUInt64(stream);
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

    public static void Serialize(Stream stream, _JiSiGift instance)
    {
        // Flags rather than values decide what is written, so unset fields are omitted and
        // explicit zeros are kept.
        if (instance.has_RefreshTime)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RefreshTime);
        }
        if (instance.has_JiSiShopID)
        {
            stream.WriteByte(16);
            // A negative id is sign-extended to 64 bits and written as a 10-byte varint, and the
            // int cast on read restores it.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.JiSiShopID);
        }
    }
    
    public static byte[] SerializeToBytes(_JiSiGift instance)
    {
        using (var ms = new MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(Stream stream, _JiSiGift instance)
    {
        // The body is serialized to an array first so its exact length can precede it as a varint.
        byte[] buffer = _JiSiGift.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(buffer, 0, buffer.Length);
    }
}
}
