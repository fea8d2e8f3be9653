/*
 * Reads and writes CG_SET_CARD_BATTLE_GROUP_LOCK, a message with an int tag in field 1 and a bool
 * isLock in field 2, both varints. The stream, byte-array and length-bounded Deserialize overloads
 * all end in three loops that differ only in where they stop. Each loop sets the properties
 * through their setters, so the has_ flags show which fields were present. Serialize writes only
 * the fields whose has_ flag is set. SerializeToBytes and SerializeLengthDelimited wrap Serialize
 * to produce a plain array or a stream entry with a length prefix.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CG_SET_CARD_BATTLE_GROUP_LOCK
  {
    /// <summary><field name="tag" /><br /><code>uint64 tag = 1;</code><br /></summary>
    private bool m_isHave_tag;
    private int m_tag;
    public bool has_tag { get { return m_isHave_tag; } }
    /// <summary>
    /// The property is a 32-bit int, while the wire value is read and written as a 64-bit varint,
    /// with casts on both sides.
    /// </summary>
    public int tag { get { return m_tag; } set { m_tag = value; m_isHave_tag = true; } }
    /// <summary><field name="isLock" /><br /><code>bool isLock = 2;</code><br /></summary>
    private bool m_isHave_isLock;
    private bool m_isLock;
    public bool has_isLock { get { return m_isHave_isLock; } }
    /// <summary>
    /// Setting false still counts as present, so the field is written as 10 00.
    /// </summary>
    public bool isLock { get { return m_isLock; } set { m_isLock = value; m_isHave_isLock = true; } }

    public static CG_SET_CARD_BATTLE_GROUP_LOCK Deserialize(System.IO.Stream stream) { var instance = new CG_SET_CARD_BATTLE_GROUP_LOCK(); Deserialize(stream, instance); return instance; }
    public static CG_SET_CARD_BATTLE_GROUP_LOCK DeserializeLengthDelimited(System.IO.Stream stream) { var instance = new CG_SET_CARD_BATTLE_GROUP_LOCK(); DeserializeLengthDelimited(stream, instance); return instance; }
    public static CG_SET_CARD_BATTLE_GROUP_LOCK DeserializeLength(System.IO.Stream stream, int length) { var instance = new CG_SET_CARD_BATTLE_GROUP_LOCK(); DeserializeLength(stream, length, instance); return instance; }
    public static CG_SET_CARD_BATTLE_GROUP_LOCK Deserialize(byte[] buffer) { var instance = new CG_SET_CARD_BATTLE_GROUP_LOCK(); using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    public static CG_SET_CARD_BATTLE_GROUP_LOCK Deserialize(byte[] buffer, CG_SET_CARD_BATTLE_GROUP_LOCK instance) { using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    /// <summary>
    /// Decodes into an existing instance until the end of the stream. Fields absent from the bytes
    /// keep whatever the instance already held.
    /// </summary>
    public static CG_SET_CARD_BATTLE_GROUP_LOCK Deserialize(System.IO.Stream stream, CG_SET_CARD_BATTLE_GROUP_LOCK instance)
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
          case 8:
            // The cast keeps the low 32 bits. A tag of -1 is written as the ten-byte varint of
            // 0xFFFFFFFFFFFFFFFF and reads back as -1, while a wire value above int range wraps.
            instance.tag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key byte 16 is field 2 with the varint wire type (2 << 3 | 0).
            instance.isLock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        // Unmatched keys are decoded in full and their values skipped, so fields added later by a
        // sender do not break this reader.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static CG_SET_CARD_BATTLE_GROUP_LOCK DeserializeLengthDelimited(System.IO.Stream stream, CG_SET_CARD_BATTLE_GROUP_LOCK instance)
    {
      // The prefix is a uint32 varint counted from the position just after it, so the stream must
      // support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // A field that ends beyond the limit throws, and landing exactly on it finishes the
          // message.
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
            instance.tag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isLock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    public static CG_SET_CARD_BATTLE_GROUP_LOCK DeserializeLength(System.IO.Stream stream, int length, CG_SET_CARD_BATTLE_GROUP_LOCK instance)
    {
      // Same loop as the prefixed form, but the caller passes the byte count in place of the
      // prefix.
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
            instance.tag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.isLock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
    public static void Serialize(System.IO.Stream stream, CG_SET_CARD_BATTLE_GROUP_LOCK instance)
    {
      // Fields are written in field-number order, and only those that were assigned. An instance
      // with nothing set serializes to zero bytes.
      if (instance.has_tag)
      {
        stream.WriteByte(8);
        // A negative tag becomes a large ulong here and takes ten bytes on the wire. Tag 3 takes
        // only 08 03.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tag);
      }
      if (instance.has_isLock)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isLock);
      }
    }

    public static byte[] SerializeToBytes(CG_SET_CARD_BATTLE_GROUP_LOCK instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SET_CARD_BATTLE_GROUP_LOCK instance)
    {
      // The body has to be complete before its length is known. Tag 3 with isLock true gives 08 03
      // 10 01, prefixed by 04.
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

  }

  #endregion

}

#endregion Designer generated code
