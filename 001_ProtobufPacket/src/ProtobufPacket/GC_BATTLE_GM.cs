/*
 * Holds one optional string and converts it to and from the protocol buffer wire format with
 * SilentOrbit's ProtocolParser. Each parse method reads keys in a loop, assigns field 1 as a UTF-8
 * string and skips every other field. The parse methods differ only in where they stop: at end of
 * stream, after a varint length prefix, or after a byte count the caller gives. The overloads that
 * take an instance fill that object, so an existing value survives unless the stream carries field
 * 1.
 */
namespace ProtobufPacket {
  
  [global::System.Serializable]
  public class GC_BATTLE_GM  {
    
    public GC_BATTLE_GM() {}
    
    /// <summary>
    /// The gmstr setter sets this flag and nothing clears it, so it stays true even after gmstr is
    /// assigned null.
    /// </summary>
    private bool m_isHave_gmstr;
    private string m_gmstr;
    public  bool  has_gmstr
     {
      get{ return m_isHave_gmstr; }
    }
    
    public  string gmstr
     {
      get{ return m_gmstr; }
      set{
         m_gmstr = value;
         m_isHave_gmstr = true;
      }
    }
    
    public static GC_BATTLE_GM Deserialize(global::System.IO.Stream stream)
    {
      GC_BATTLE_GM instance = new GC_BATTLE_GM();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_GM DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BATTLE_GM instance = new GC_BATTLE_GM();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_GM DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BATTLE_GM instance = new GC_BATTLE_GM();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_BATTLE_GM Deserialize(byte[] buffer)
    {
      GC_BATTLE_GM instance = new GC_BATTLE_GM();
      // The MemoryStream ends where the buffer ends, so the stream overload's end-of-stream exit
      // ends the parse at the last byte.
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_BATTLE_GM Deserialize(byte[] buffer, GC_BATTLE_GM instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    public static GC_BATTLE_GM Deserialize(global::System.IO.Stream stream, GC_BATTLE_GM instance)
    {
      while(true) {
        // Without a length of its own, the message is taken to run to end of stream, so -1 is the
        // normal way out of this loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // 10 is the one-byte key for field 1 with wire type 2, that is (1 << 3) | 2. If field 1
        // appears again, the later value overwrites the earlier one.
        if (keyByte == 10) {
          instance.gmstr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        // Any other byte starts a multi-byte or unknown key, and ReadKey decodes the rest of the
        // key varint.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Protocol buffers use no field number 0, so a zero here means the reader is not
        // positioned on a key.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Skipping by wire type keeps the reader aligned on the next key.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static GC_BATTLE_GM DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_GM instance)
    {
      // The prefix becomes an absolute end position. For example, a prefix of 4 read leaving
      // Position at 1 gives an end of 5. The stream must support Position.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          instance.gmstr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      // The last field read can run past the announced end, and that case throws instead of
      // returning.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_BATTLE_GM DeserializeLength(global::System.IO.Stream stream, int length, GC_BATTLE_GM instance)
    {
      // The caller supplies the byte count, so no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          instance.gmstr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_BATTLE_GM instance)
    {
      // Presence is judged by null, not by has_gmstr. For example, "ab" is written as 10, 2, 97,
      // 98: the key, the length, then the UTF-8 bytes.
      if (instance.gmstr != null) {
        stream.WriteByte(10);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.gmstr));
      }
    }

    public static byte[] SerializeToBytes(GC_BATTLE_GM instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_GM instance)
    {
      // The body is built first because its length must be written ahead of it.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
