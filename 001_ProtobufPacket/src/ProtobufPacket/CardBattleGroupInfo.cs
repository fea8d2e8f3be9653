/*
 * Reads and writes CardBattleGroupInfo, with an int tag in field 1 and a bool isLock in field 2.
 * These are the same field numbers and key bytes as CG_SET_CARD_BATTLE_GROUP_LOCK, so bytes from
 * one decode as the other. GC_UPDATE_CARD_BATTLE_GROUP embeds it as a nested message. That class
 * reads each element with DeserializeLengthDelimited and writes each one with Serialize behind its
 * own prefix. Every decode path goes through the property setters, so the has_ flags record which
 * fields were present. Serialize emits only fields whose flag is set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CardBattleGroupInfo
  {
    /// <summary><field name="tag" /><br /><code>uint64 tag = 1;</code><br /></summary>
    private bool m_isHave_tag;
    private int m_tag;
    public bool has_tag { get { return m_isHave_tag; } }
    /// <summary>
    /// Assigning through this setter is what makes Serialize emit the field, even for a value of 0.
    /// </summary>
    public int tag { get { return m_tag; } set { m_tag = value; m_isHave_tag = true; } }
    /// <summary><field name="isLock" /><br /><code>bool isLock = 2;</code><br /></summary>
    private bool m_isHave_isLock;
    private bool m_isLock;
    public bool has_isLock { get { return m_isHave_isLock; } }
    /// <summary>
    /// The flag is set on any assignment, including false.
    /// </summary>
    public bool isLock { get { return m_isLock; } set { m_isLock = value; m_isHave_isLock = true; } }

    public static CardBattleGroupInfo Deserialize(System.IO.Stream stream) { var instance = new CardBattleGroupInfo(); Deserialize(stream, instance); return instance; }
    public static CardBattleGroupInfo DeserializeLengthDelimited(System.IO.Stream stream) { var instance = new CardBattleGroupInfo(); DeserializeLengthDelimited(stream, instance); return instance; }
    public static CardBattleGroupInfo DeserializeLength(System.IO.Stream stream, int length) { var instance = new CardBattleGroupInfo(); DeserializeLength(stream, length, instance); return instance; }
    public static CardBattleGroupInfo Deserialize(byte[] buffer) { var instance = new CardBattleGroupInfo(); using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    public static CardBattleGroupInfo Deserialize(byte[] buffer, CardBattleGroupInfo instance) { using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    /// <summary>
    /// Merges into the given instance and reads until ReadByte returns -1. Used on a shared stream,
    /// it would also consume whatever follows.
    /// </summary>
    public static CardBattleGroupInfo Deserialize(System.IO.Stream stream, CardBattleGroupInfo instance)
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
            // Key byte 8 is field 1 as a varint. The 64-bit value is cut to its low 32 bits, so -5
            // written by Serialize reads back as -5.
            instance.tag = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Key byte 16 is field 2 as a varint.
            instance.isLock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        // Multi-byte or unknown keys are decoded here, and SkipKey steps past their values. Field
        // 0 is rejected because protobuf never uses it.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static CardBattleGroupInfo DeserializeLengthDelimited(System.IO.Stream stream, CardBattleGroupInfo instance)
    {
      // This is the path GC_UPDATE_CARD_BATTLE_GROUP uses for each element. The prefix bounds the
      // element, so reading stops at its end and not at the end of the outer message. For example,
      // prefix 4 at Position 10 gives a limit of 14.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on the limit is normal. Overshooting means a field crossed the element
        // boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit is treated as a truncated message.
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
    public static CardBattleGroupInfo DeserializeLength(System.IO.Stream stream, int length, CardBattleGroupInfo instance)
    {
      // The caller provides the length directly, with no prefix read from the stream.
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
    public static void Serialize(System.IO.Stream stream, CardBattleGroupInfo instance)
    {
      // Unassigned fields are left out entirely. An element with nothing set has an empty body,
      // which the outer list writes as 0A 00.
      if (instance.has_tag)
      {
        stream.WriteByte(8);
        // The int is widened to ulong, so negative tags take the full ten varint bytes.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tag);
      }
      if (instance.has_isLock)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isLock);
      }
    }

    public static byte[] SerializeToBytes(CardBattleGroupInfo instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CardBattleGroupInfo instance)
    {
      // The body is serialized first so its length can be written ahead of it. Tag 2 with isLock
      // false gives 03 08 02 10 00.
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

  }

  #endregion

}

#endregion Designer generated code
