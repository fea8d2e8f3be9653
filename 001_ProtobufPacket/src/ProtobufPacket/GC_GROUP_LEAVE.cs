/*
 * Reads and writes a protocol-buffers message with three varint fields: a RESULT code (field 1),
 * GroupGuid (field 2) and memberGuid (field 3). Every static Deserialize overload funnels into one
 * of three stream loops, which differ only in where they stop: at end of stream, at a varint
 * length prefix, or after a caller-given length. Each loop first sets result to SUCCESS, so an
 * absent field 1 reads as that value. It then decodes single-byte keys directly and skips unknown
 * fields. Serialize writes the same layout, and SerializeLengthDelimited puts the body's byte
 * count in front of it.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_GROUP_LEAVE
  {
    /// <summary>
    /// Each value has a has-flag that its property setter raises. Serialize checks the flags for
    /// the two guids but tests result by its value.
    /// </summary>
    private bool m_isHave_result = false;
    private RESULT m_result = default(RESULT);
    private bool m_isHave_GroupGuid = false;
    private ulong m_GroupGuid;
    private bool m_isHave_memberGuid = false;
    private ulong m_memberGuid;

    public GC_GROUP_LEAVE()
    {
    }

    public static GC_GROUP_LEAVE Deserialize(System.IO.Stream stream)
    {
      GC_GROUP_LEAVE instance = new GC_GROUP_LEAVE();
      GC_GROUP_LEAVE.Deserialize(stream, instance);
      return instance;
    }

    public static GC_GROUP_LEAVE DeserializeLengthDelimited(System.IO.Stream stream)
    {
      GC_GROUP_LEAVE instance = new GC_GROUP_LEAVE();
      GC_GROUP_LEAVE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_GROUP_LEAVE DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_GROUP_LEAVE instance = new GC_GROUP_LEAVE();
      GC_GROUP_LEAVE.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_GROUP_LEAVE Deserialize(byte[] buffer)
    {
      GC_GROUP_LEAVE instance = new GC_GROUP_LEAVE();

      using (var ms = new MemoryStream(buffer))
        GC_GROUP_LEAVE.Deserialize(ms, instance);

      return instance;
    }

    public static GC_GROUP_LEAVE Deserialize(byte[] buffer, GC_GROUP_LEAVE instance)
    {
      using (var ms = new MemoryStream(buffer))
        GC_GROUP_LEAVE.Deserialize(ms, instance);

      return instance;
    }

    public static GC_GROUP_LEAVE Deserialize(System.IO.Stream stream, GC_GROUP_LEAVE instance)
    {
      // Assigning through the property also sets has_result, so after any deserialization
      // has_result is true even when field 1 was absent.
      instance.result = RESULT.SUCCESS;

  while (true)
  {
    // Reads until the stream ends, so any bytes that follow this message in the same stream are
    // parsed as part of it.
    int keyByte = stream.ReadByte();
    if (keyByte == -1)
        break;

    switch (keyByte)
    {
            // A key byte is the field number shifted left by three, with wire type 0 (varint), so
            // 8, 16 and 24 are fields 1, 2 and 3.
            case 8:
              instance.result = (RESULT)((int)ProtocolParser.ReadUInt64(stream));
        continue;
            case 16:
              instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
        continue;
            case 24:
              instance.memberGuid = ProtocolParser.ReadUInt64(stream);
        continue;
    }

    // Keys that did not match, such as other field numbers or wire types, are decoded in full
    // (possibly over several bytes) and their payload is skipped, so unknown fields are tolerated.
    var tag = ProtocolParser.ReadKey((byte)keyByte, stream);uint field = tag.Field;
        if(field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, tag);
        continue;
  }
      return instance;
    }

    public static GC_GROUP_LEAVE DeserializeLengthDelimited(System.IO.Stream stream, GC_GROUP_LEAVE instance)
    {
      instance.result = RESULT.SUCCESS;

      // The varint prefix counts body bytes, and adding Position turns it into an absolute end
      // offset, so the stream must report Position. For example, prefix 3 read at position 10
      // gives limit 13.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;

      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of data before the limit throws here, unlike the unbounded reader, which
        // simply stops.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte)
        {
            case 8:
              instance.result = (RESULT)((int)ProtocolParser.ReadUInt64(stream));
            continue;
            case 16:
              instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
            continue;
            case 24:
              instance.memberGuid = ProtocolParser.ReadUInt64(stream);
            continue;
        }

        var tag = ProtocolParser.ReadKey((byte)keyByte, stream);uint field = tag.Field;
        if(field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, tag);
      }

      // A field whose varint ran beyond the limit leaves Position past it, and this check rejects
      // such a body.
      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static GC_GROUP_LEAVE DeserializeLength(System.IO.Stream stream, int length, GC_GROUP_LEAVE instance)
    {
      instance.result = RESULT.SUCCESS;

      // Works like the length-delimited reader, but the caller supplies the byte count instead of
      // reading a prefix.
      long limit = stream.Position + length;

      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte)
        {
            case 8:
              instance.result = (RESULT)((int)ProtocolParser.ReadUInt64(stream));
            continue;
            case 16:
              instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
            continue;
            case 24:
              instance.memberGuid = ProtocolParser.ReadUInt64(stream);
            continue;
        }

        var tag = ProtocolParser.ReadKey((byte)keyByte, stream);uint field = tag.Field;
        if(field == 0)
          throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          
        ProtocolParser.SkipKey(stream, tag);
      }

      if (stream.Position != limit)
        throw new System.InvalidOperationException("Read past max limit");

      return instance;
    }

    public static void Serialize(System.IO.Stream stream, GC_GROUP_LEAVE instance)
    {
      // result is omitted when its numeric value is 0, and readers then fall back to SUCCESS.
      if ((int)instance.result != 0)
      {
          stream.WriteByte(8);
          ProtocolParser.WriteUInt64(stream, ((ulong)instance.result));
      }
      // Guids are written whenever they have been set, even to 0. For example, GroupGuid 300 emits
      // 16, 0xAC, 0x02.
      if (instance.has_GroupGuid)
      {
          stream.WriteByte(16);
          ProtocolParser.WriteUInt64(stream, instance.GroupGuid);
      }
      if (instance.has_memberGuid)
      {
          stream.WriteByte(24);
          ProtocolParser.WriteUInt64(stream, instance.memberGuid);
      }
    }

    public static byte[] SerializeToBytes(GC_GROUP_LEAVE instance)
    {
      using (var ms = new MemoryStream())
      {
        GC_GROUP_LEAVE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_GROUP_LEAVE instance)
    {
      // The body is built in a buffer first because its length must be written before it.
      byte[] buffer = GC_GROUP_LEAVE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_result
    {
      get{ return m_isHave_result;}
    }
		
    public RESULT result
    {
      get{ return m_result;}
      set
      {
        m_result = value;
        m_isHave_result = true;
      }
    }
    public bool has_GroupGuid
    {
      get{ return m_isHave_GroupGuid;}
    }
		
    public ulong GroupGuid
    {
      get{ return m_GroupGuid;}
      set
      {
        m_GroupGuid = value;
        m_isHave_GroupGuid = true;
      }
    }
    public bool has_memberGuid
    {
      get{ return m_isHave_memberGuid;}
    }
		
    public ulong memberGuid
    {
      get{ return m_memberGuid;}
      set
      {
        m_memberGuid = value;
        m_isHave_memberGuid = true;
      }
    }
  }
    
}
