/*
 * Holds a message of four optional integer fields and converts it to and from the protocol buffers
 * wire format using the SilentOrbit ProtocolParser helpers. Each field has a presence flag that
 * its setter raises, and Serialize writes only the fields whose flag is set. This lets an unset
 * field be told apart from a field set to zero. The Deserialize overloads either create a new
 * instance or fill one the caller passes in. They differ only in where reading stops: at end of
 * stream, after a varint length prefix, or after a byte count the caller gives.
 * SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_SUPPERZZLE {
    public CG_SUPPERZZLE() {}
    
    /// <summary>
    /// Presence flag for type. Only the setter raises it and nothing in this class lowers it, so
    /// assigning 0 still marks the field present and it will be serialized.
    /// </summary>
    private bool m_isHave_type;
    private int m_type;
    public bool has_type {
      get { return m_isHave_type; }
    }
    
    public int type {
      get { return m_type; }
      set {
      m_type = value;
          m_isHave_type = true;
      }
    }
    
    private bool m_isHave_value;
    private int m_value;
    public bool has_value {
      get { return m_isHave_value; }
    }
    
    public int value {
      get { return m_value; }
      set {
      m_value = value;
          m_isHave_value = true;
      }
    }
    
    private bool m_isHave_index;
    private int m_index;
    public bool has_index {
      get { return m_isHave_index; }
    }
    
    public int index {
      get { return m_index; }
      set {
      m_index = value;
          m_isHave_index = true;
      }
    }
    
    private bool m_isHave_guid;
    private ulong m_guid;
    public bool has_guid {
      get { return m_isHave_guid; }
    }
    
    public ulong guid {
      get { return m_guid; }
      set {
      m_guid = value;
          m_isHave_guid = true;
      }
    }
    
    public static CG_SUPPERZZLE Deserialize(global::System.IO.Stream stream){
      CG_SUPPERZZLE instance = new CG_SUPPERZZLE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CG_SUPPERZZLE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CG_SUPPERZZLE instance = new CG_SUPPERZZLE();
      CG_SUPPERZZLE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CG_SUPPERZZLE DeserializeLength(global::System.IO.Stream stream, int length) {
      CG_SUPPERZZLE instance = new CG_SUPPERZZLE();
      CG_SUPPERZZLE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CG_SUPPERZZLE Deserialize(byte[] buffer) {
      CG_SUPPERZZLE instance = new CG_SUPPERZZLE();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance rather than a new one. Fields absent from the buffer keep whatever
    /// values and presence flags the instance already had.
    /// </summary>
    public static CG_SUPPERZZLE Deserialize(byte[] buffer, CG_SUPPERZZLE instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads keys until ReadByte reports end of stream, so the stream must hold exactly one message
    /// with nothing after it. Keys are compared as single raw bytes: 8, 16, 24 and 32 are fields 1
    /// to 4 with varint wire type. Each fits in one byte because its field number is below 16. If a
    /// field appears twice, the later value overwrites the earlier one.
    /// </summary>
    public static CG_SUPPERZZLE Deserialize(global::System.IO.Stream stream, CG_SUPPERZZLE instance) {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
          break;
        switch (key)
        {
          case 8:
            // The varint is read as 64 bits and cast to int, which keeps only the low 32 bits. A
            // negative value that Serialize wrote in sign-extended 64-bit form therefore comes
            // back unchanged.
            instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Any other key byte may begin a multi-byte key, so ReadKey decodes the whole key before
          // SkipKey discards the value according to its wire type. Unknown fields are skipped this
          // way, but field number 0 is invalid and aborts the read.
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
    
    public static CG_SUPPERZZLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SUPPERZZLE instance) {
      // The varint prefix gives the body length, which is turned into an absolute end offset; this
      // needs a stream that reports Position. For example, a prefix of 6 that leaves Position at 1
      // gives an end of 7.
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length){
        int key = stream.ReadByte();
        switch (key){
          // Running out of data before the end offset means the prefix promised more bytes than
          // the stream holds.
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
          {
            switch (key){
              case 8:
                instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
      // The loop stops once Position reaches the end. A last field that runs across the boundary
      // leaves Position past it, and that case is rejected here.
      if(stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static CG_SUPPERZZLE DeserializeLength(global::System.IO.Stream stream, int length, CG_SUPPERZZLE instance) {
      // Works like the length-delimited reader, but the caller supplies the byte count, so no
      // prefix is consumed. With a length of 0 the loop never runs and the instance is returned
      // untouched.
      long limit = stream.Position + length;
      while (stream.Position < limit){
        int key = stream.ReadByte();
        switch (key){
          case -1: throw new global::System.IO.EndOfStreamException();
          default:
          {
            switch (key){
              case 8:
                instance.type = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 16:
                instance.value = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 24:
                instance.index = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
              case 32:
                instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    /// Writes the set fields in field-number order, each as its one-byte key followed by a varint.
    /// For example, type = 5 with the other fields unset produces the two bytes 08 05. A freshly
    /// constructed instance produces no bytes at all.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, CG_SUPPERZZLE instance) {
      if(instance.has_type)
      {
        stream.WriteByte(8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
      }
      if(instance.has_value)
      {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
      }
      if(instance.has_index)
      {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
      }
      if(instance.has_guid)
      {
        stream.WriteByte(32);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      }
    }
    
    public static byte[] SerializeToBytes(CG_SUPPERZZLE instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()){
        CG_SUPPERZZLE.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The message is serialized into a buffer first so that its byte count is known before the
    /// varint length prefix is written ahead of it.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SUPPERZZLE instance) {
      byte[] buffer = CG_SUPPERZZLE.SerializeToBytes(instance);
      uint length = (uint)buffer.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
      stream.Write(buffer, 0, buffer.Length);
    }
    public enum SZOPTENUM {
      SZOPT_0 = 0,
      SZOPT_1 = 1,
      SZOPT_2 = 2,
    }
    
  }
  
}
