/*
 * Holds a message with an optional long in field 1, a repeated int in field 2 and a repeated
 * nested _DBPlayerSupperzzle message in field 3. It converts this message to and from the protocol
 * buffers wire format using the SilentOrbit ProtocolParser helpers. Reading stops by the same
 * three rules as in CG_SUPPERZZLE: end of stream, a varint length prefix, or a count the caller
 * gives. Each nested message is handed to _DBPlayerSupperzzle.DeserializeLengthDelimited. Reading
 * only ever appends to the repeated fields and never clears them. Serialize decides whether to
 * write a list from the list itself, not from its presence flag.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class _DBSupperzzles {
    public _DBSupperzzles() {}
    
    private bool m_isHave_time;
    private long m_time;
    public bool has_time {
      get { return m_isHave_time; }
    }
    
    public long time {
      get { return m_time; }
      set {
      m_time = value;
          m_isHave_time = true;
      }
    }
    
    /// <summary>
    /// The list starts non-null and empty. Its presence flag rises only when a whole list is
    /// assigned through the setter, not when elements are added, so has_cardIds can be false while
    /// the list holds items.
    /// </summary>
    private bool m_isHave_cardIds;
    private global::System.Collections.Generic.List<int> m_cardIds = new global::System.Collections.Generic.List<int>();
    public bool has_cardIds {
      get { return m_isHave_cardIds; }
    }
    
    public global::System.Collections.Generic.List<int> cardIds {
      get { return m_cardIds; }
      set {
          m_cardIds = value;
          m_isHave_cardIds = true;
      }
    }
    
    private bool m_isHave_supperzzles;
    private global::System.Collections.Generic.List<global::ProtobufPacket._DBPlayerSupperzzle> m_supperzzles = new global::System.Collections.Generic.List<global::ProtobufPacket._DBPlayerSupperzzle>();
    public bool has_supperzzles {
      get { return m_isHave_supperzzles; }
    }
    
    public global::System.Collections.Generic.List<global::ProtobufPacket._DBPlayerSupperzzle> supperzzles {
      get { return m_supperzzles; }
      set {
          m_supperzzles = value;
          m_isHave_supperzzles = true;
      }
    }
    
    public static _DBSupperzzles Deserialize(global::System.IO.Stream stream){
      _DBSupperzzles instance = new _DBSupperzzles();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _DBSupperzzles DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBSupperzzles instance = new _DBSupperzzles();
      _DBSupperzzles.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _DBSupperzzles DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBSupperzzles instance = new _DBSupperzzles();
      _DBSupperzzles.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static _DBSupperzzles Deserialize(byte[] buffer) {
      _DBSupperzzles instance = new _DBSupperzzles();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBSupperzzles Deserialize(byte[] buffer, _DBSupperzzles instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Lists set to null through the setters are replaced before reading so that Add cannot fail,
    /// and replacing a list also raises its presence flag. Existing elements are kept, so reading
    /// into a reused instance appends to what is already there.
    /// </summary>
    public static _DBSupperzzles Deserialize(global::System.IO.Stream stream, _DBSupperzzles instance) {
      if(instance.cardIds == null)
        instance.cardIds = new global::System.Collections.Generic.List<int>();
      if(instance.supperzzles == null)
        instance.supperzzles = new global::System.Collections.Generic.List<global::ProtobufPacket._DBPlayerSupperzzle>();
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          case 8:
            instance.time = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Field 2 is read unpacked: each key 16 carries one varint, so a list of n ids arrives
            // as n key-value pairs.
            instance.cardIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 26:
            // Key 26 is field 3 with the length-delimited wire type. The nested reader consumes
            // its own length prefix and stops at its own end, leaving the stream at the next key
            // of this message.
            instance.supperzzles.Add(_DBPlayerSupperzzle.DeserializeLengthDelimited(stream));
            continue;
          default:
          {
            global::SilentOrbit.ProtocolBuffers.Key keyv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            uint field = keyv.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyv);
            continue;
          }
        }
      }
      
      return instance;
    }
    
    public static _DBSupperzzles DeserializeLengthDelimited(global::System.IO.Stream stream, _DBSupperzzles instance) {
      if(instance.cardIds == null)
        instance.cardIds = new global::System.Collections.Generic.List<int>();
      if(instance.supperzzles == null)
        instance.supperzzles = new global::System.Collections.Generic.List<global::ProtobufPacket._DBPlayerSupperzzle>();
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Converts the prefix into an absolute end offset. Every nested message inside must end on
      // or before this offset, or the final Position check fails.
      length += stream.Position;
      while (stream.Position < length){
        int key = stream.ReadByte();
        switch (key){
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
          {
            switch (key){
              case 8:
                instance.time = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.cardIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 26:
                instance.supperzzles.Add(_DBPlayerSupperzzle.DeserializeLengthDelimited(stream));
                continue;
            }
            global::SilentOrbit.ProtocolBuffers.Key keyv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            switch (keyv.Field){
              default:
              {
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyv);
                continue;
              }
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          }
        }
      }
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static _DBSupperzzles DeserializeLength(global::System.IO.Stream stream, int length, _DBSupperzzles instance) {
      if(instance.cardIds == null)
        instance.cardIds = new global::System.Collections.Generic.List<int>();
      if(instance.supperzzles == null)
        instance.supperzzles = new global::System.Collections.Generic.List<global::ProtobufPacket._DBPlayerSupperzzle>();
      // The end offset is Position plus the caller's count, and no prefix is read here. With a
      // length of 0 the loop never runs, and the instance comes back unchanged except that null
      // lists are replaced.
      long limit = stream.Position + length;
      while (stream.Position < limit){
        int key = stream.ReadByte();
        switch (key){
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
          {
            switch (key){
              case 8:
                instance.time = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.cardIds.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                continue;
              case 26:
                instance.supperzzles.Add(_DBPlayerSupperzzle.DeserializeLengthDelimited(stream));
                continue;
            }
            global::SilentOrbit.ProtocolBuffers.Key keyv = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
            switch (keyv.Field){
              default:
              {
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyv);
                continue;
              }
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
          }
        }
      }
      if(stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    /// <summary>
    /// Field 1 is written only if its flag is set. The lists are written whenever they are
    /// non-null, with one key per element, so an empty list adds nothing. For example, time = 2 and
    /// cardIds = [3, 7] give the bytes 08 02 10 03 10 07.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBSupperzzles instance) {
      if(instance.has_time)
      {
        stream.WriteByte(8);
        // The cast to ulong keeps the long's bits, so a negative time comes back unchanged through
        // the cast to long on read.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
      }
      if(instance.cardIds != null)
      {
        foreach(int element in instance.cardIds)
        {
          stream.WriteByte(16);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.supperzzles != null)
      {
        foreach(global::ProtobufPacket._DBPlayerSupperzzle element in instance.supperzzles)
        {
          stream.WriteByte(26);
          // Each nested message is serialized into its own buffer first because its byte length
          // must be written as a varint before its bytes. GetBuffer can return an array longer
          // than the data, so exactly ms.Length bytes are copied.
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) { _DBPlayerSupperzzle.Serialize(ms, element);
            uint length = (uint) ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int) length);
          }
          
        }
      }
    }
    
    public static byte[] SerializeToBytes(_DBSupperzzles instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()){
        _DBSupperzzles.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the whole body first so the prefix can hold its exact byte count, which
    /// DeserializeLengthDelimited reads back to know where the message ends.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBSupperzzles instance) {
      byte[] buffer = _DBSupperzzles.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
}
