/*
 * Reads and writes a two-field protocol buffer message using the SilentOrbit ProtocolParser
 * helpers. The public Deserialize overloads differ only in where reading stops: at end of stream,
 * at a varint length prefix, or at a length the caller gives. Each of them passes every key byte
 * to ReadField, which assigns the properties through their setters, so the has_ flags record which
 * fields arrived. Serialize writes both fields unconditionally, and the length-delimited writer
 * buffers the whole message first so its size can go in front of it.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_CARD_COSPLY_CHOOSE
  {
    public GC_CARD_COSPLY_CHOOSE()
    {
    }

    public static GC_CARD_COSPLY_CHOOSE Deserialize(global::System.IO.Stream stream)
    {
      return Deserialize(stream, new GC_CARD_COSPLY_CHOOSE());
    }

    public static GC_CARD_COSPLY_CHOOSE DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      return DeserializeLengthDelimited(stream, new GC_CARD_COSPLY_CHOOSE());
    }

    public static GC_CARD_COSPLY_CHOOSE DeserializeLength(global::System.IO.Stream stream, int length)
    {
      return DeserializeLength(stream, length, new GC_CARD_COSPLY_CHOOSE());
    }

    public static GC_CARD_COSPLY_CHOOSE Deserialize(byte[] buffer)
    {
      return Deserialize(buffer, new GC_CARD_COSPLY_CHOOSE());
    }

    public static GC_CARD_COSPLY_CHOOSE Deserialize(byte[] buffer, GC_CARD_COSPLY_CHOOSE instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
      {
        Deserialize((global::System.IO.Stream)memory, instance);
      }
      return instance;
    }

    public static GC_CARD_COSPLY_CHOOSE Deserialize(global::System.IO.Stream stream, GC_CARD_COSPLY_CHOOSE instance)
    {
      int keyByte;
      // Reads to the very end of the stream, so the stream must hold this message alone; when more
      // data follows, a length-bounded overload is needed instead.
      while ((keyByte = stream.ReadByte()) != -1)
      {
        ReadField(keyByte, stream, instance);
      }
      return instance;
    }

    public static GC_CARD_COSPLY_CHOOSE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_COSPLY_CHOOSE instance)
    {
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The prefix counts the bytes after itself, so the limit is taken once the prefix is read;
      // e.g. a prefix of 5 that leaves Position at 11 gives a limit of 16. The stream must support
      // Position.
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static GC_CARD_COSPLY_CHOOSE DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_COSPLY_CHOOSE instance)
    {
      return ReadUntil(stream, stream.Position + length, instance);
    }

    private static GC_CARD_COSPLY_CHOOSE ReadUntil(global::System.IO.Stream stream, long limit, GC_CARD_COSPLY_CHOOSE instance)
    {
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the stream is shorter than the declared length.
        if (keyByte == -1)
        {
          throw new global::System.IO.EndOfStreamException();
        }
        ReadField(keyByte, stream, instance);
      }
      // A field whose payload runs across the limit leaves Position beyond it; the loop exits and
      // this check rejects the message instead of returning it.
      if (stream.Position != limit)
      {
        throw new global::System.InvalidOperationException("Read past max limit");
      }
      return instance;
    }

    private static void ReadField(int keyByte, global::System.IO.Stream stream, GC_CARD_COSPLY_CHOOSE instance)
    {
      // Each key byte is (field number << 3) | wire type: 8 is field 1 and 16 is field 2, both
      // varints. Any other byte falls through to the generic path, including a known field sent
      // with another wire type.
      switch (keyByte)
      {
        case 8:
          // The varint is read as 64 bits and then truncated, so a negative int written in its
          // sign-extended ten-byte form reads back unchanged.
          instance.CardSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 16:
          instance.LastChooseRoleTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
      }
      // ReadKey completes keys longer than one byte, and SkipKey consumes the payload according to
      // its wire type, so unknown fields are passed over without being stored.
      global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u)
      {
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      }
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, GC_CARD_COSPLY_CHOOSE instance)
    {
      // Both fields are written even when their has_ flag is false, so an unset field goes out as
      // 0 and reads back with its flag set. For example, a CardSkinId of 300 becomes the bytes
      // 0x08 0xAC 0x02.
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardSkinId);
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastChooseRoleTime);
    }

    public static byte[] SerializeToBytes(GC_CARD_COSPLY_CHOOSE instance)
    {
      using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_COSPLY_CHOOSE instance)
    {
      // The message is serialized into a byte array first so its length is known and can be
      // written ahead of the body.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }

    public bool has_CardSkinId
    {
      get
      {
        return this.m_isHave_CardSkinId;
      }
    }

    /// <summary>
    /// Only the setter sets this flag, including when ReadField assigns the property; nothing
    /// clears it.
    /// </summary>
    private bool m_isHave_CardSkinId;
    private int m_CardSkinId;
    public int CardSkinId
    {
      get
      {
        return m_CardSkinId;
      }
      set
      {
        m_CardSkinId = value;
        m_isHave_CardSkinId = true;
      }
    }
    public bool has_LastChooseRoleTime
    {
      get
      {
        return this.m_isHave_LastChooseRoleTime;
      }
    }

    private bool m_isHave_LastChooseRoleTime;
    private long m_LastChooseRoleTime;
    public long LastChooseRoleTime
    {
      get
      {
        return m_LastChooseRoleTime;
      }
      set
      {
        m_LastChooseRoleTime = value;
        m_isHave_LastChooseRoleTime = true;
      }
    }
  }
}
