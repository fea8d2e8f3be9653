/*
 * Wraps a single nested SyncBattleState message in protobuf field 1 with wire type 2, so the
 * nested bytes travel behind their own length prefix. The readers send key byte 10 to
 * SyncBattleState's length-delimited reader, creating the nested object when none exists and
 * merging into it otherwise, and skip all other fields. Serialize encodes the nested message into
 * a scratch MemoryStream first, because its length has to be written before its bytes. The three
 * readers differ only in how they decide the message has ended.
 */
namespace ProtobufPacket
{
  [global::System.Serializable]
  public class GC_BATTLE_PULL_SYNC
  {
    /// <summary>
    /// Set by the sync setter, even when null is assigned. Serialize ignores it and writes the
    /// field whenever sync is non-null.
    /// </summary>
    private bool m_isHave_sync;
    private global::ProtobufPacket.SyncBattleState m_sync;
    
    public bool has_sync
    {
      get
      {
        return m_isHave_sync;
      }
    }
    
    public global::ProtobufPacket.SyncBattleState sync
    {
      get
      {
        return m_sync;
      }
      set
      {
        m_sync = value;
        m_isHave_sync = true;
      }
    }
    
    public GC_BATTLE_PULL_SYNC()
    {
    }
    
    public static GC_BATTLE_PULL_SYNC Deserialize(global::System.IO.Stream stream)
    {
      GC_BATTLE_PULL_SYNC instance = new GC_BATTLE_PULL_SYNC();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_PULL_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BATTLE_PULL_SYNC instance = new GC_BATTLE_PULL_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_PULL_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BATTLE_PULL_SYNC instance = new GC_BATTLE_PULL_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_BATTLE_PULL_SYNC Deserialize(byte[] buffer)
    {
      GC_BATTLE_PULL_SYNC instance = new GC_BATTLE_PULL_SYNC();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_BATTLE_PULL_SYNC Deserialize(byte[] buffer, GC_BATTLE_PULL_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until end of stream, so the message must fill the rest of the stream. Key byte 10
    /// means field 1, length-delimited.
    /// </summary>
    public static GC_BATTLE_PULL_SYNC Deserialize(global::System.IO.Stream stream, GC_BATTLE_PULL_SYNC instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        switch (num)
        {
          case -1:
            break;
          case 10:
          {
            // A repeated field 1 merges into the object already present instead of replacing it,
            // as protobuf merges embedded messages. Only the first occurrence goes through the
            // setter and so sets has_sync.
            if (instance.sync == null)
              instance.sync = global::ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream);
            else
              global::ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream, instance.sync);
            continue;
          }
          default:
          {
            // ReadKey completes multi-byte keys. Unknown fields are skipped by wire type, and
            // field 0 is rejected as corruption.
            SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
        break;
      }
      return instance;
    }
    
    /// <summary>
    /// Consumes exactly the varint byte count that comes before the body. The nested read moves
    /// Position by its own length, so a nested length larger than what is left of the outer budget
    /// puts Position past the limit and throws InvalidOperationException. Reaching end of stream
    /// first throws EndOfStreamException.
    /// </summary>
    public static GC_BATTLE_PULL_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_PULL_SYNC instance)
    {
      long num1 = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position >= num2)
        {
          if (stream.Position == num2)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num3 = stream.ReadByte();
          switch (num3)
          {
            case -1:
              throw new global::System.IO.EndOfStreamException();
            case 10:
            {
              if (instance.sync == null)
                instance.sync = global::ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream);
              else
                global::ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream, instance.sync);
              continue;
            }
            default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Uses the same bounded loop, but the caller passes in the byte count instead of it being read
    /// from the stream.
    /// </summary>
    public static GC_BATTLE_PULL_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_BATTLE_PULL_SYNC instance)
    {
      long num1 = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num1)
        {
          if (stream.Position == num1)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        else
        {
          int num2 = stream.ReadByte();
          switch (num2)
          {
            case -1:
              throw new global::System.IO.EndOfStreamException();
            case 10:
            {
              if (instance.sync == null)
                instance.sync = global::ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream);
              else
                global::ProtobufPacket.SyncBattleState.DeserializeLengthDelimited(stream, instance.sync);
              continue;
            }
            default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
          }
        }
      }
      return instance;
    }
    
    /// <summary>
    /// When sync is null, nothing is written and the body is empty.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_BATTLE_PULL_SYNC instance)
    {
      if (instance.sync != null)
      {
        stream.WriteByte(10);
        using (var memStream = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket.SyncBattleState.Serialize(memStream, instance.sync);
          // Length, not the buffer size, is the byte count. GetBuffer returns the internal array,
          // which may be longer than the data, so only the first num bytes are written. A nested
          // body of 3 bytes gives 0A 03 followed by those bytes.
          uint num = (uint) memStream.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
          stream.Write(memStream.GetBuffer(), 0, (int) num);
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_BATTLE_PULL_SYNC instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the whole body first so its varint length can come before it. With sync null, this
    /// writes just 00.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_PULL_SYNC instance)
    {
      byte[] bytes = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
      stream.Write(bytes, 0, bytes.Length);
    }
  }
  
}
