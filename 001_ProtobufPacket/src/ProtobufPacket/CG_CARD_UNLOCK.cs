/*
 * Reads and writes the CG_CARD_UNLOCK message, which has one unsigned 64-bit Guid in protobuf
 * field 1, using the SilentOrbit ProtocolParser varint helpers. Every Deserialize overload ends in
 * one of three loops. The first reads until the stream runs out, the second reads a varint length
 * prefix first, and the third takes a length from the caller. Each loop fills the instance through
 * the Guid setter, so has_Guid reports whether the field arrived. Serialize writes only the field
 * bytes, and SerializeLengthDelimited builds on it by putting the byte count in front.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CG_CARD_UNLOCK
  {
    /// <summary><field name="Guid" /><br /><code>uint64 Guid = 1;</code><br /></summary>
    private bool m_isHave_Guid;
    private ulong m_Guid;
    public bool has_Guid { get { return m_isHave_Guid; } }
    /// <summary>
    /// The setter also raises the presence flag, so assigning 0 still makes has_Guid true.
    /// </summary>
    public ulong Guid { get { return m_Guid; } set { m_Guid = value; m_isHave_Guid = true; } }

    public static CG_CARD_UNLOCK Deserialize(System.IO.Stream stream) { var instance = new CG_CARD_UNLOCK(); Deserialize(stream, instance); return instance; }
    public static CG_CARD_UNLOCK DeserializeLengthDelimited(System.IO.Stream stream) { var instance = new CG_CARD_UNLOCK(); DeserializeLengthDelimited(stream, instance); return instance; }
    public static CG_CARD_UNLOCK DeserializeLength(System.IO.Stream stream, int length) { var instance = new CG_CARD_UNLOCK(); DeserializeLength(stream, length, instance); return instance; }
    public static CG_CARD_UNLOCK Deserialize(byte[] buffer) { var instance = new CG_CARD_UNLOCK(); using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    public static CG_CARD_UNLOCK Deserialize(byte[] buffer, CG_CARD_UNLOCK instance) { using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    /// <summary>
    /// This overload fills the given instance in place, so a field missing from the stream keeps
    /// its earlier value. It stops only when ReadByte returns -1, so the stream must hold nothing
    /// after this message.
    /// </summary>
    public static CG_CARD_UNLOCK Deserialize(System.IO.Stream stream, CG_CARD_UNLOCK instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        switch (keyByte)
        {
          // Key byte 8 is field 1 with the varint wire type (1 << 3 | 0), the single-byte form
          // that can be matched without ReadKey.
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Any other byte is passed to ReadKey as the first byte of a key, which may span several
        // bytes. SkipKey then steps over that field's value, so unknown fields are ignored rather
        // than failing the read.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Protobuf never assigns field number 0, so a zero here means the reader has lost its
        // place in the bytes.
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static CG_CARD_UNLOCK DeserializeLengthDelimited(System.IO.Stream stream, CG_CARD_UNLOCK instance)
    {
      // The limit is an absolute stream offset, so the stream must report Position. For example,
      // prefix 2 read with Position then at 5 gives a limit of 7.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Reaching the limit exactly ends the message. A field that runs past it means the
          // prefix and the contents disagree.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a known length, running out of bytes is an error, unlike the unbounded loop
        // above.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static CG_CARD_UNLOCK DeserializeLength(System.IO.Stream stream, int length, CG_CARD_UNLOCK instance)
    {
      // Here the caller supplies the byte count and no prefix is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.Guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static void Serialize(System.IO.Stream stream, CG_CARD_UNLOCK instance)
    {
      // The field is written even when has_Guid is false. A fresh instance therefore serializes as
      // 08 00, and Guid 1 serializes as 08 01.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.Guid);
    }

    public static byte[] SerializeToBytes(CG_CARD_UNLOCK instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CARD_UNLOCK instance)
    {
      // The body is built in memory first, because the length prefix must go before it. Guid 1
      // gives a body of 08 01, so the stream receives 02 08 01.
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

  }

  #endregion

}

#endregion Designer generated code
