/*
 * Reads and writes a protocol buffers message whose only field, number 1, holds a nested
 * _RoguelikeData. Every Deserialize overload ends up in one of three loops that differ only in
 * where they stop: at the end of the stream, at a varint length prefix read from the stream, or at
 * a byte count the caller passes in. Serialize writes the nested message behind a length prefix,
 * and SerializeToBytes and SerializeLengthDelimited build on Serialize. When RoguelikeData is
 * already set, incoming data is merged into it rather than replacing it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_ROGUELIKE_SYNC
  {
    /// <summary>
    /// The RoguelikeData setter sets this flag even when it is given null. Serialize does not read
    /// the flag; it tests the reference instead.
    /// </summary>
    private bool m_isHave_RoguelikeData;
    private _RoguelikeData m_RoguelikeData;

    public GC_ROGUELIKE_SYNC()
    {
    }
    /// <summary>
    /// Reads until the stream runs out, so the message must be the last thing in the stream.
    /// </summary>
    public static GC_ROGUELIKE_SYNC Deserialize(Stream stream)
    {
      GC_ROGUELIKE_SYNC instance = new GC_ROGUELIKE_SYNC();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SYNC DeserializeLengthDelimited(Stream stream)
    {
      GC_ROGUELIKE_SYNC instance = new GC_ROGUELIKE_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SYNC DeserializeLength(Stream stream, int length)
    {
      GC_ROGUELIKE_SYNC instance = new GC_ROGUELIKE_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ROGUELIKE_SYNC Deserialize(byte[] buffer)
    {
      GC_ROGUELIKE_SYNC instance = new GC_ROGUELIKE_SYNC();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Fills the instance the caller passes in, so a RoguelikeData already on it is merged into
    /// rather than replaced.
    /// </summary>
    public static GC_ROGUELIKE_SYNC Deserialize(byte[] buffer, GC_ROGUELIKE_SYNC instance)
    {
      using (var ms = new MemoryStream(buffer))
        return ProtobufPacket.GC_ROGUELIKE_SYNC.Deserialize(ms, instance);
    }

    public static GC_ROGUELIKE_SYNC Deserialize(Stream stream, GC_ROGUELIKE_SYNC instance)
    {
      // Each pass reads one key byte. A clean end of stream (-1) between fields is the normal way
      // out of this loop.
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 10 is field 1 with wire type 2 ((1 << 3) | 2), which is a length-prefixed nested
          // message.
          case 10:
            // A second occurrence of field 1 is merged into the existing object. Lists inside it
            // keep the elements they already had and gain the new ones.
            if(instance.RoguelikeData == null)
              instance.RoguelikeData = _RoguelikeData.DeserializeLengthDelimited(stream);
            else
              _RoguelikeData.DeserializeLengthDelimited(stream, instance.RoguelikeData);
            continue;
          // Any other key may span several bytes, so it is decoded starting from this first byte.
          // Its payload is then skipped, which lets the reader tolerate fields it does not know.
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              // Protobuf never uses field number 0, so it usually means the reader has lost its
              // place in the stream.
              case 0:
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_ROGUELIKE_SYNC DeserializeLengthDelimited(Stream stream, GC_ROGUELIKE_SYNC instance)
    {
      // The prefix is a varint byte count, and adding the current position gives the absolute end.
      // For example, prefix 5 read when Position ends at 3 gives limit 8. The stream must support
      // Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on limit ends the message. A field whose payload crossed the boundary
          // leaves Position past limit, and that is reported as an error.
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of bytes here means the message was cut short.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.RoguelikeData == null)
              instance.RoguelikeData = _RoguelikeData.DeserializeLengthDelimited(stream);
            else
              _RoguelikeData.DeserializeLengthDelimited(stream, instance.RoguelikeData);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_ROGUELIKE_SYNC DeserializeLength(Stream stream, int length, GC_ROGUELIKE_SYNC instance)
    {
      // This is the same loop as the length-delimited reader, but the byte count comes from the
      // caller and no prefix is read from the stream.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          throw new System.InvalidOperationException("Read past max limit");
        }
        //Read the next field header
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.RoguelikeData == null)
              instance.RoguelikeData = _RoguelikeData.DeserializeLengthDelimited(stream);
            else
              _RoguelikeData.DeserializeLengthDelimited(stream, instance.RoguelikeData);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              case 0:
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static void Serialize(Stream stream, GC_ROGUELIKE_SYNC instance)
    {
      // Nothing is written when RoguelikeData is null, so a message without it serializes to zero
      // bytes.
      if(instance.RoguelikeData != null)
      {
        stream.WriteByte(10);
        // The nested message is first written to a scratch buffer, because its length must be
        // written before it.
        using (var ms = new MemoryStream())
        {
          _RoguelikeData.Serialize(ms, instance.RoguelikeData);
          uint length = (uint) ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the internal array, which can be longer than the data written, so
          // only length bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int) length);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_ROGUELIKE_SYNC instance)
    {
      using (var ms = new MemoryStream())
      {
        GC_ROGUELIKE_SYNC.Serialize(ms, instance);
        // ToArray copies only the bytes actually written.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_ROGUELIKE_SYNC instance)
    {
      // The whole message is built first so its size can be written ahead of it as a varint, which
      // is the form DeserializeLengthDelimited reads.
      byte[] data = GC_ROGUELIKE_SYNC.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_RoguelikeData{ get{return m_isHave_RoguelikeData;} }
    /// <summary>
    /// Any assignment, including null, marks the field as present.
    /// </summary>
    public _RoguelikeData RoguelikeData
    {
      get{ return m_RoguelikeData;}
      set
      {
        m_RoguelikeData = value;
        m_isHave_RoguelikeData = true;
      }
    }
  }
}
