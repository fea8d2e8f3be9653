/*
 * Encodes and decodes a protobuf message whose only field, number 1, is a nested _DrawCard sent as
 * a length-delimited value. The decoders read until the end of the stream, until a varint-prefixed
 * limit, or until a length the caller gives, and they skip unknown keys. If field 1 appears again,
 * it is decoded into the _DrawCard already present rather than replacing it. Serialize treats the
 * field as required and refuses to run without one.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
    public class GC_DRAWCARD_SYNC
	{
	    private bool m_isHave_DrawCardInfo;
	    /// <summary>
	    /// Null until it is set or decoded, and Serialize will not accept null.
	    /// </summary>
	    private _DrawCard m_DrawCardInfo;
	    public _DrawCard DrawCardInfo
	    {
	        get { return m_DrawCardInfo; }
            set { m_DrawCardInfo = value; this.m_isHave_DrawCardInfo = true; }
	    }
	    public bool has_DrawCardInfo{get{return m_isHave_DrawCardInfo;}}

	    public GC_DRAWCARD_SYNC()
	    {
	    }

	    public static GC_DRAWCARD_SYNC Deserialize(Stream stream)
	    {
	        GC_DRAWCARD_SYNC instance = new GC_DRAWCARD_SYNC();
	        Deserialize(stream, instance);
	        return instance;
	    }

	    public static GC_DRAWCARD_SYNC DeserializeLengthDelimited(Stream stream)
	    {
	        GC_DRAWCARD_SYNC instance = new GC_DRAWCARD_SYNC();
	        DeserializeLengthDelimited(stream, instance);
	        return instance;
	    }

	    public static GC_DRAWCARD_SYNC DeserializeLength(Stream stream, int length)
	    {
	        GC_DRAWCARD_SYNC instance = new GC_DRAWCARD_SYNC();
	        DeserializeLength(stream, length, instance);
	        return instance;
	    }

	    public static GC_DRAWCARD_SYNC Deserialize(byte[] buffer)
	    {
	        GC_DRAWCARD_SYNC instance = new GC_DRAWCARD_SYNC();
	        using (MemoryStream ms = new MemoryStream(buffer))
	            Deserialize(ms, instance);
	        return instance;
	    }

	    public static GC_DRAWCARD_SYNC Deserialize(byte[] buffer, GC_DRAWCARD_SYNC instance)
	    {
	        using (MemoryStream ms = new MemoryStream(buffer))
	            Deserialize(ms, instance);
	        return instance;
	    }

	    /// <summary>
	    /// Treats the rest of the stream as this message and stops when ReadByte returns -1.
	    /// </summary>
	    public static GC_DRAWCARD_SYNC Deserialize(Stream stream, GC_DRAWCARD_SYNC instance)
	    {
	        while (true)
	        {
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                break;
	            // Key 10 is field 1 with wire type 2. A varint length and the nested bytes follow,
	            // and _DrawCard.DeserializeLengthDelimited reads both.
	            if (keyByte == 10)
	            {
	                // The first occurrence creates the object. If DrawCardInfo is already set,
	                // whether from an earlier key or from a reused instance, the existing object
	                // is passed in to be decoded into.
	                if (instance.DrawCardInfo == null)
	                    instance.DrawCardInfo = _DrawCard.DeserializeLengthDelimited(stream);
	                else
	                    _DrawCard.DeserializeLengthDelimited(stream, instance.DrawCardInfo);
	                continue;
	            }
	            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	            if (key.Field == 0)
	                throw new Exception("Invalid field id: 0, something went wrong in the stream");
	            ProtocolParser.SkipKey(stream, key);
	        }
	        return instance;
	    }

	    public static GC_DRAWCARD_SYNC DeserializeLengthDelimited(Stream stream, GC_DRAWCARD_SYNC instance)
	    {
	        // The limit is the prefix value plus the position just after the prefix. The loop must
	        // end exactly on it, otherwise it throws.
	        long limit = ProtocolParser.ReadUInt32(stream);
	        limit += stream.Position;
	        while (true)
	        {
	            if (stream.Position >= limit)
	            {
	                if (stream.Position == limit)
	                    break;
	                throw new InvalidOperationException("Read past max limit");
	            }
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                throw new EndOfStreamException();
	            if (keyByte == 10)
	            {
	                if (instance.DrawCardInfo == null)
	                    instance.DrawCardInfo = _DrawCard.DeserializeLengthDelimited(stream);
	                else
	                    _DrawCard.DeserializeLengthDelimited(stream, instance.DrawCardInfo);
	                continue;
	            }
	            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	            if (key.Field == 0)
	                throw new Exception("Invalid field id: 0, something went wrong in the stream");
	            ProtocolParser.SkipKey(stream, key);
	        }
	        return instance;
	    }

	    public static GC_DRAWCARD_SYNC DeserializeLength(Stream stream, int length, GC_DRAWCARD_SYNC instance)
	    {
	        // Uses the caller's byte count in place of a prefix. A length of 0 returns at once
	        // without reading anything.
	        long limit = stream.Position + length;
	        while (true)
	        {
	            if (stream.Position >= limit)
	            {
	                if (stream.Position == limit)
	                    break;
	                throw new InvalidOperationException("Read past max limit");
	            }
	            // Data that ends before the limit raises EndOfStreamException.
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                throw new EndOfStreamException();
	            if (keyByte == 10)
	            {
	                if (instance.DrawCardInfo == null)
	                    instance.DrawCardInfo = _DrawCard.DeserializeLengthDelimited(stream);
	                else
	                    _DrawCard.DeserializeLengthDelimited(stream, instance.DrawCardInfo);
	                continue;
	            }
	            // A key other than 10, including field 1 sent with another wire type, is decoded
	            // and skipped. Field 0 throws.
	            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
	            if (key.Field == 0)
	                throw new Exception("Invalid field id: 0, something went wrong in the stream");
	            ProtocolParser.SkipKey(stream, key);
	        }
	        return instance;
	    }

	    public static void Serialize(Stream stream, GC_DRAWCARD_SYNC instance)
	    {
	        // The null check comes before any write, so a missing DrawCardInfo throws and leaves
	        // the stream untouched.
	        if (instance.DrawCardInfo == null)
	            throw new ArgumentNullException("DrawCardInfo", "Required by proto specification.");
	        stream.WriteByte((byte)10);
	        // The nested message is encoded into a scratch stream to learn its length, which must
	        // come before it. Only length bytes of GetBuffer are copied, because that buffer may
	        // be longer than the data.
	        using (MemoryStream ms = new MemoryStream())
	        {
	            _DrawCard.Serialize(ms, instance.DrawCardInfo);
	            uint length = (uint)ms.Length;
	            ProtocolParser.WriteUInt32(stream, length);
	            stream.Write(ms.GetBuffer(), 0, (int)length);
	        }
	    }

	    public static byte[] SerializeToBytes(GC_DRAWCARD_SYNC instance)
	    {
	        using (MemoryStream ms = new MemoryStream())
	        {
	            Serialize(ms, instance);
	            return ms.ToArray();
	        }
	    }

	    /// <summary>
	    /// Output is varint(body length) followed by the body, the layout
	    /// DeserializeLengthDelimited expects.
	    /// </summary>
	    public static void SerializeLengthDelimited(Stream stream, GC_DRAWCARD_SYNC instance)
	    {
	        byte[] data = SerializeToBytes(instance);
	        ProtocolParser.WriteUInt32(stream, (uint)data.Length);
	        stream.Write(data, 0, data.Length);
	    }
	}
}
