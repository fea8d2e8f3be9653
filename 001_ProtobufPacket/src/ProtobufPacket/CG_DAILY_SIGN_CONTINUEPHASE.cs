/*
 * Encodes and decodes a message with one optional integer field, index, carried as field 1 with
 * varint wire type in protocol buffer format. Every Deserialize overload either creates an
 * instance or fills a given one, then runs one of three read loops that differ only in where they
 * stop: the end of the stream, an end given by a varint length prefix, or a length the caller
 * passes. Serialize writes the field only after the index setter has run. SerializeToBytes and
 * SerializeLengthDelimited are built on Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [System.Serializable]
  public class CG_DAILY_SIGN_CONTINUEPHASE
  {
    /// <summary>
    /// Becomes true only through the index setter and is never cleared, so an index explicitly set
    /// to 0 is still written.
    /// </summary>
    bool m_isHave_index = false;
    
    private int m_index;
    
    public CG_DAILY_SIGN_CONTINUEPHASE ()
    {
    }
    
    public static CG_DAILY_SIGN_CONTINUEPHASE Deserialize(Stream stream)
    {
      CG_DAILY_SIGN_CONTINUEPHASE instance = new CG_DAILY_SIGN_CONTINUEPHASE();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_DAILY_SIGN_CONTINUEPHASE DeserializeLengthDelimited(Stream stream)
    {
      CG_DAILY_SIGN_CONTINUEPHASE instance = new CG_DAILY_SIGN_CONTINUEPHASE();
      CG_DAILY_SIGN_CONTINUEPHASE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_DAILY_SIGN_CONTINUEPHASE DeserializeLength(Stream stream, int length)
    {
      CG_DAILY_SIGN_CONTINUEPHASE instance = new CG_DAILY_SIGN_CONTINUEPHASE();
      CG_DAILY_SIGN_CONTINUEPHASE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_DAILY_SIGN_CONTINUEPHASE Deserialize(byte[] buffer)
    {
      CG_DAILY_SIGN_CONTINUEPHASE instance = new CG_DAILY_SIGN_CONTINUEPHASE();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
	/// <summary>
	/// Fills the caller's instance in place; a field missing from the buffer keeps whatever value
	/// and flag the instance already had.
	/// </summary>
	public static CG_DAILY_SIGN_CONTINUEPHASE Deserialize(byte[] buffer, CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_DAILY_SIGN_CONTINUEPHASE Deserialize(Stream stream, CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      // Stops only when ReadByte returns -1, so all remaining bytes in the stream are taken as one
      // message.
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          // Byte 8 is the key for field 1 with varint wire type (1 << 3 | 0). The int cast keeps
          // the low 32 bits, so a negative index survives a round trip: -1 is written
          // sign-extended as 0xFFFFFFFFFFFFFFFF and read back as -1.
          case 8:
            instance.index = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other key, including one spread over several bytes, is decoded starting from the
            // byte already read, and its value is skipped, so unknown fields are tolerated. Field
            // number 0 can only come from corrupt input, so reading aborts.
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_DAILY_SIGN_CONTINUEPHASE DeserializeLengthDelimited(Stream stream, CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      // The prefix becomes an absolute end offset, which needs a stream that supports Position.
      // Example: for the bytes 03 08 AC 02 the prefix is 3, reading stops after 08 AC 02, and
      // index becomes 300.
      long num = (long) ProtocolParser.ReadUInt32(stream);
      num += stream.Position;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.index = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A value that ran across the end offset leaves Position past it, and that case is raised as
      // an error.
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static CG_DAILY_SIGN_CONTINUEPHASE DeserializeLength(Stream stream, int length, CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      // No prefix is read here; the caller's byte count sets the end offset.
      long num = stream.Position + (long) length;
      while (stream.Position < num)
      {
        int num1 = stream.ReadByte();
        if (num1 == -1)
          throw new EndOfStreamException();
        switch (num1)
        {
          case 8:
            instance.index = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) num1, stream);
            if (key.Field == 0U ) throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != num)
        throw new InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(Stream stream, CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      // An instance whose setter never ran produces zero bytes.
      if (instance.has_index)
      {
        stream.WriteByte((byte) 8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.index);
      }
    }
    
    public static byte[] SerializeToBytes(CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      using (MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CG_DAILY_SIGN_CONTINUEPHASE instance)
    {
      // The body is built in memory first, because its length has to be written before it.
      byte[] buffer = CG_DAILY_SIGN_CONTINUEPHASE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    


    
    public bool has_index
    {
      get{ return this.m_isHave_index; }
    }

    public int index
    {
      get{ return m_index; }
      set
      {
        m_index = value;
        m_isHave_index = true;
      }
    }
  }
  
}
