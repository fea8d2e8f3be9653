/*
 * Holds a two-field message, a card id and a player guid, and converts it to and from the protocol
 * buffer wire format through SilentOrbit's ProtocolParser. Every overload that creates its own
 * instance or takes a byte array hands off to one of three stream readers. The first reads to end
 * of stream, the second reads a varint length prefix first, and the third stops after a byte count
 * the caller gives. Each property setter also marks its field present, and Serialize writes only
 * present fields, so a new instance with no setters called serializes to zero bytes.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_CARD_EVALUATE {
    private bool m_isHave_cardId;
    private int m_cardId;
    private bool m_isHave_playerGuid;
    private ulong m_playerGuid;
    
    public CG_CARD_EVALUATE() {}
    
    /// <summary>
    /// Reads until the stream ends, so the stream must hold this message and nothing after it.
    /// </summary>
    public static CG_CARD_EVALUATE Deserialize(global::System.IO.Stream stream) {
      CG_CARD_EVALUATE instance = new CG_CARD_EVALUATE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_CARD_EVALUATE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_CARD_EVALUATE instance = new CG_CARD_EVALUATE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_CARD_EVALUATE DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_CARD_EVALUATE instance = new CG_CARD_EVALUATE();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The using covers only the next statement, so the MemoryStream is disposed before the
    /// instance is returned.
    /// </summary>
    public static CG_CARD_EVALUATE Deserialize(byte[] buffer) {
      CG_CARD_EVALUATE instance = new CG_CARD_EVALUATE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static CG_CARD_EVALUATE Deserialize(byte[] buffer, CG_CARD_EVALUATE instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
      return Deserialize(ms, instance);
    }
    
    /// <summary>
    /// Fills an instance the caller supplies, and fields absent from the stream keep the value and
    /// has_ flag the instance already had. For example, bytes 08 05 10 AC 02 give cardId 5 and
    /// playerGuid 300.
    /// </summary>
    public static CG_CARD_EVALUATE Deserialize(global::System.IO.Stream stream, CG_CARD_EVALUATE instance) {
      while (true)
      {
        // Each pass reads one key byte, and end of stream at this point is the normal exit, not an
        // error.
        int num = stream.ReadByte();
              if (num == -1)
        {
          break;
        }
        switch (num) 
        {
          
          // 8 is the key for field 1 with varint wire type (1 << 3 | 0); the varint is read as 64
          // bits and narrowed to int by the cast.
          case 8:
          {
            instance.cardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // 16 is field 2 with varint wire type (2 << 3 | 0).
          case 16:
          {
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          // Any other byte starts a key for an unknown field, or for a known field sent with
          // another wire type, such as 9 for field 1 as fixed64. ReadKey finishes decoding the key
          // from this first byte, and SkipKey moves past its value.
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
              uint field = key.Field;
              // Field number 0 never occurs in valid protocol buffer data, so it means the reader
              // is out of step with the stream.
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_CARD_EVALUATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EVALUATE instance) {
      // The prefix is a varint byte count, and adding the current Position turns it into an
      // absolute end offset, so the stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Stopping exactly on the limit is the only normal exit; landing beyond it means the last
        // field ran past the declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Unlike the unbounded reader, running out of data before the limit is an error here.
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) 
        {
          
          case 8:
          {
            instance.cardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      
      return instance;
    }
    
    public static CG_CARD_EVALUATE DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_EVALUATE instance) {
      // Runs the same bounded loop as the length-delimited reader, but the caller gives the byte
      // count instead of it being read from a prefix.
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
        int num = stream.ReadByte();
        if (num == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (num) 
        {
          
          case 8:
          {
            instance.cardId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          case 16:
          {
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          }
          default:
            {
              global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      
      return instance;
    }
    
    /// <summary>
    /// Each field is a one-byte key followed by a varint. The int cardId is widened to ulong, so a
    /// negative id is written as a ten-byte varint.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_CARD_EVALUATE instance) {
      if(instance.has_cardId)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.cardId);
      }
      if(instance.has_playerGuid)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.playerGuid);
      }
    }
    
    public static byte[] SerializeToBytes(CG_CARD_EVALUATE instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EVALUATE instance) {
      // The body is serialized first because its byte count must be written before it; the result
      // is what DeserializeLengthDelimited expects.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
  
    /// <summary>
    /// True only after the cardId setter has run, whether caller code or a Deserialize overload ran
    /// it.
    /// </summary>
    public bool has_cardId {
      get {
        return m_isHave_cardId;
      }
    }
    public int cardId {
      get {
        return m_cardId;
      }
      set {
        m_cardId = value;
        m_isHave_cardId = true;
      }
    }
    public bool has_playerGuid {
      get {
        return m_isHave_playerGuid;
      }
    }
    public ulong playerGuid {
      get {
        return m_playerGuid;
      }
      set {
        m_playerGuid = value;
        m_isHave_playerGuid = true;
      }
    }
  }
  
}
