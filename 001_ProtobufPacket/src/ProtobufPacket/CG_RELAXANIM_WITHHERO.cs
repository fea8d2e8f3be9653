/*
 * Encodes a message with two varint fields, ReceiverGuid (field 1, ulong) and RelaxAnimId (field
 * 2, int), using SilentOrbit's ProtocolParser. Each Deserialize overload either creates an
 * instance or fills a given one. The filling loops share the same field switch and differ only in
 * their stop condition: end of stream, a varint length prefix, or an explicit length. Serialize
 * always writes both fields in field order, and SerializeLengthDelimited buffers that output to
 * learn its size before writing it. Each property setter also raises its has_ flag, including when
 * decoding assigns it.
 */
using System.IO;
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class CG_RELAXANIM_WITHHERO
  {
    private ulong _ReceiverGuid;
    /// <summary>
    /// Held as a signed 32-bit value but carried on the wire as a 64-bit varint, with casts on both
    /// sides.
    /// </summary>
    private int _RelaxAnimId;

    public CG_RELAXANIM_WITHHERO() {}
    
    /// <summary>
    /// Set when ReceiverGuid is assigned, by a caller or by a decoder, and never reset.
    /// </summary>
    private bool m_isHave_ReceiverGuid = false;
    public bool has_ReceiverGuid
    {
      get { return m_isHave_ReceiverGuid; }
    }

    public ulong ReceiverGuid
    {
      get { return _ReceiverGuid; }
      set { 
        _ReceiverGuid = value;
        m_isHave_ReceiverGuid = true;
      }
    }
    
    /// <summary>
    /// Set when RelaxAnimId is assigned, including by a decoder. Serialize does not check it.
    /// </summary>
    private bool m_isHave_RelaxAnimId = false;
    public bool has_RelaxAnimId
    {
      get { return m_isHave_RelaxAnimId; }
    }

    public int RelaxAnimId
    {
      get { return _RelaxAnimId; }
      set { 
        _RelaxAnimId = value;
        m_isHave_RelaxAnimId = true;
      }
    }
    
  
    public static CG_RELAXANIM_WITHHERO Deserialize(Stream stream)
    {
      CG_RELAXANIM_WITHHERO instance = new CG_RELAXANIM_WITHHERO();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHHERO DeserializeLengthDelimited(Stream stream)
    {
      CG_RELAXANIM_WITHHERO instance = new CG_RELAXANIM_WITHHERO();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHHERO DeserializeLength(Stream stream, int length)
    {
      CG_RELAXANIM_WITHHERO instance = new CG_RELAXANIM_WITHHERO();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHHERO Deserialize(byte[] buffer)
    {
      CG_RELAXANIM_WITHHERO instance = new CG_RELAXANIM_WITHHERO();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_RELAXANIM_WITHHERO Deserialize(byte[] buffer, CG_RELAXANIM_WITHHERO instance) 
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Consumes the stream to its end. Fields may arrive in any order, and a repeated field keeps
    /// its last value.
    /// </summary>
    public static CG_RELAXANIM_WITHHERO Deserialize(Stream stream, CG_RELAXANIM_WITHHERO instance) 
    {
      while (true) 
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 = (1 << 3) | 0 and key 16 = (2 << 3) | 0, both varint.
          case 8:
            instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // The cast keeps the low 32 bits of the decoded value. A varint of 0xFFFFFFFFFFFFFFFF
            // becomes -1, and 0x100000005 becomes 5.
            instance.RelaxAnimId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Multi-byte or unexpected keys go through ReadKey. Field 0 is rejected, and other
            // fields are skipped by their wire type.
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_RELAXANIM_WITHHERO DeserializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHHERO instance) 
    {
      // Reads the body length, then makes it an absolute stream position so the loop can compare
      // against Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // An exact match ends the message. Overshooting means a field extended past the declared
        // length.
        if (stream.Position >= limit) 
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // The stream ran out before the declared length was reached.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RelaxAnimId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_RELAXANIM_WITHHERO DeserializeLength(Stream stream, int length, CG_RELAXANIM_WITHHERO instance)
    {
      // The caller-given length replaces a prefix. A length of 0 means no fields are read.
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
            instance.ReceiverGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RelaxAnimId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static void Serialize(Stream stream, CG_RELAXANIM_WITHHERO instance)
    {
      // Both fields are written whether or not their has_ flags are set, so unset values go out as
      // 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.ReceiverGuid);
      stream.WriteByte(16);
      // A negative id is sign-extended to 64 bits before encoding. For example, -1 becomes
      // 0xFFFFFFFFFFFFFFFF, a ten-byte varint, and decodes back to -1 through the int cast.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.RelaxAnimId);
    }

    public static byte[] SerializeToBytes(CG_RELAXANIM_WITHHERO instance)
    {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is serialized to a buffer first so its exact byte count can be written ahead of
    /// it.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHHERO instance)
    {
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
  }
  
}
