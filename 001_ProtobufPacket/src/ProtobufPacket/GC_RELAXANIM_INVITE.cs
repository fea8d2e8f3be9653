/*
 * Encodes a message of three fields, SenderGuid (field 1, varint ulong), SenderName (field 2,
 * length-delimited UTF-8 string) and RelaxAnimId (field 3, varint int), with SilentOrbit's
 * ProtocolParser. Decoding overloads either allocate an instance or fill a supplied one. All of
 * them funnel into loops that map keys 8, 18 and 24 to the three setters and skip unknown fields,
 * stopping at end of stream, at a length prefix, or at a caller-given length. Serialize writes the
 * fields in number order and requires SenderName to be non-null. The length-delimited writer
 * buffers that output to measure it first.
 */
using System.IO;
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [Serializable]
  public class GC_RELAXANIM_INVITE
  {
    private ulong _SenderGuid;
    /// <summary>
    /// Null until assigned, and Serialize throws while it is still null.
    /// </summary>
    private string _SenderName;
    private int _RelaxAnimId;

    public GC_RELAXANIM_INVITE() {}
    
    /// <summary>
    /// True once SenderGuid is assigned by a caller or decoder, and never cleared.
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
    
    /// <summary>
    /// Raised even when the setter is given null, so it does not guarantee Serialize will succeed.
    /// </summary>
    private bool m_isHave_SenderName = false;
    public bool has_SenderName
    {
      get { return m_isHave_SenderName; }
    }

    public string SenderName
    {
      get { return _SenderName; }
      set { 
        _SenderName = value;
        m_isHave_SenderName = true;
      }
    }
    
    /// <summary>
    /// Raised by any assignment to RelaxAnimId, including during decoding.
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
    
  
    public static GC_RELAXANIM_INVITE Deserialize(Stream stream)
    {
      GC_RELAXANIM_INVITE instance = new GC_RELAXANIM_INVITE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_RELAXANIM_INVITE DeserializeLengthDelimited(Stream stream)
    {
      GC_RELAXANIM_INVITE instance = new GC_RELAXANIM_INVITE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_RELAXANIM_INVITE DeserializeLength(Stream stream, int length)
    {
      GC_RELAXANIM_INVITE instance = new GC_RELAXANIM_INVITE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_RELAXANIM_INVITE Deserialize(byte[] buffer)
    {
      GC_RELAXANIM_INVITE instance = new GC_RELAXANIM_INVITE();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_RELAXANIM_INVITE Deserialize(byte[] buffer, GC_RELAXANIM_INVITE instance) 
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream ends, with later occurrences of a field overwriting earlier ones.
    /// </summary>
    public static GC_RELAXANIM_INVITE Deserialize(Stream stream, GC_RELAXANIM_INVITE instance) 
    {
      while (true) 
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 18 = (2 << 3) | 2, the length-delimited wire type. ReadString consumes a length
          // and then that many bytes as the string.
          case 18:
            instance.SenderName = ProtocolParser.ReadString(stream);
            continue;
          case 24:
            // Keeps only the low 32 bits of the 64-bit varint, which restores negative ids written
            // by Serialize.
            instance.RelaxAnimId = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Other keys are decoded by ReadKey and skipped by wire type. A field number of 0 is
            // treated as corrupt input.
            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_RELAXANIM_INVITE DeserializeLengthDelimited(Stream stream, GC_RELAXANIM_INVITE instance) 
    {
      // The prefix value is turned into an absolute position after the prefix. For example, a
      // prefix of 10 read from position 0 gives a limit of 11.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stops exactly at the limit and throws if a field's bytes carried the position beyond it.
        if (stream.Position >= limit) 
        {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // The stream ended before the declared length was reached.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 18:
            instance.SenderName = ProtocolParser.ReadString(stream);
            continue;
          case 24:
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

    public static GC_RELAXANIM_INVITE DeserializeLength(Stream stream, int length, GC_RELAXANIM_INVITE instance)
    {
      // Bounded by the caller's length rather than a prefix, and it needs a stream that reports
      // Position.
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
          case 18:
            instance.SenderName = ProtocolParser.ReadString(stream);
            continue;
          case 24:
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
    
    public static void Serialize(Stream stream, GC_RELAXANIM_INVITE instance)
    {
      // SenderGuid is written unconditionally, as 0 if it was never set.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
    
      // This check runs after field 1 is already on the stream. Serializing straight to a stream
      // can therefore leave those bytes behind when the exception is thrown.
      if (instance.SenderName == null)
        throw new ArgumentNullException("SenderName", "Required by proto specification.");
      stream.WriteByte(18);
      // WriteBytes prefixes the UTF-8 byte count, not the character count. For example, "Ann"
      // takes 3 bytes, while "é" takes 2 bytes for 1 character.
      ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.SenderName));
      stream.WriteByte(24);
      // A negative RelaxAnimId is sign-extended to 64 bits before encoding.
      ProtocolParser.WriteUInt64(stream, (ulong) instance.RelaxAnimId);
    }

    public static byte[] SerializeToBytes(GC_RELAXANIM_INVITE instance)
    {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is buffered first so the prefix equals the body length. Because Serialize can
    /// throw on a null SenderName, a failure here writes nothing to the target stream.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_RELAXANIM_INVITE instance)
    {
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    
  }
  
}
