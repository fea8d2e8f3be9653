/*
 * Holds one optional nested BattleRecord and reads or writes it in protocol buffer wire format
 * through SilentOrbit's ProtocolParser. Field 1 is a length-delimited submessage, so every parse
 * path hands the stream to BattleRecord.DeserializeLengthDelimited and then continues the outer
 * loop with the next key. If the target instance already holds a record, the bytes are parsed into
 * that same object rather than into a new one. Serialize buffers the record to learn its size,
 * then writes the key, the varint length and the record bytes.
 */
namespace ProtobufPacket {
  
  [global::System.Serializable]
  public class GC_BATTLE_VERIFY_RET  {
    
    public GC_BATTLE_VERIFY_RET() {}
    
    /// <summary>
    /// Assigning serverRecord sets this flag, and nothing resets it. Assigning null also sets it.
    /// </summary>
    private bool m_isHave_serverRecord;
    private BattleRecord m_serverRecord;
    public  bool  has_serverRecord
     {
      get{ return m_isHave_serverRecord; }
    }
    
    public  BattleRecord serverRecord
     {
      get{ return m_serverRecord; }
      set{
         m_serverRecord = value;
         m_isHave_serverRecord = true;
      }
    }
    
    public static GC_BATTLE_VERIFY_RET Deserialize(global::System.IO.Stream stream)
    {
      GC_BATTLE_VERIFY_RET instance = new GC_BATTLE_VERIFY_RET();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_VERIFY_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_BATTLE_VERIFY_RET instance = new GC_BATTLE_VERIFY_RET();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_BATTLE_VERIFY_RET DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_BATTLE_VERIFY_RET instance = new GC_BATTLE_VERIFY_RET();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static GC_BATTLE_VERIFY_RET Deserialize(byte[] buffer)
    {
      GC_BATTLE_VERIFY_RET instance = new GC_BATTLE_VERIFY_RET();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_BATTLE_VERIFY_RET Deserialize(byte[] buffer, GC_BATTLE_VERIFY_RET instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    public static GC_BATTLE_VERIFY_RET Deserialize(global::System.IO.Stream stream, GC_BATTLE_VERIFY_RET instance)
    {
      while(true) {
        int keyByte = stream.ReadByte();
        // End of stream is the only normal exit for the overloads that have no length limit.
        if (keyByte == -1)
          break;
        // Key 10 is field 1 with wire type 2, matching the byte that Serialize writes before the
        // record's length.
        if (keyByte == 10) {
          // An existing record receives the parsed fields in place. A new record is created only
          // when none is set yet, and assigning it also sets has_serverRecord.
          if(instance.serverRecord == null)
            instance.serverRecord = BattleRecord.DeserializeLengthDelimited(stream);
          else
            BattleRecord.DeserializeLengthDelimited(stream, instance.serverRecord);
          continue;
        }
        // Any other byte begins a key that ReadKey decodes in full.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 does not exist in protocol buffers, so this signals a misaligned or
        // corrupt stream.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Unknown fields are skipped by wire type so that newer senders do not break this reader.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static GC_BATTLE_VERIFY_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_VERIFY_RET instance)
    {
      // The varint prefix is added to the current Position to give the absolute end offset, which
      // needs a stream that supports Position.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length) {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the announced end is an error here, unlike in the unbounded
        // overload.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          if(instance.serverRecord == null)
            instance.serverRecord = BattleRecord.DeserializeLengthDelimited(stream);
          else
            BattleRecord.DeserializeLengthDelimited(stream, instance.serverRecord);
          continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      // The nested record may read past the outer end, leaving Position greater than length, and
      // that throws.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static GC_BATTLE_VERIFY_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_BATTLE_VERIFY_RET instance)
    {
      // The end offset comes from the caller instead of from a prefix in the stream.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        if (keyByte == 10) {
          if(instance.serverRecord == null)
            instance.serverRecord = BattleRecord.DeserializeLengthDelimited(stream);
          else
            BattleRecord.DeserializeLengthDelimited(stream, instance.serverRecord);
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

    public static void Serialize(global::System.IO.Stream stream, GC_BATTLE_VERIFY_RET instance)
    {
      // Presence is judged by a non-null record, not by has_serverRecord.
      if (instance.serverRecord != null) {
        stream.WriteByte(10);
        // The record is written to a scratch stream because its byte count must be known before
        // its bytes go out.
        using (var ms = new global::System.IO.MemoryStream()) {
          BattleRecord.Serialize(ms, instance.serverRecord);
          // For example, a 12-byte record gives length 12, and the output is 10, then the varint
          // 12, then the 12 record bytes.
          uint length = (uint)ms.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the MemoryStream's internal array without copying it. That array can
          // be longer than the data, so only the first length bytes are written.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_BATTLE_VERIFY_RET instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_VERIFY_RET instance)
    {
      // The whole message is serialized first so that its length prefix can precede it.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
