/*
 * Reads and writes a message whose only known field, number 1, is a length-prefixed nested
 * _IncubationData, using the protobuf wire format through the SilentOrbit ProtocolParser helpers.
 * Each static Deserialize overload creates or takes an instance and runs one of three loops. The
 * loops differ only in where they stop: at end of stream, at a length prefix read from the stream,
 * or at a length the caller gives. Serialize writes the nested message back under the same key.
 * SerializeToBytes and SerializeLengthDelimited wrap Serialize to produce a byte array or
 * length-prefixed framing.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class GC_INCUBATION_SYNC
  {
    #region Property IncubationData

    /// <summary>
    /// Only the IncubationData setter sets this, so assigning null still marks the field as
    /// present; Serialize ignores the flag and checks for null instead.
    /// </summary>
    private bool m_isHave_IncubationData = false;
    private _IncubationData m_IncubationData;

    public bool has_IncubationData
    {
        get
        {
            return m_isHave_IncubationData;
        }
    }

    public _IncubationData IncubationData
    {
        get { return m_IncubationData; }
        set
        {
            m_IncubationData = value;
            m_isHave_IncubationData = true;
        }
    }

    #endregion

    #region Static Serializer

    public static GC_INCUBATION_SYNC Deserialize(Stream stream)
    {
        GC_INCUBATION_SYNC instance = new GC_INCUBATION_SYNC();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_INCUBATION_SYNC DeserializeLengthDelimited(Stream stream)
    {
        GC_INCUBATION_SYNC instance = new GC_INCUBATION_SYNC();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_INCUBATION_SYNC DeserializeLength(Stream stream, int length)
    {
        GC_INCUBATION_SYNC instance = new GC_INCUBATION_SYNC();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// Treats the whole buffer as one message, because the stream-based Deserialize reads until
    /// ReadByte returns -1.
    /// </summary>
    public static GC_INCUBATION_SYNC Deserialize(byte[] buffer)
    {
        GC_INCUBATION_SYNC instance = new GC_INCUBATION_SYNC();
        using (var ms = new MemoryStream(buffer))
        {
            Deserialize(ms, instance);
            return instance;
        }
    }

    public static GC_INCUBATION_SYNC Deserialize(byte[] buffer, GC_INCUBATION_SYNC instance)
    {
        using (var ms = new MemoryStream(buffer))
        {
            Deserialize(ms, instance);
            return instance;
        }
    }

    public static GC_INCUBATION_SYNC Deserialize(Stream stream, GC_INCUBATION_SYNC instance)
    {
        // Reads keys until the stream ends, so the message must be the last data in the stream; a
        // message embedded among other data needs the length-delimited form.
        while (true)
        {
            int prefix = stream.ReadByte();
            if (prefix == -1)
                break;

            switch (prefix)
            {
                // 10 is the one-byte key for field 1 with wire type 2 (1 << 3 | 2), a
                // length-prefixed nested message; an existing IncubationData is merged into rather
                // than replaced.
                case 10:
                    {
                        if (instance.IncubationData == null)
                            instance.IncubationData = _IncubationData.DeserializeLengthDelimited(stream);
                        else
                            _IncubationData.DeserializeLengthDelimited(stream, instance.IncubationData);
                        continue;
                    }
            }

            // For any other key, ReadKey finishes decoding a key longer than one byte. Field 0 is
            // rejected as corrupt data, and SkipKey jumps over the value so unknown fields are
            // ignored.
            Key key = ProtocolParser.ReadKey((byte)prefix, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    public static GC_INCUBATION_SYNC DeserializeLengthDelimited(Stream stream, GC_INCUBATION_SYNC instance)
    {
        // The length prefix becomes an absolute stream position, so the stream must support
        // Position; e.g. a prefix of 5 that leaves Position at 20 gives an end of 25.
        long length = ProtocolParser.ReadUInt32(stream);
        length += stream.Position;
        while (stream.Position < length)
        {
            int prefix = stream.ReadByte();
            if (prefix == -1)
                throw new EndOfStreamException();

            switch (prefix)
            {
                case 10:
                    {
                        if (instance.IncubationData == null)
                            instance.IncubationData = _IncubationData.DeserializeLengthDelimited(stream);
                        else
                            _IncubationData.DeserializeLengthDelimited(stream, instance.IncubationData);
                        continue;
                    }
            }

            Key key = ProtocolParser.ReadKey((byte)prefix, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        // A nested read that overruns the end leaves Position past it, and that is reported here
        // rather than accepted.
        if (stream.Position != length)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }
    public static GC_INCUBATION_SYNC DeserializeLength(Stream stream, int length, GC_INCUBATION_SYNC instance)
    {
        // Same loop as the length-delimited form, but the caller supplies the byte count instead
        // of it being read from the stream.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int prefix = stream.ReadByte();
            if (prefix == -1)
                throw new EndOfStreamException();

            switch (prefix)
            {
                case 10:
                    {
                        if (instance.IncubationData == null)
                            instance.IncubationData = _IncubationData.DeserializeLengthDelimited(stream);
                        else
                            _IncubationData.DeserializeLengthDelimited(stream, instance.IncubationData);
                        continue;
                    }
            }

            Key key = ProtocolParser.ReadKey((byte)prefix, stream);
            if (key.Field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        if (stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
        return instance;
    }
    /// <summary>
    /// The nested message is first written to a scratch MemoryStream so its size is known before
    /// the length prefix goes out; GetBuffer can be longer than the data, hence the explicit
    /// msLength count.
    /// </summary>
    public static void Serialize(Stream stream, GC_INCUBATION_SYNC instance)
    {
        if (instance.IncubationData != null)
        {
            stream.WriteByte(10);

            using (var ms = new MemoryStream())
            {
                _IncubationData.Serialize(ms, instance.IncubationData);
                uint msLength = (uint)ms.Length;
                ProtocolParser.WriteUInt32(stream, msLength);
                stream.Write(ms.GetBuffer(), 0, (int)msLength);
            }
        }
    }

    public static byte[] SerializeToBytes(GC_INCUBATION_SYNC instance)
    {
        using (var ms = new MemoryStream())
        {
            GC_INCUBATION_SYNC.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Produces the framing DeserializeLengthDelimited expects: a varint byte count followed by the
    /// message bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_INCUBATION_SYNC instance)
    {
        byte[] buffer = GC_INCUBATION_SYNC.SerializeToBytes(instance);
        uint bufferLength = (uint)buffer.Length;
        ProtocolParser.WriteUInt32(stream, bufferLength);
        stream.Write(buffer, 0, buffer.Length);
    }
    #endregion


  }
}
