/*
 * Carries one unsigned 64-bit SenderGuid as protobuf field 1 (varint) and converts it to and from
 * streams or byte arrays through SilentOrbit's ProtocolParser. Every Deserialize variant reduces
 * to one of three loops that read keys, assign SenderGuid on key 8 and skip anything else. They
 * stop at end of stream, at a length read from a varint prefix, or at a caller-given length. On
 * the way out, Serialize emits key and value, SerializeToBytes captures that in memory, and
 * SerializeLengthDelimited prefixes the captured bytes with their count.
 */
using System.IO;
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class CG_RELAXANIM_INVITE_OK
  {
    private ulong _SenderGuid;

    public CG_RELAXANIM_INVITE_OK() {}
    
    /// <summary>
    /// Set to true by the SenderGuid setter, whether the caller or a decoder assigns it, and never
    /// cleared. Serialization writes SenderGuid whatever this holds.
    /// </summary>
    private bool m_isHave_SenderGuid = false;
    public bool has_SenderGuid
    {
      get { return m_isHave_SenderGuid; }
    }

    public ulong SenderGuid
    {
      get { return _SenderGuid; }
      set { 
        _SenderGuid = value;
        m_isHave_SenderGuid = true;
      }
    }
    
  
    public static CG_RELAXANIM_INVITE_OK Deserialize(Stream stream)
    {
      CG_RELAXANIM_INVITE_OK instance = new CG_RELAXANIM_INVITE_OK();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_RELAXANIM_INVITE_OK DeserializeLengthDelimited(Stream stream)
    {
      CG_RELAXANIM_INVITE_OK instance = new CG_RELAXANIM_INVITE_OK();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_RELAXANIM_INVITE_OK DeserializeLength(Stream stream, int length)
    {
      CG_RELAXANIM_INVITE_OK instance = new CG_RELAXANIM_INVITE_OK();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_RELAXANIM_INVITE_OK Deserialize(byte[] buffer)
    {
      CG_RELAXANIM_INVITE_OK instance = new CG_RELAXANIM_INVITE_OK();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reuses the given instance. Values already present survive unless the buffer contains a field
    /// that replaces them.
    /// </summary>
    public static CG_RELAXANIM_INVITE_OK Deserialize(byte[] buffer, CG_RELAXANIM_INVITE_OK instance) 
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// End of stream is the only normal exit, so the stream should hold exactly this message.
    /// Repeated key 8 entries leave the last value.
    /// </summary>
    public static CG_RELAXANIM_INVITE_OK Deserialize(Stream stream, CG_RELAXANIM_INVITE_OK instance) 
    {
      while (true) 
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key 8 is the protobuf field 1 key with wire type 0.
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Unknown keys are decoded in full by ReadKey and skipped by SkipKey according to
            // their wire type. A decoded field number of 0 cannot occur in valid data, so it is
            // rejected.
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_RELAXANIM_INVITE_OK DeserializeLengthDelimited(Stream stream, CG_RELAXANIM_INVITE_OK instance) 
    {
      // The limit is the prefix value plus the position reached after reading the prefix, so the
      // stream must report Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The check runs before each key. Equality means the body was consumed exactly, and
        // anything beyond it means the last field overran the declared length.
        if (stream.Position >= limit) 
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Here end of stream is an error, because the declared length promised more bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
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

    public static CG_RELAXANIM_INVITE_OK DeserializeLength(Stream stream, int length, CG_RELAXANIM_INVITE_OK instance)
    {
      // Same bounded loop as the prefixed form, but the caller supplies the length. A length of 0
      // yields the instance untouched.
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
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(Stream stream, CG_RELAXANIM_INVITE_OK instance)
    {
      // Key 8 is written unconditionally, so an unset SenderGuid is sent as 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
    }

    public static byte[] SerializeToBytes(CG_RELAXANIM_INVITE_OK instance)
    {
      // The MemoryStream exists only to measure and copy the encoded bytes.
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The bytes are serialized into a buffer first so the length prefix written by WriteUInt32
    /// matches the body exactly.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_RELAXANIM_INVITE_OK instance)
    {
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
  }
  
}
